using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Amortization
{
    /// <summary>
    /// A button that paints its whole area as a gradient from StartColor to EndColor, with its Text
    /// centred over it. Click and GotFocus come from Control.
    /// </summary>
    public class GradientFilledButton : Control
    {
        public Color StartColor { get; set; }

        public Color EndColor { get; set; }

        public GradientFill.FillDirection FillDirection { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle area = ClientRectangle;
            if (area.Width == 0 || area.Height == 0)
                return;

            // LeftToRight, the only direction, runs the gradient horizontally.
            using (LinearGradientBrush brush = new LinearGradientBrush(area, StartColor, EndColor, LinearGradientMode.Horizontal))
            {
                e.Graphics.FillRectangle(brush, area);
            }

            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;
            using (SolidBrush textBrush = new SolidBrush(ForeColor))
            {
                e.Graphics.DrawString(Text, Font, textBrush, area, format);
            }
        }
    }
}
