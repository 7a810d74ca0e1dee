// Stand-in for the component's number and price class (xnNumbersClass).
namespace WelraVan.Stubs
{
    using System;
    using System.Globalization;
    using System.Linq;
    using System.Runtime.InteropServices;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class NumbersComponent : xnNumbers
    {
        private const short VK_BACK = 8;

        public string xnWhoCreatedMe()
        {
            return AppDomain.CurrentDomain.FriendlyName;
        }

        public string xnChangeComma(string Value)
        {
            return Value.Replace(',', '.');
        }

        /// <summary>
        /// The key filter of a numeric text box: a refused key becomes 0.
        /// </summary>
        public bool xnCheckInputNumbers(ref short iCodChar, object objControl, bool bBeepIfIncorrect, bool bPlus, bool bMinus, bool bDecimal)
        {
            char key = (char) iCodChar;
            string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            string text = objControl?.GetType().GetProperty("Text")?.GetValue(objControl, null) as string ?? "";
            bool accepted = char.IsDigit(key) || iCodChar == VK_BACK || (bPlus && key == '+') || (bMinus && key == '-')
                || (bDecimal && key.ToString() == separator && !text.Contains(separator));
            if (!accepted)
            {
                iCodChar = 0;
                if (bBeepIfIncorrect)
                    Console.Beep();
            }
            return accepted;
        }

        public string xnFormatNumber(object Value, bool bThousandSeparator, bool bCurrency, short iNumberOfDecimal)
        {
            decimal number = Normalize(Convert.ToDecimal(Value, CultureInfo.CurrentCulture));
            var format = (NumberFormatInfo) CultureInfo.CurrentCulture.NumberFormat.Clone();
            if (!bThousandSeparator)
                format.NumberGroupSeparator = format.CurrencyGroupSeparator = "";
            int decimals = iNumberOfDecimal >= 0 ? iNumberOfDecimal : (decimal.GetBits(number)[3] >> 16) & 0xFF;
            return number.ToString((bCurrency ? "C" : "N") + decimals, format);
        }

        public short xnGetLowWord(int lDoubleWord)
        {
            return (short) (lDoubleWord & 0xFFFF);
        }

        public short xnGetHighWord(ref int lDoubleWord)
        {
            return (short) (lDoubleWord >> 16);
        }

        public int xnMakeDoubleWord(short iHigh, short iLow)
        {
            return iHigh << 16 | (ushort) iLow;
        }

        public short xnMakeWord(byte byHigh, byte byLow)
        {
            return (short) (byHigh << 8 | byLow);
        }

        public string xnGetInteger(object vNumber)
        {
            return Parts(vNumber)[0];
        }

        public string xnGetDecimal(object vNumber)
        {
            string[] parts = Parts(vNumber);
            return parts.Length > 1 ? parts[1] : "";
        }

        public double xnTruncDecimal(double dNumber, ref short iDecimals)
        {
            decimal factor = Pow10(iDecimals);
            return (double) (decimal.Truncate((decimal) dNumber * factor) / factor);
        }

        public string xnCleanNumber(string sText, bool bAcceptSpaces)
        {
            return new string(sText.Where(c => char.IsDigit(c) || c == '.' || c == ',' || c == '-' || (bAcceptSpaces && c == ' ')).ToArray());
        }

        public double xnCalcolaTotale(double dQta, double dPrezzo, double dSconto1, double dSconto2, double dSconto3)
        {
            return dQta * dPrezzo * Discounted(dSconto1, dSconto2, dSconto3);
        }

        public double xnCalcolaPrezzo(double dCosto, ref double dRicarico, bool bIsMargine)
        {
            return bIsMargine ? dCosto / (1 - dRicarico / 100) : dCosto * (1 + dRicarico / 100);
        }

        public double xnCalcolaCosto(double dPrezzo, double dRicarico)
        {
            return dPrezzo / (1 + dRicarico / 100);
        }

        public double xnCalcolaRicarico(double dCosto, ref double dPrezzo)
        {
            return (dPrezzo - dCosto) / dCosto * 100;
        }

        public double xnCalcolaMargine(double dCosto, ref double dPrezzo)
        {
            return (dPrezzo - dCosto) / dPrezzo * 100;
        }

        /// <summary>
        /// The list price that the three cascaded discounts bring down to the selling price.
        /// </summary>
        public double xnCalcolaPrezzoDaScontare(double dCosto, double dRicarico, double dSconto1, double dSconto2, double dSconto3, bool bIsMargine)
        {
            return xnCalcolaPrezzo(dCosto, ref dRicarico, bIsMargine) / Discounted(dSconto1, dSconto2, dSconto3);
        }

        public double xnRound(double dNumber, int lNumDigitsAfterDecimal)
        {
            return (double) Math.Round((decimal) dNumber, lNumDigitsAfterDecimal, MidpointRounding.AwayFromZero);
        }

        public double xnTrunc(double dNumber)
        {
            return Math.Truncate(dNumber);
        }

        public int xnRoundUp(double dNumber)
        {
            return (int) Math.Ceiling(dNumber);
        }

        private static double Discounted(double dSconto1, double dSconto2, double dSconto3)
        {
            return (1 - dSconto1 / 100) * (1 - dSconto2 / 100) * (1 - dSconto3 / 100);
        }

        /// <summary>
        /// The number without trailing zeros after its decimal point.
        /// </summary>
        private static decimal Normalize(decimal number)
        {
            return number / 1.000000000000000000000000000000000m;
        }

        private static decimal Pow10(int exponent)
        {
            decimal result = 1;
            for (int i = 0; i < exponent; i++)
                result *= 10;
            return result;
        }

        private static string[] Parts(object vNumber)
        {
            return Normalize(Convert.ToDecimal(vNumber, CultureInfo.CurrentCulture)).ToString(CultureInfo.InvariantCulture).Split('.');
        }
    }
}
