/*
 * Forwards service calls by DispId to a COM object created from the class Guid. Results come back
 * as xn_eServiceStatus or bool, actions go in as xn_eServiceActions, and names go in as BSTRs.
 */
namespace WelraVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("671346B8-B567-45A6-97EA-7DD4C78BE1A3"), ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId)]
    public class xnServicesClass : xnServices, _xnServices
    {
        [DispId(1610809344), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnWhoCreatedMe();
        /// <summary>
        /// sComputerName is optional in both methods and takes its declared default when a C#
        /// caller omits it, whereas sServiceName must always be given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)]
        public virtual extern xn_eServiceStatus xnServiceStatus([In, MarshalAs(UnmanagedType.BStr)] string sServiceName, [In, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr), Optional] string sComputerName);
        [DispId(1610809346), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool xnSendToService([In] xn_eServiceActions Action, [MarshalAs(UnmanagedType.BStr), In] string sServiceName, [Optional, DefaultParameterValue(""), In, MarshalAs(UnmanagedType.BStr)] string sComputerName);
    }
}
