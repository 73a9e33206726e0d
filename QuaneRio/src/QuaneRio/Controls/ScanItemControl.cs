using System.Drawing;
using System.Windows.Forms;
using QuaneRio.Framework;

namespace QuaneRio.Controls
{
    /// <summary>
    /// One plugin on the scan page: its name, its state and the count of problems it found
    /// </summary>
    public class ScanItemControl : UserControl
    {
        private string itemText = "";
        private ScanItemStatus status = ScanItemStatus.Unknown;
        private int errorCount;

        public ScanItemControl()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public string ItemText
        {
            get { return itemText; }
            set { itemText = value; Invalidate(); }
        }

        public ScanItemStatus Status
        {
            get { return status; }
            set { status = value; Invalidate(); }
        }

        public int ErrorCount
        {
            get { return errorCount; }
            set { errorCount = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Color color = status == ScanItemStatus.Scanning ? Color.Orange
                : status == ScanItemStatus.ScanError ? Color.Red
                : status == ScanItemStatus.ScanOK ? Color.Green : Color.Silver;
            int size = Height / 2;

            using (SolidBrush brush = new SolidBrush(color))
                e.Graphics.FillEllipse(brush, 4, (Height - size) / 2, size, size);

            Rectangle text = new Rectangle(size + 10, 0, Width - size - 10, Height);
            TextRenderer.DrawText(e.Graphics, itemText, Font, text, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            if (status != ScanItemStatus.Unknown || errorCount > 0)
                TextRenderer.DrawText(e.Graphics, errorCount.ToString(), Font, new Rectangle(text.X, 0, text.Width - 4, Height),
                    errorCount > 0 ? Color.Red : ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }
    }
}
