using System.Windows.Forms;
using System.Drawing;

namespace MeterView_XL
{
    /// <summary>
    /// Panel that paints its own border. The width is write-only and the color is read/write, so
    /// both can be set from the designer or from code.
    /// </summary>
    public class CustPanel2 : Panel
    {
        private int brushWidth = 0;
        private Color colorBorder = Color.FromArgb(0, 109, 179);

        public CustPanel2()
        {
            // UserPaint makes the control draw itself, so the border below is painted on every
            // paint pass.
            this.SetStyle(ControlStyles.UserPaint, true);
        }

        // Handle the OnPaint method

        protected override void OnPaint(PaintEventArgs e)
        {
            
            base.OnPaint(e);

            // The border follows the panel's edges, whatever part of it is being repainted. The
            // rectangle is shrunk by the pen width so the right and bottom edges of the outline
            // stay inside the painted area.
            Rectangle r = this.ClientRectangle;

            r.Width = r.Width - this.brushWidth;
            r.Height = r.Height - this.brushWidth;

            using (Pen borderPen = new Pen(colorBorder, this.brushWidth))
            {
                e.Graphics.DrawRectangle(borderPen, r);
            }
        }


        public Color BorderColor
        {
            get { return colorBorder; }
            set { colorBorder = value; Invalidate(); }
        }

        public int BrushWidth
        {
            set { brushWidth = value; Invalidate(); }
        }
    }
}
