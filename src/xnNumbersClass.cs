/*
 * Exposes a COM object's number routines to .NET through extern methods that the runtime forwards
 * by DispId to the object created from the class Guid. Parameters typed object and marked Struct
 * cross as VARIANTs, so any VARIANT-convertible value can be passed. The short and int parameters
 * map to 16- and 32-bit COM integers. Every [In, Out] ref parameter is copied back after the call,
 * so the COM object can change the caller's variable.
 */
namespace WelraVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId), ClassInterface(ClassInterfaceType.None), ComImport, Guid("E10B4E39-2898-46AC-BEAB-72ED11F575CF")]
    public class xnNumbersClass : xnNumbers, _xnNumbers
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809344)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnWhoCreatedMe();
        [DispId(1610809345), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnChangeComma([In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// iCodChar is a ref short copied both ways, so the caller must pass a variable and read it
        /// again after the call. objControl is marshalled as IDispatch, so it must be an object COM
        /// can expose through that interface. When omitted, bBeepIfIncorrect is passed as true and
        /// bPlus, bMinus and bDecimal as false.
        /// </summary>
        [DispId(1610809346), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool xnCheckInputNumbers([In, Out] ref short iCodChar, [MarshalAs(UnmanagedType.IDispatch), In] object objControl, [Optional, In, DefaultParameterValue(true)] bool bBeepIfIncorrect, [Optional, In, DefaultParameterValue(false)] bool bPlus, [Optional, In, DefaultParameterValue(false)] bool bMinus, [In, Optional, DefaultParameterValue(false)] bool bDecimal);
        /// <summary>
        /// Value goes in as a VARIANT. When they are omitted, iNumberOfDecimal is passed as -1 and
        /// both flags as false.
        /// </summary>
        [DispId(1610809347), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnFormatNumber([MarshalAs(UnmanagedType.Struct), In] object Value, [Optional, DefaultParameterValue(false), In] bool bThousandSeparator, [Optional, DefaultParameterValue(false), In] bool bCurrency, [Optional, DefaultParameterValue((short) -1), In] short iNumberOfDecimal);
        [DispId(1610809348), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short xnGetLowWord([In] int lDoubleWord);
        /// <summary>
        /// Unlike xnGetLowWord, which takes its int by value, this takes lDoubleWord by ref in both
        /// directions. A literal therefore cannot be passed, and the caller's variable may come
        /// back changed.
        /// </summary>
        [DispId(1610809349), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short xnGetHighWord([In, Out] ref int lDoubleWord);
        [DispId(1610809350), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int xnMakeDoubleWord([In] short iHigh, [In] short iLow);
        [DispId(1610809351), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short xnMakeWord([In] byte byHigh, [In] byte byLow);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809352)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnGetInteger([MarshalAs(UnmanagedType.Struct), In] object vNumber);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809353)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnGetDecimal([MarshalAs(UnmanagedType.Struct), In] object vNumber);
        /// <summary>
        /// iDecimals is a ref short copied back after the call, so the caller's value can be
        /// altered alongside the double result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809354)]
        public virtual extern double xnTruncDecimal([In] double dNumber, [Out, In] ref short iDecimals);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809355)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnCleanNumber([In, MarshalAs(UnmanagedType.BStr)] string sText, [In, DefaultParameterValue(false), Optional] bool bAcceptSpaces);
        /// <summary>
        /// dSconto2 and dSconto3 are optional and default to 0.0, while dQta, dPrezzo and dSconto1
        /// must be supplied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809356)]
        public virtual extern double xnCalcolaTotale([In] double dQta, [In] double dPrezzo, [In] double dSconto1, [Optional, DefaultParameterValue(0.0), In] double dSconto2, [Optional, In, DefaultParameterValue(0.0)] double dSconto3);
        /// <summary>
        /// dRicarico is ref and copied back, as is dPrezzo in xnCalcolaRicarico and
        /// xnCalcolaMargine. Each of these three calls may therefore rewrite the caller's variable
        /// as well as returning a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809357)]
        public virtual extern double xnCalcolaPrezzo([In] double dCosto, [Out, In] ref double dRicarico, [In, Optional, DefaultParameterValue(false)] bool bIsMargine);
        [DispId(1610809358), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double xnCalcolaCosto([In] double dPrezzo, [In] double dRicarico);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809359)]
        public virtual extern double xnCalcolaRicarico([In] double dCosto, [Out, In] ref double dPrezzo);
        [DispId(1610809360), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double xnCalcolaMargine([In] double dCosto, [Out, In] ref double dPrezzo);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809361)]
        public virtual extern double xnCalcolaPrezzoDaScontare([In] double dCosto, [In] double dRicarico, [In] double dSconto1, [In] double dSconto2, [In] double dSconto3, [In, Optional, DefaultParameterValue(false)] bool bIsMargine);
        [DispId(1610809362), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double xnRound([In] double dNumber, [In] int lNumDigitsAfterDecimal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809363)]
        public virtual extern double xnTrunc([In] double dNumber);
        [DispId(1610809364), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int xnRoundUp([In] double dNumber);
    }
}
