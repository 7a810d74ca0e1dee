namespace WelraVan.Tests
{
    using System.Collections;
    using System.Drawing;
    using System.Windows.Forms;
    using WelraVan.Stubs;
    using Xunit;

    public class GuiXPTests
    {
        [Fact]
        public void ScreenGradientsPositionsAndControls()
        {
            ComponentRegistration.Register();
            var gui = new xnGuiXPClass();
            Rectangle screen = Screen.PrimaryScreen.Bounds;
            Assert.Equal(screen.Width, gui.xnGetSystemMetrics(xn_eSystemMetrics.SM_CXSCREEN));
            Assert.Equal(screen.Height, gui.xnGetSystemMetrics(xn_eSystemMetrics.SM_CYSCREEN));
            Assert.Equal((double) screen.Width / screen.Height, gui.xnGetAspectRatio());

            using (var bitmap = new Bitmap(40, 30))
            {
                int hDC = GuiXPComponent.CreateDC(bitmap);
                int red = ColorTranslator.ToOle(Color.Red), blue = ColorTranslator.ToOle(Color.Blue);
                gui.xnDrawGradient(hDC, 0, 0, 40, 30, blue, red, true);
                Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(20, 0).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), bitmap.GetPixel(20, 29).ToArgb());
                gui.xnDrawGradient(hDC, 0, 0, 40, 30, blue, red);
                Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(0, 15).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), bitmap.GetPixel(39, 15).ToArgb());
            }

            using (var form = new Form { BackColor = Color.Beige })
            {
                var outer = new Panel { Left = 10, Top = 20 };
                var inner = new Panel { Left = 3, Top = 4 };
                var button = new Button { Left = 100, Top = 200 };
                var label = new Label();
                var tabs = new TabControl();
                tabs.TabPages.Add(new TabPage());
                inner.Controls.Add(button);
                outer.Controls.Add(inner);
                form.Controls.AddRange(new Control[] { outer, label, tabs });

                double left = -1, top = -1;
                gui.xnGetAbsolutePosition(button, ref left, ref top);
                Assert.Equal(113, left);
                Assert.Equal(224, top);

                object controls = new ArrayList(form.Controls), objForm = form;
                gui.xnMakeTransparentControl(ref controls);
                Assert.Equal(Color.Transparent, label.BackColor);
                gui.xnPreparaTabs(ref objForm, ColorTranslator.ToOle(Color.Green), true);
                Assert.Equal(Color.Green.ToArgb(), tabs.TabPages[0].BackColor.ToArgb());
                Assert.Equal(form.ClientSize, tabs.Size);
                gui.xnPreparaTabs(ref objForm);
                Assert.Equal(Color.Beige, tabs.TabPages[0].BackColor);
            }
        }
    }
}
