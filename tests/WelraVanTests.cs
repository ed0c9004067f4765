/*
 * Runs the MD5 and GUI helpers through their interfaces, with each fact building its own forms,
 * controls and bitmaps and reading the results back. The tab fact depends on call order: docking
 * is deferred while the form is locked and only takes effect after unlocking. Screen figures are
 * fixed numbers, so that fact passes only at 96 DPI on a 1280 by 1024 primary screen.
 */
using System.Drawing;
using System.Windows.Forms;
using WelraVan;
using Xunit;

public class WelraVanTests
{
    _xnGuiXP gui = new xnGuiXPClass();

    [Fact]
    public void Md5OfAbc()
    {
        string value = "abc";
        Assert.Equal("900150983cd24fb0d6963f7d28e17f72", ((_xnMD5) new xnMD5Class()).xnMD5(ref value));
    }

    [Fact]
    public void VerticalGradientEndsInEndColour()
    {
        Bitmap image = new Bitmap(9, 9);
        // Win32 colours are 0x00BBGGRR, so the gradient runs from red at the top to blue at the
        // bottom row, which y = 8 samples.
        gui.xnDrawGradient((int) new PictureBox { Image = image }.Handle, 0, 0, 9, 9, 0xFF0000, 0xFF, true);
        Assert.True(image.GetPixel(0, 8).B > 200);
    }

    [Fact]
    public void PreparedTabsFillLockedFormOnceUnlocked()
    {
        TabPage page = new TabPage { Controls = { new Label() } };
        Form form = new Form { Controls = { new TabControl { TabPages = { page } } } };
        object target = form;
        gui.xnLockWindow((int) form.Handle);
        gui.xnPreparaTabsDeprecated(ref target, 0x8000, true);
        // Layout is suspended, so the fill dock has not yet resized the tab control.
        Assert.NotEqual(form.ClientSize, form.Controls[0].Size);
        gui.xnUnlockWindow();
        Assert.Equal(form.ClientSize, form.Controls[0].Size);
        Assert.Equal(0x8000, ColorTranslator.ToWin32(page.BackColor));
        Assert.Equal(Color.Transparent, page.Controls[0].BackColor);
        Assert.True(gui.xnInitCommonControls() && gui.xnXPInterfaceActive());
        Assert.NotEmpty(gui.xnWhoCreatedMe());
        target = page;
        gui.xnApplyXpTheme(ref target, "TAB", 9);
        Assert.NotNull(page.BackgroundImage);
    }

    [Fact]
    public void PositionOnFormAndScreenMeasures()
    {
        Label label = new Label { Location = new Point(5, 7) };
        new Form { Controls = { new Panel { Location = new Point(10, 20), Controls = { label } } } };
        // The starting 1s show the method resets its outputs: label 5,7 plus panel 10,20 gives
        // 15,27.
        double left = 1, top = 1;
        gui.xnGetAbsolutePosition(label, ref left, ref top);
        Assert.Equal((15.0, 27.0), (left, top));
        Assert.Equal(96, gui.xnGetFontsDPI());
        Assert.Equal(1024, gui.xnGetSystemMetrics(xn_eSystemMetrics.SM_CYSCREEN));
        Assert.Equal(1.25, gui.xnGetAspectRatio());
    }
}
