/*
 * Wraps a COM class for .NET. The Guid is what the runtime uses to create the COM object when the
 * class is constructed, so construction throws unless a class with that Guid is registered. Each
 * method is an extern with no body, and the runtime forwards each call to that object by its
 * DispId. Strings cross as BSTRs both ways, and all the work runs inside the COM object, so the
 * .NET side keeps no state of its own.
 */
namespace WelraVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId), ClassInterface(ClassInterfaceType.None), Guid("6AE70BDB-DF26-4718-917B-BB8929E48C36")]
    public class xnNetworkClass : xnNetwork, _xnNetwork
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809344)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnWhoCreatedMe();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809347)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnAddressToName([In, MarshalAs(UnmanagedType.BStr)] string strIP);
        [DispId(1610809348), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnNameToAddress([In, MarshalAs(UnmanagedType.BStr)] string strName);
        [DispId(1610809349), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnGetComputerName();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809350)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnGetIpAddress();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnGetUserName();
        [DispId(1610809352), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnGetDomainName();
        /// <summary>
        /// iSections is optional, and when a C# caller leaves it out it is passed as the short 4.
        /// The IP text goes in as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809353)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnFormatIp([In, MarshalAs(UnmanagedType.BStr)] string sIp, [In, Optional, DefaultParameterValue((short) 4)] short iSections);
        /// <summary>
        /// The result is a double rather than an integer type, so a caller storing it in an int or
        /// long must convert it explicitly.
        /// </summary>
        [DispId(1610809354), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double xnFromIpToNumber([In, MarshalAs(UnmanagedType.BStr)] string sIp);
        [DispId(1610809355), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnSimplifyIp([In, MarshalAs(UnmanagedType.BStr)] string sIp);
        /// <summary>
        /// The COM result is marshalled to an untyped System.Array, so callers must cast or index
        /// its elements without compile-time typing. sDelimiter may be omitted, in which case it
        /// takes its declared default.
        /// </summary>
        [DispId(1610809356), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Array xnGetMACAddresses([In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("")] string sDelimiter);
        [DispId(1610809357), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool xnCheckMACAddress([In, MarshalAs(UnmanagedType.BStr)] string sMACAddress, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("")] string sDelimiter);
        [DispId(1610809358), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool xnSkipMACAddressValidation();
        /// <summary>
        /// sDriveLetter is a ref BSTR marshalled in and back out, so the caller must pass a
        /// variable, and the COM object may replace that variable's string during the call.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610809359), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string xnDriveLetterToUNC([MarshalAs(UnmanagedType.BStr)] ref string sDriveLetter);
        [DispId(1610809360), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnResolvePathToUNC([In, MarshalAs(UnmanagedType.BStr)] string sPath);
    }
}
