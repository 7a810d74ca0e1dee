/*
 * Declares two COM-imported classes whose methods have no managed bodies. The runtime creates the
 * COM object registered under each class's Guid and forwards every call to it, matching members by
 * their DispId. Each call marshals its arguments across the COM boundary and hands back the native
 * result. The classes share no state.
 */
namespace WelraVan
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The CoClass xnGuiXPClass.
    /// </summary>
    [ComImport]
    [Guid("885F57FC-44BD-4537-8251-A6C7B2FB1B7F")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId)]
    public class xnGuiXPClass : _xnGuiXP, xnGuiXP
    {
      /// <summary>
      /// The returned BStr is converted by the marshaler into a managed string.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1610809344)]
      [return: MarshalAs(UnmanagedType.BStr)]
      public virtual extern string xnWhoCreatedMe();

      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1610809345)]
      public virtual extern bool xnXPInterfaceActive();

      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1610809346)]
      public virtual extern bool xnInitCommonControls();

      /// <summary>
      /// Device context, coordinates and colours travel as plain 32-bit ints. When a caller omits
      /// bVertical, the C# compiler passes false at the call site.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1610809347)]
      public virtual extern void xnDrawGradient(
      [In] int hDC, [In] int lLeft, [In] int lTop, [In] int lRight, [In] int lBottom,
      [In] int lEndColour, [In] int lStartColour, [In] bool bVertical = false);

      /// <summary>
      /// Because the parameter is ref, the object goes out as an IDispatch pointer, and whatever
      /// the callee leaves there is written back to the caller's variable.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1610809348)]
      public virtual extern void xnMakeTransparentControl(
      [MarshalAs(UnmanagedType.IDispatch)] ref object fControls);

      /// <summary>
      /// If the last two arguments are omitted, the compiler supplies -1 and false.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1610809349)]
      public virtual extern void xnPreparaTabs(
      [MarshalAs(UnmanagedType.IDispatch)] ref object objForm,
      [In] int lBckColor = -1, [In] bool bResize = false);

      /// <summary>
      /// obj is passed by reference as IDispatch, while sClassTheme is sent one way only, as a
      /// BStr.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1610809350)]
      public virtual extern void xnApplyXpTheme(
      [MarshalAs(UnmanagedType.IDispatch)] ref object obj,
      [In, MarshalAs(UnmanagedType.BStr)] string sClassTheme, [In] int lPart);

      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1610809351)]
      public virtual extern int xnGetFontsDPI();

      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1610809352)]
      public virtual extern double xnGetAspectRatio();

      /// <summary>
      /// The enum argument crosses as its underlying integer value.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1610809353)]
      public virtual extern int xnGetSystemMetrics([In] xn_eSystemMetrics iMetric);

      /// <summary>
      /// Both doubles are sent in and copied back, so callers initialise them before the call and
      /// read the results afterwards.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1610809354)]
      public virtual extern void xnGetAbsolutePosition(
      [In, MarshalAs(UnmanagedType.IDispatch)] object objControl,
      [In, Out] ref double dLeft, [In, Out] ref double dTop);
    }

    /// <summary>
    /// The CoClass xnMD5Class.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("5D0214C4-A820-4E18-BE7C-80D3C5FC87C4")]
    [TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId)]
    public class xnMD5Class : _xnMD5, xnMD5
    {
        /// <summary>
        /// sValue is a by-reference BStr, so the callee may replace the caller's string as well as
        /// returning a separate result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809360)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnMD5(
        [MarshalAs(UnmanagedType.BStr)] ref string sValue);
    }
}
