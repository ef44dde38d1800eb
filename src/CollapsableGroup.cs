/*
 * A Panel that paints its own caption bar across the top and, when the bar is clicked, toggles
 * between a collapsed height equal to the bar and its expanded height. It also declares an empty
 * NumericUpDown subclass.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MiroTor
{
    /// <summary>A panel under a caption bar; clicking the bar collapses or expands it.</summary>
    public class CollapsableGroup : Panel
    {
        private const int BarHeight = 22;
        private bool collapsed;
        private int expandedHeight;

        public string Caption { get; set; }
        public Color CaptionBarBackColor { get; set; }
        /// <summary>The size to expand to; an empty size keeps the size it had before collapsing.</summary>
        public Size ExpandToSize { get; set; }

        public CollapsableGroup()
        {
            // Top padding of BarHeight keeps docked children below the caption bar.
            Padding = new Padding(0, BarHeight, 0, 0);
            // ResizeRedraw repaints the whole panel on resize, so the bar stretches to the new
            // Width.
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // Clicks at or below y 22 land on the content and do not toggle.
            if (e.Y >= BarHeight)
            {
                return;
            }
            collapsed = !collapsed;
            if (collapsed)
            {
                // Saves the height before collapsing, so expanding can return to it when
                // ExpandToSize has no height.
                expandedHeight = Height;
                Height = BarHeight;
            }
            else
            {
                Height = ExpandToSize.Height > 0 ? ExpandToSize.Height : expandedHeight;
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (SolidBrush bar = new SolidBrush(CaptionBarBackColor))
            {
                e.Graphics.FillRectangle(bar, 0, 0, Width, BarHeight);
            }
            using (Font bold = new Font(Font, FontStyle.Bold))
            {
                // The prefix shows the state: "+" when collapsed, "-" when expanded.
                TextRenderer.DrawText(e.Graphics, (collapsed ? "+ " : "- ") + Caption, bold, new Rectangle(8, 0, Width - 8, BarHeight), Color.White, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
        }
    }

    public class AdvanceNumericUpDown : NumericUpDown
    {
    }
}
