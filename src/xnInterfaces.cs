namespace WelraVan
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dual interface of xnGuiXPClass; the vtable slot of each member is its position here.
    /// </summary>
    [ComImport, Guid("33514FAC-18BA-4531-A4E4-F20CA386CE29"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    public interface _xnGuiXP
    {
        [DispId(1610809344)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnWhoCreatedMe();
        [DispId(1610809345)]
        bool xnXPInterfaceActive();
        [DispId(1610809346)]
        bool xnInitCommonControls();
        [DispId(1610809347)]
        void xnDrawGradient(
        [In] int hDC, [In] int lLeft, [In] int lTop, [In] int lRight, [In] int lBottom,
        [In] int lEndColour, [In] int lStartColour, [In] bool bVertical = false);
        [DispId(1610809348)]
        void xnMakeTransparentControl([MarshalAs(UnmanagedType.IDispatch)] ref object fControls);
        [DispId(1610809349)]
        void xnPreparaTabs(
        [MarshalAs(UnmanagedType.IDispatch)] ref object objForm,
        [In] int lBckColor = -1, [In] bool bResize = false);
        [DispId(1610809350)]
        void xnApplyXpTheme(
        [MarshalAs(UnmanagedType.IDispatch)] ref object obj,
        [In, MarshalAs(UnmanagedType.BStr)] string sClassTheme, [In] int lPart);
        [DispId(1610809351)]
        int xnGetFontsDPI();
        [DispId(1610809352)]
        double xnGetAspectRatio();
        [DispId(1610809353)]
        int xnGetSystemMetrics([In] xn_eSystemMetrics iMetric);
        [DispId(1610809354)]
        void xnGetAbsolutePosition(
        [In, MarshalAs(UnmanagedType.IDispatch)] object objControl,
        [In, Out] ref double dLeft, [In, Out] ref double dTop);
    }

    [ComImport, Guid("33514FAC-18BA-4531-A4E4-F20CA386CE29"), CoClass(typeof(xnGuiXPClass))]
    public interface xnGuiXP : _xnGuiXP
    {
    }

    [ComImport, Guid("ED7E6B00-61D1-465E-9C2E-6F3E5C99323E"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    public interface _xnMD5
    {
        [DispId(1610809360)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnMD5([MarshalAs(UnmanagedType.BStr)] ref string sValue);
    }

    [ComImport, Guid("ED7E6B00-61D1-465E-9C2E-6F3E5C99323E"), CoClass(typeof(xnMD5Class))]
    public interface xnMD5 : _xnMD5
    {
    }

    [ComImport, Guid("E6028343-662F-4D1E-8058-67D7BA66DECE"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    public interface _xnNetwork
    {
        [DispId(1610809344)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnWhoCreatedMe();
        [DispId(1610809347)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnAddressToName([In, MarshalAs(UnmanagedType.BStr)] string strIP);
        [DispId(1610809348)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnNameToAddress([In, MarshalAs(UnmanagedType.BStr)] string strName);
        [DispId(1610809349)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnGetComputerName();
        [DispId(1610809350)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnGetIpAddress();
        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnGetUserName();
        [DispId(1610809352)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnGetDomainName();
        [DispId(1610809353)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnFormatIp([In, MarshalAs(UnmanagedType.BStr)] string sIp, [In, Optional, DefaultParameterValue((short) 4)] short iSections);
        [DispId(1610809354)]
        double xnFromIpToNumber([In, MarshalAs(UnmanagedType.BStr)] string sIp);
        [DispId(1610809355)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnSimplifyIp([In, MarshalAs(UnmanagedType.BStr)] string sIp);
        [DispId(1610809356)]
        Array xnGetMACAddresses([In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("")] string sDelimiter);
        [DispId(1610809357)]
        bool xnCheckMACAddress([In, MarshalAs(UnmanagedType.BStr)] string sMACAddress, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("")] string sDelimiter);
        [DispId(1610809358)]
        bool xnSkipMACAddressValidation();
        [DispId(1610809359)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnDriveLetterToUNC([MarshalAs(UnmanagedType.BStr)] ref string sDriveLetter);
        [DispId(1610809360)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnResolvePathToUNC([In, MarshalAs(UnmanagedType.BStr)] string sPath);
    }

    [ComImport, Guid("E6028343-662F-4D1E-8058-67D7BA66DECE"), CoClass(typeof(xnNetworkClass))]
    public interface xnNetwork : _xnNetwork
    {
    }

    [ComImport, Guid("24DBE9CD-D33B-4771-B26D-A2BAAD246847"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    public interface _xnNumbers
    {
        [DispId(1610809344)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnWhoCreatedMe();
        [DispId(1610809345)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnChangeComma([In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(1610809346)]
        bool xnCheckInputNumbers([In, Out] ref short iCodChar, [MarshalAs(UnmanagedType.IDispatch), In] object objControl, [Optional, In, DefaultParameterValue(true)] bool bBeepIfIncorrect, [Optional, In, DefaultParameterValue(false)] bool bPlus, [Optional, In, DefaultParameterValue(false)] bool bMinus, [In, Optional, DefaultParameterValue(false)] bool bDecimal);
        [DispId(1610809347)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnFormatNumber([MarshalAs(UnmanagedType.Struct), In] object Value, [Optional, DefaultParameterValue(false), In] bool bThousandSeparator, [Optional, DefaultParameterValue(false), In] bool bCurrency, [Optional, DefaultParameterValue((short) -1), In] short iNumberOfDecimal);
        [DispId(1610809348)]
        short xnGetLowWord([In] int lDoubleWord);
        [DispId(1610809349)]
        short xnGetHighWord([In, Out] ref int lDoubleWord);
        [DispId(1610809350)]
        int xnMakeDoubleWord([In] short iHigh, [In] short iLow);
        [DispId(1610809351)]
        short xnMakeWord([In] byte byHigh, [In] byte byLow);
        [DispId(1610809352)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnGetInteger([MarshalAs(UnmanagedType.Struct), In] object vNumber);
        [DispId(1610809353)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnGetDecimal([MarshalAs(UnmanagedType.Struct), In] object vNumber);
        [DispId(1610809354)]
        double xnTruncDecimal([In] double dNumber, [Out, In] ref short iDecimals);
        [DispId(1610809355)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnCleanNumber([In, MarshalAs(UnmanagedType.BStr)] string sText, [In, DefaultParameterValue(false), Optional] bool bAcceptSpaces);
        [DispId(1610809356)]
        double xnCalcolaTotale([In] double dQta, [In] double dPrezzo, [In] double dSconto1, [Optional, DefaultParameterValue(0.0), In] double dSconto2, [Optional, In, DefaultParameterValue(0.0)] double dSconto3);
        [DispId(1610809357)]
        double xnCalcolaPrezzo([In] double dCosto, [Out, In] ref double dRicarico, [In, Optional, DefaultParameterValue(false)] bool bIsMargine);
        [DispId(1610809358)]
        double xnCalcolaCosto([In] double dPrezzo, [In] double dRicarico);
        [DispId(1610809359)]
        double xnCalcolaRicarico([In] double dCosto, [Out, In] ref double dPrezzo);
        [DispId(1610809360)]
        double xnCalcolaMargine([In] double dCosto, [Out, In] ref double dPrezzo);
        [DispId(1610809361)]
        double xnCalcolaPrezzoDaScontare([In] double dCosto, [In] double dRicarico, [In] double dSconto1, [In] double dSconto2, [In] double dSconto3, [In, Optional, DefaultParameterValue(false)] bool bIsMargine);
        [DispId(1610809362)]
        double xnRound([In] double dNumber, [In] int lNumDigitsAfterDecimal);
        [DispId(1610809363)]
        double xnTrunc([In] double dNumber);
        [DispId(1610809364)]
        int xnRoundUp([In] double dNumber);
    }

    [ComImport, Guid("24DBE9CD-D33B-4771-B26D-A2BAAD246847"), CoClass(typeof(xnNumbersClass))]
    public interface xnNumbers : _xnNumbers
    {
    }

    [ComImport, Guid("019E7519-D0BC-46B3-B0EC-B6E5DF3D4793"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    public interface _xnProcesses
    {
        [DispId(1610809346)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnWhoCreatedMe();
    }

    [ComImport, Guid("019E7519-D0BC-46B3-B0EC-B6E5DF3D4793"), CoClass(typeof(xnProcessesClass))]
    public interface xnProcesses : _xnProcesses
    {
    }

    [ComImport, Guid("61FA84D5-8914-4016-9E1C-B9B8E511CA81"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    public interface _xnRegistry
    {
        [DispId(1610809344)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnWhoCreatedMe();
        [DispId(1610809345)]
        bool xnSetRegistryValue([In] xn_eHkey hkey, [In, MarshalAs(UnmanagedType.BStr)] string KeyName, [In, MarshalAs(UnmanagedType.BStr)] string ValueName, [Out, In, MarshalAs(UnmanagedType.Struct)] ref object Value);
        [DispId(1610809346)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object xnGetRegistryValue([In] xn_eHkey hkey, [In, MarshalAs(UnmanagedType.BStr)] string KeyName, [In, MarshalAs(UnmanagedType.BStr)] string ValueName, [Out, Optional, In, MarshalAs(UnmanagedType.Struct)] ref object DefaultValue);
    }

    [ComImport, Guid("61FA84D5-8914-4016-9E1C-B9B8E511CA81"), CoClass(typeof(xnRegistryClass))]
    public interface xnRegistry : _xnRegistry
    {
    }

    [ComImport, Guid("AA1C38E9-E2E8-4733-9DE0-355E325C5A5A"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    public interface _xnServices
    {
        [DispId(1610809344)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnWhoCreatedMe();
        [DispId(1610809345)]
        xn_eServiceStatus xnServiceStatus([In, MarshalAs(UnmanagedType.BStr)] string sServiceName, [In, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr), Optional] string sComputerName);
        [DispId(1610809346)]
        bool xnSendToService([In] xn_eServiceActions Action, [MarshalAs(UnmanagedType.BStr), In] string sServiceName, [Optional, DefaultParameterValue(""), In, MarshalAs(UnmanagedType.BStr)] string sComputerName);
    }

    [ComImport, Guid("AA1C38E9-E2E8-4733-9DE0-355E325C5A5A"), CoClass(typeof(xnServicesClass))]
    public interface xnServices : _xnServices
    {
    }
}
