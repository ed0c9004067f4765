// Stand-in for the absent COM server, with Windows Forms; an hDC is a PictureBox's handle.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using WelraVan;

public class xnMD5Class : _xnMD5
{
    public string xnMD5(ref string sValue) =>
        BitConverter.ToString(MD5.Create().ComputeHash(Encoding.Default.GetBytes(sValue))).Replace("-", "").ToLower();
}

public class xnGuiXPClass : _xnGuiXP
{
    static Control locked;

    public string xnWhoCreatedMe() => AppDomain.CurrentDomain.FriendlyName;
    public bool xnXPInterfaceActive() => Application.RenderWithVisualStyles;

    public bool xnInitCommonControls()
    {
        Application.EnableVisualStyles();
        return true;
    }

    public void xnDrawGradient(int hDC, int lLeft, int lTop, int lRight, int lBottom, int lEndColour, int lStartColour, bool bVertical)
    {
        Rectangle area = Rectangle.FromLTRB(lLeft, lTop, lRight, lBottom);
        Graphics.FromImage(((PictureBox) Control.FromHandle((IntPtr) hDC)).Image)
            .FillRectangle(new LinearGradientBrush(area, ColorTranslator.FromWin32(lStartColour), ColorTranslator.FromWin32(lEndColour), bVertical ? 90 : 0), area);
    }

    public void xnMakeTransparentControl(ref object fControls)
    {
        foreach (Control control in (Control.ControlCollection) fControls)
            if (control is Label || control is ButtonBase) control.BackColor = Color.Transparent;
    }

    public void xnPreparaTabs(ref object objForm, int lBckColor, bool bResize)
    {
        foreach (TabControl tabs in ((Form) objForm).Controls.OfType<TabControl>())
        {
            foreach (TabPage page in tabs.TabPages)
            {
                object controls = page.Controls;
                xnMakeTransparentControl(ref controls);
                if (lBckColor != -1) page.BackColor = ColorTranslator.FromWin32(lBckColor);
            }
            if (bResize) tabs.Dock = DockStyle.Fill;
        }
    }

    public void xnPreparaTabsDeprecated(ref object objForm, int lBckColor, bool bResize) => xnPreparaTabs(ref objForm, lBckColor, bResize);

    public void xnApplyXpTheme(ref object obj, string sClassTheme, int lPart)
    {
        Control control = (Control) obj;
        control.BackgroundImage = new Bitmap(control.Width, control.Height);
        new VisualStyleRenderer(sClassTheme, lPart, 1).DrawBackground(Graphics.FromImage(control.BackgroundImage), control.ClientRectangle);
    }

    public int xnGetFontsDPI() => (int) Graphics.FromHwnd(IntPtr.Zero).DpiY;
    public double xnGetAspectRatio() => (double) Screen.PrimaryScreen.Bounds.Width / Screen.PrimaryScreen.Bounds.Height;
    public int xnGetSystemMetrics(xn_eSystemMetrics iMetric) =>
        iMetric == xn_eSystemMetrics.SM_CXSCREEN ? Screen.PrimaryScreen.Bounds.Width : Screen.PrimaryScreen.Bounds.Height;

    public void xnGetAbsolutePosition(object objControl, ref double dLeft, ref double dTop)
    {
        dLeft = dTop = 0;
        for (Control control = (Control) objControl; !(control is Form); control = control.Parent)
        {
            dLeft += control.Left;
            dTop += control.Top;
        }
    }

    public void xnLockWindow(int hWnd) => (locked = Control.FromHandle((IntPtr) hWnd)).SuspendLayout();
    public void xnUnlockWindow() => locked.ResumeLayout();
}
