// Stand-in for the XPanderPanel accordion library, which no package registry serves. It holds only
// the members the main form's designer sets: the list stacks its panels top to bottom in Controls
// order, each shows a caption bar, one panel is expanded and fills the rest, and clicking a caption
// expands that panel and collapses the others.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BSE.Windows.Forms
{
    public enum PanelStyle { Default, Office2007 }

    public class XPanderPanelList : Panel
    {
        public const int CaptionHeight = 25;

        /// <summary>
        /// These two are only stored in this stub and nothing paints with them. In the library, the
        /// list uses its style and gradient when drawing.
        /// </summary>
        public PanelStyle PanelStyle { get; set; }
        public Color GradientBackground { get; set; }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            Rectangle area = DisplayRectangle;
            int free = area.Height - CaptionHeight * (Controls.Count - 1);
            int y = area.Top;
            foreach (Control c in Controls)
            {
                XPanderPanel p = c as XPanderPanel;
                int height = p != null && p.Expand ? Math.Max(free, CaptionHeight) : CaptionHeight;
                c.SetBounds(area.Left, y, area.Width, height);
                y += height;
            }
        }
    }

    public class XPanderPanel : Panel
    {
        private bool expand;

        public Font CaptionFont { get; set; }
        public Color CaptionForeColor { get; set; }
        public Color ColorCaptionGradientBegin { get; set; }
        public Color ColorCaptionGradientMiddle { get; set; }
        public Color ColorCaptionGradientEnd { get; set; }
        /// <summary>
        /// Stored but never drawn in this stub, whereas the library shows the image in the caption
        /// bar.
        /// </summary>
        public Image Image { get; set; }

        public XPanderPanel()
        {
            CaptionFont = SystemFonts.DefaultFont;
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        /// <summary>Expanding a panel collapses its siblings.</summary>
        public bool Expand
        {
            get { return expand; }
            set
            {
                expand = value;
                if (value && Parent != null)
                {
                    foreach (Control c in Parent.Controls)
                    {
                        XPanderPanel other = c as XPanderPanel;
                        if (other != null && other != this && other.expand)
                        {
                            other.expand = false;
                            other.Invalidate();
                        }
                    }
                }
                if (Parent != null)
                {
                    Parent.PerformLayout();
                }
                Invalidate();
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Y < XPanderPanelList.CaptionHeight)
            {
                Expand = true;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle caption = new Rectangle(0, 0, Width, XPanderPanelList.CaptionHeight);
            if (caption.Width <= 0)
            {
                return;
            }
            using (LinearGradientBrush brush = new LinearGradientBrush(caption, ColorCaptionGradientBegin, ColorCaptionGradientEnd, LinearGradientMode.Vertical))
            {
                ColorBlend blend = new ColorBlend();
                blend.Colors = new Color[] { ColorCaptionGradientBegin, ColorCaptionGradientMiddle, ColorCaptionGradientEnd };
                blend.Positions = new float[] { 0f, 0.5f, 1f };
                brush.InterpolationColors = blend;
                e.Graphics.FillRectangle(brush, caption);
            }
            TextRenderer.DrawText(e.Graphics, (expand ? "\u25BC " : "\u25BA ") + Text, CaptionFont, new Rectangle(6, 0, Width - 6, caption.Height), CaptionForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }
}
