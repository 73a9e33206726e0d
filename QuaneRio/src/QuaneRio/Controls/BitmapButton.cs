using System.Drawing;
using System.Windows.Forms;

namespace QuaneRio.Controls
{
    /// <summary>
    /// A button drawn as an image: ImageNormal, ImageMouseOver while the mouse is over it, ImagePressed while pressed
    /// </summary>
    public class BitmapButton : Button
    {
        private bool mouseOver;
        private bool pressed;

        public Color BorderColor { get; set; }
        public bool FocusRectangleEnabled { get; set; }
        public Color ImageBorderColor { get; set; }
        public bool ImageBorderEnabled { get; set; }
        public bool ImageDropShadow { get; set; }
        public Image ImageFocused { get; set; }
        public Image ImageInactive { get; set; }
        public Image ImageMouseOver { get; set; }
        public Image ImageNormal { get; set; }
        public Image ImagePressed { get; set; }
        public Color InnerBorderColor { get; set; }
        public Color InnerBorderColor_Focus { get; set; }
        public Color InnerBorderColor_MouseOver { get; set; }
        public bool OffsetPressedContent { get; set; }
        public bool StretchImage { get; set; }
        public bool TextDropShadow { get; set; }

        protected override void OnMouseEnter(System.EventArgs e) { mouseOver = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(System.EventArgs e) { mouseOver = false; Invalidate(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { pressed = true; Invalidate(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { pressed = false; Invalidate(); base.OnMouseUp(e); }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            Image image = (pressed ? ImagePressed : null) ?? (mouseOver ? ImageMouseOver : null) ?? ImageNormal;
            if (image == null) return;

            if (StretchImage)
                e.Graphics.DrawImage(image, ClientRectangle);
            else
                e.Graphics.DrawImage(image, (Width - image.Width) / 2, (Height - image.Height) / 2, image.Width, image.Height);
        }
    }
}
