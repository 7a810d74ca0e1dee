/*
 * Reads and writes values through a COM object, with each extern call forwarded by DispId. The key
 * root is passed as an xn_eHkey, names travel as BSTRs, and values travel as VARIANTs.
 */
namespace WelraVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("8670AB30-B3C3-42B8-B751-3C537DFEAC5D"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId), ComImport]
    public class xnRegistryClass : xnRegistry, _xnRegistry
    {
        [DispId(1610809344), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnWhoCreatedMe();
        /// <summary>
        /// Value is a ref VARIANT marshalled in both directions, so it must be a variable, and
        /// after the call it holds whatever the COM object wrote back.
        /// </summary>
        [DispId(1610809345), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool xnSetRegistryValue([In] xn_eHkey hkey, [In, MarshalAs(UnmanagedType.BStr)] string KeyName, [In, MarshalAs(UnmanagedType.BStr)] string ValueName, [Out, In, MarshalAs(UnmanagedType.Struct)] ref object Value);
        /// <summary>
        /// DefaultValue is an optional ref VARIANT, and it too is copied back to the caller after
        /// the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809346)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object xnGetRegistryValue([In] xn_eHkey hkey, [In, MarshalAs(UnmanagedType.BStr)] string KeyName, [In, MarshalAs(UnmanagedType.BStr)] string ValueName, [Out, Optional, In, MarshalAs(UnmanagedType.Struct)] ref object DefaultValue);
    }
}
