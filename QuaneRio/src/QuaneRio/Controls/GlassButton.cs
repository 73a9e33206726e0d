using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace QuaneRio.Controls
{
    /// <summary>
    /// A button drawn as glass in its ThemeColor, lighter while the mouse is over it
    /// </summary>
    public class GlassButton : Button
    {
        private bool mouseOver;

        public GlassButton()
        {
            ThemeColor = Color.Maroon;
        }

        public Color ThemeColor { get; set; }

        protected override void OnMouseEnter(System.EventArgs e) { mouseOver = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(System.EventArgs e) { mouseOver = false; Invalidate(); base.OnMouseLeave(e); }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            Rectangle bounds = new Rectangle(0, 0, Width - 1, Height - 1);
            Color light = ControlPaint.Light(ThemeColor, mouseOver ? 1.2f : 0.8f);

            using (LinearGradientBrush brush = new LinearGradientBrush(bounds, light, ThemeColor, LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(brush, bounds);
            using (Pen pen = new Pen(ControlPaint.Dark(ThemeColor)))
                e.Graphics.DrawRectangle(pen, bounds);

            TextRenderer.DrawText(e.Graphics, Text, Font, bounds, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }
}
