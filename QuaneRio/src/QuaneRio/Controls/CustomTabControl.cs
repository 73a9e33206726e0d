using System.Drawing;
using System.Windows.Forms;

namespace QuaneRio.Controls
{
    /// <summary>
    /// A TabControl whose tab strip can be hidden, so that pages change only through SelectedIndex
    /// </summary>
    public class CustomTabControl : TabControl
    {
        private bool headerVisible = true;

        public bool HeaderVisible
        {
            get { return headerVisible; }
            set
            {
                headerVisible = value;
                PerformLayout();
                Invalidate();
            }
        }

        public override Rectangle DisplayRectangle
        {
            get { return headerVisible ? base.DisplayRectangle : new Rectangle(Point.Empty, ClientSize); }
        }

        protected override void WndProc(ref Message m)
        {
            // TCM_ADJUSTRECT: no room for the tabs where the header is hidden
            if (m.Msg == 0x1328 && !headerVisible && !DesignMode)
                m.Result = (System.IntPtr)1;
            else
                base.WndProc(ref m);
        }
    }
}
