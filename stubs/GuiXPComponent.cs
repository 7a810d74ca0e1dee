// Stand-in for the component's GUI class (xnGuiXPClass), on Mono's Windows Forms and
// System.Drawing. A GDI+ device context does not fit an int on 64-bit Mono, so xnDrawGradient
// draws on a Bitmap that CreateDC hands out a number for.
namespace WelraVan.Stubs
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Windows.Forms.VisualStyles;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class GuiXPComponent : xnGuiXP
    {
        private static readonly Dictionary<int, Bitmap> deviceContexts = new Dictionary<int, Bitmap>();

        /// <summary>
        /// A device context number for drawing on the bitmap.
        /// </summary>
        public static int CreateDC(Bitmap bitmap)
        {
            lock (deviceContexts)
            {
                int hDC = deviceContexts.Count + 1;
                deviceContexts.Add(hDC, bitmap);
                return hDC;
            }
        }

        public string xnWhoCreatedMe()
        {
            return AppDomain.CurrentDomain.FriendlyName;
        }

        public bool xnXPInterfaceActive()
        {
            return Application.RenderWithVisualStyles;
        }

        public bool xnInitCommonControls()
        {
            Application.EnableVisualStyles();
            return true;
        }

        /// <summary>
        /// Fills the rectangle from lStartColour, on its left or top side, to lEndColour.
        /// </summary>
        public void xnDrawGradient(int hDC, int lLeft, int lTop, int lRight, int lBottom, int lEndColour, int lStartColour, bool bVertical)
        {
            Bitmap bitmap;
            lock (deviceContexts)
                bitmap = deviceContexts[hDC];
            Color start = ColorTranslator.FromOle(lStartColour), end = ColorTranslator.FromOle(lEndColour);
            int lines = bVertical ? lBottom - lTop : lRight - lLeft;
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                for (int i = 0; i < lines; i++)
                {
                    double share = lines > 1 ? (double) i / (lines - 1) : 0;
                    using (var brush = new SolidBrush(Color.FromArgb(Mix(start.R, end.R, share), Mix(start.G, end.G, share), Mix(start.B, end.B, share))))
                        graphics.FillRectangle(brush, bVertical ? new Rectangle(lLeft, lTop + i, lRight - lLeft, 1) : new Rectangle(lLeft + i, lTop, 1, lBottom - lTop));
                }
            }
        }

        /// <summary>
        /// fControls holds a form's controls: its Controls on Windows; under Mono, whose IDispatch
        /// marshalling refuses that collection (it is not COM-visible), a copy such as an ArrayList.
        /// </summary>
        public void xnMakeTransparentControl(ref object fControls)
        {
            foreach (Control control in (IEnumerable) fControls)
            {
                try
                {
                    control.BackColor = Color.Transparent;
                }
                catch (ArgumentException)
                {
                    // The control does not support a transparent background.
                }
            }
        }

        public void xnPreparaTabs(ref object objForm, int lBckColor, bool bResize)
        {
            var form = (Form) objForm;
            foreach (Control control in form.Controls)
            {
                if (!(control is TabControl tabs))
                    continue;
                foreach (TabPage page in tabs.TabPages)
                    page.BackColor = lBckColor == -1 ? form.BackColor : ColorTranslator.FromOle(lBckColor);
                if (bResize)
                    tabs.Bounds = form.ClientRectangle;
            }
        }

        /// <summary>
        /// Gives the control the fill colour of the theme element when visual styles are on and the
        /// element is defined.
        /// </summary>
        public void xnApplyXpTheme(ref object obj, string sClassTheme, int lPart)
        {
            VisualStyleElement element = VisualStyleElement.CreateElement(sClassTheme, lPart, 0);
            if (Application.RenderWithVisualStyles && VisualStyleRenderer.IsElementDefined(element))
                ((Control) obj).BackColor = new VisualStyleRenderer(element).GetColor(ColorProperty.FillColor);
        }

        public int xnGetFontsDPI()
        {
            using (Graphics screen = Graphics.FromHwnd(IntPtr.Zero))
                return (int) screen.DpiX;
        }

        public double xnGetAspectRatio()
        {
            Rectangle screen = Screen.PrimaryScreen.Bounds;
            return (double) screen.Width / screen.Height;
        }

        public int xnGetSystemMetrics(xn_eSystemMetrics iMetric)
        {
            switch (iMetric)
            {
                case xn_eSystemMetrics.SM_CXSCREEN: return Screen.PrimaryScreen.Bounds.Width;
                case xn_eSystemMetrics.SM_CYSCREEN: return Screen.PrimaryScreen.Bounds.Height;
                case xn_eSystemMetrics.SM_CXVSCROLL: return SystemInformation.VerticalScrollBarWidth;
                case xn_eSystemMetrics.SM_CYHSCROLL: return SystemInformation.HorizontalScrollBarHeight;
                case xn_eSystemMetrics.SM_CYCAPTION: return SystemInformation.CaptionHeight;
                case xn_eSystemMetrics.SM_CXBORDER: return SystemInformation.BorderSize.Width;
                case xn_eSystemMetrics.SM_CYBORDER: return SystemInformation.BorderSize.Height;
                default: return 0;
            }
        }

        /// <summary>
        /// The control's position on its form: its own offset plus those of its parents below the form.
        /// </summary>
        public void xnGetAbsolutePosition(object objControl, ref double dLeft, ref double dTop)
        {
            dLeft = 0;
            dTop = 0;
            for (var control = (Control) objControl; control != null && !(control is Form); control = control.Parent)
            {
                dLeft += control.Left;
                dTop += control.Top;
            }
        }

        private static int Mix(int from, int to, double share)
        {
            return (int) Math.Round(from + (to - from) * share);
        }
    }
}
