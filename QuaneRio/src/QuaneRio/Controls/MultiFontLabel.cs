using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace QuaneRio.Controls
{
    /// <summary>
    /// A label whose Text is split on '|': part i is drawn bold where FontIsBold[i], in ForeColors[i]
    /// </summary>
    public class MultiFontLabel : Label
    {
        public MultiFontLabel()
        {
            FontIsBold = new List<bool>();
            ForeColors = new List<Color>();
        }

        public List<bool> FontIsBold { get; private set; }
        public List<Color> ForeColors { get; private set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            const TextFormatFlags flags = TextFormatFlags.NoPadding | TextFormatFlags.NoPrefix;
            string[] parts = Text.Split('|');
            int x = Padding.Left;

            for (int i = 0; i < parts.Length; i++)
            {
                bool bold = i < FontIsBold.Count ? FontIsBold[i] : Font.Bold;
                Color color = i < ForeColors.Count ? ForeColors[i] : ForeColor;
                using (Font font = new Font(Font, bold ? FontStyle.Bold : FontStyle.Regular))
                {
                    TextRenderer.DrawText(e.Graphics, parts[i], font, new Point(x, Padding.Top), color, flags);
                    // the parts are set apart by a space
                    x += TextRenderer.MeasureText(e.Graphics, parts[i], font, Size.Empty, flags).Width + font.Height / 3;
                }
            }
        }
    }
}
