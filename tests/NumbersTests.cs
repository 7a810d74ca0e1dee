namespace WelraVan.Tests
{
    using System;
    using System.Globalization;
    using System.Windows.Forms;
    using WelraVan.Stubs;
    using Xunit;

    public class NumbersTests
    {
        private readonly xnNumbersClass numbers;

        public NumbersTests()
        {
            ComponentRegistration.Register();
            numbers = new xnNumbersClass();
        }

        [Fact]
        public void PricesFromCostMarkupMarginAndDiscounts()
        {
            Assert.Equal(2 * 100 * 0.9 * 0.8 * 0.5, numbers.xnCalcolaTotale(2, 100, 10, 20, 50), 9);
            double markup = 25, margin = 20;
            double price = numbers.xnCalcolaPrezzo(80, ref markup, false);
            Assert.Equal(100, price, 9);
            Assert.Equal(100, numbers.xnCalcolaPrezzo(80, ref margin, true), 9);
            Assert.Equal(25, markup);
            Assert.Equal(80, numbers.xnCalcolaCosto(price, 25), 9);
            Assert.Equal(25, numbers.xnCalcolaRicarico(80, ref price), 9);
            Assert.Equal(20, numbers.xnCalcolaMargine(80, ref price), 9);
            Assert.Equal(100, price);
            double listPrice = numbers.xnCalcolaPrezzoDaScontare(80, 20, 10, 20, 50, true);
            Assert.Equal(100, numbers.xnCalcolaTotale(1, listPrice, 10, 20, 50), 9);
        }

        [Fact]
        public void NumberHelpers()
        {
            Assert.Equal(2.35, numbers.xnRound(2.345, 2));
            Assert.Equal(-2.35, numbers.xnRound(-2.345, 2));
            short two = 2;
            Assert.Equal(2.34, numbers.xnTruncDecimal(2.345, ref two));
            Assert.Equal(-2, numbers.xnTrunc(-2.7));
            Assert.Equal(3, numbers.xnRoundUp(2.1));

            int doubleWord = numbers.xnMakeDoubleWord(-2, -3);
            Assert.Equal(unchecked((int) 0xFFFEFFFD), doubleWord);
            Assert.Equal(-3, numbers.xnGetLowWord(doubleWord));
            Assert.Equal(-2, numbers.xnGetHighWord(ref doubleWord));
            Assert.Equal(0x1234, numbers.xnMakeWord(0x12, 0x34));

            Assert.Equal("12", numbers.xnGetInteger(12.75));
            Assert.Equal("75", numbers.xnGetDecimal(12.75));
            Assert.Equal("-1.234,5", numbers.xnCleanNumber("€ -1.234,5 x", false));
            Assert.Equal("1 234", numbers.xnCleanNumber("1 234kg", true));
        }

        [Fact]
        public void KeyFilterBranches()
        {
            string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            var box = new TextBox { Text = "12" };
            short key = (short) '5';
            Assert.True(numbers.xnCheckInputNumbers(ref key, box, false, false, false, false));
            Assert.Equal((short) '5', key);
            key = (short) 'a';
            Assert.False(numbers.xnCheckInputNumbers(ref key, box, false, true, true, true));
            Assert.Equal(0, key);
            key = (short) separator[0];
            Assert.True(numbers.xnCheckInputNumbers(ref key, box, false, false, false, true));
            box.Text = "1" + separator + "2";
            Assert.False(numbers.xnCheckInputNumbers(ref key, box, false, false, false, true));
            key = (short) '-';
            Assert.False(numbers.xnCheckInputNumbers(ref key, box, false, false, false, false));
            key = (short) '-';
            Assert.True(numbers.xnCheckInputNumbers(ref key, box, false, false, true, false));
        }

        [Fact]
        public void ProcessesNameTheRunningProgram()
        {
            Assert.Equal(AppDomain.CurrentDomain.FriendlyName, new xnProcessesClass().xnWhoCreatedMe());
        }
    }
}
