/*
 * Declares managed views of two COM interfaces, identified by their GUIDs, so callers can reach a
 * GUI helper and an MD5 routine through COM interop. Neither interface has managed method bodies:
 * the runtime forwards each call to the COM object. xnGetSystemMetrics takes its argument from the
 * enum declared at the end.
 */
namespace WelraVan
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Every member carries a DispId that names the method on the COM side, so each DispId must
    /// stay unchanged for calls to reach the right method.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10d0), Guid("74FDE120-6274-4522-810A-27DAF494C077")]
    public interface _xnGuiXP
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnWhoCreatedMe();
        [DispId(0x60030001), MethodImpl(MethodImplOptions.InternalCall)]
        bool xnXPInterfaceActive();
        [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall)]
        bool xnInitCommonControls();
        /// <summary>
        /// Colours are passed as plain ints, with the end colour before the start colour. Omitting
        /// bVertical passes false, a default the compiler inserts at the call site.
        /// </summary>
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall)]
        void xnDrawGradient([In] int hDC, [In] int lLeft, [In] int lTop, [In] int lRight, [In] int lBottom, [In] int lEndColour, [In] int lStartColour, [In] bool bVertical = false);
        /// <summary>
        /// The IDispatch reference is marshaled in both directions, so the callee may hand back a
        /// different object in fControls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030004)]
        void xnMakeTransparentControl([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object fControls);
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall)]
        void xnPreparaTabs([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object objForm, [In] int lBckColor = -1, [In] bool bResize = false);
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall)]
        void xnPreparaTabsDeprecated([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object objForm, [In] int lBckColor = -1, [In] bool bResize = false);
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall)]
        void xnApplyXpTheme([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object obj, [In, MarshalAs(UnmanagedType.BStr)] string sClassTheme, [In] int lPart);
        [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall)]
        int xnGetFontsDPI();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030009)]
        double xnGetAspectRatio();
        [DispId(0x6003000a), MethodImpl(MethodImplOptions.InternalCall)]
        int xnGetSystemMetrics([In] xn_eSystemMetrics iMetric);
        /// <summary>
        /// The position comes back through the two ref doubles, and their incoming values are also
        /// passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000b)]
        void xnGetAbsolutePosition([In, MarshalAs(UnmanagedType.IDispatch)] object objControl, [In, Out] ref double dLeft, [In, Out] ref double dTop);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000c)]
        void xnLockWindow([In] int hWnd);
        /// <summary>
        /// Unlike xnLockWindow, this takes no window handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000d)]
        void xnUnlockWindow();
    }

    [ComImport, TypeLibType((short) 0x10d0), Guid("162D9B00-6203-4309-B90A-12657638892B")]
    public interface _xnMD5
    {
        /// <summary>
        /// sValue is marshaled as an in/out BSTR, so besides the returned value the callee may also
        /// overwrite the caller's string variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030010)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnMD5([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sValue);
    }

    /// <summary>
    /// The values match the Win32 GetSystemMetrics indices for screen width (0) and screen height
    /// (1). The enum is passed to xnGetSystemMetrics as its underlying int.
    /// </summary>
    public enum xn_eSystemMetrics
    {
        SM_CXSCREEN = 0,
        SM_CYSCREEN = 1
    }
}
