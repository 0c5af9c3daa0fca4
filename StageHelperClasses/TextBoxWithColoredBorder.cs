using System.Drawing;
using System.Runtime.InteropServices;
using System;
using System.Windows.Forms;

namespace StageHelperClasses
{
    public class TextBoxWithColoredBorder : TextBox
    {
        private Pen borderPen;
        private bool modifyBorder;
        private const Int32 WM_NCPAINT = 0x0085;
        private const Int32 WM_PAINT = 0xF;
        private static readonly bool IsMono = Type.GetType("Mono.Runtime") != null;

        public TextBoxWithColoredBorder()
            : base()
        { borderPen = new Pen(Color.Red); }

        [DllImport("user32")]
        static extern IntPtr GetWindowDC(IntPtr hwnd);

        [DllImport("user32")]
        static extern int ReleaseDC(IntPtr hwnd, IntPtr hdc);

        public bool ModifyBorder
        {
            get { return modifyBorder; }
            set
            {
                // Setting the same value again skips the repaint.
                if (value != modifyBorder)
                {
                    modifyBorder = value;
                    Invalidate();
                    Update();
                }
            }
        }
        protected override void WndProc(ref Message m)
        {
            // The default painting runs first so the rectangle is drawn over it.
            base.WndProc(ref m);
            if (m.Msg == WM_NCPAINT || m.Msg == WM_PAINT)
                if (modifyBorder)
                {
                    // Mono has no user32, so there the control's own Graphics draws the rectangle.
                    IntPtr hdc = IsMono ? IntPtr.Zero : GetWindowDC(this.Handle);
                    using (Graphics g = IsMono ? CreateGraphics() : Graphics.FromHdc(hdc))
                    {
                        // The DC from GetWindowDC covers the whole window, so the rectangle sits
                        // on the outer edge, 0 to Width-1 and 0 to Height-1. Mono's Graphics
                        // covers the client area only.
                        Size size = IsMono ? ClientSize : Size;
                        g.DrawRectangle(borderPen, 0, 0, size.Width - 1, size.Height - 1);
                    }
                    // Disposing the Graphics does not release the window DC.
                    if (!IsMono)
                        ReleaseDC(this.Handle, hdc);
                }
        }
        /// <summary>
        /// The new colour shows only at the next paint, since nothing is invalidated here.
        /// </summary>
        public void SetBorderColor(Color color)
        {
            borderPen.Dispose();
            borderPen = new Pen(color);
        }
    }
}
