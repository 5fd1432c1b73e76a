/*
 * Paints a flat Button entirely in OnPaint, choosing colors by state: selected, hovered or plain.
 * Mouse enter and leave set the hover flag and invalidate, which triggers a repaint in the new
 * state. Each paint clears the background and draws an outline only when not selected. It then
 * fills a top strip when selected or hovered, and finally draws an optional icon glyph with the
 * text to its right.
 */
namespace VELROVIK.Codex.Windows.Forms
{
    public class CodexUIButton : Button
    {
        /// <summary>
        /// True between OnMouseEnter and OnMouseLeave; OnPaint reads it for the background color,
        /// for the strip color and for whether the strip shows.
        /// </summary>
        private bool _isHover;

        public Color BackgroundColorActive { get; set; }
        public Color BackgroundColorInactive { get; set; }
        public Color BackgroundColorInactiveHover { get; set; }
        public Color ForgroundColorActive { get; set; }
        public Color ForgroundColorInactive { get; set; }
        public Color InactiveBorderColor { get; set; }
        public bool InactiveBorderLeft { get; set; }
        public bool InactiveBorderRight { get; set; }

        public bool IsIconTextMode { get; set; }
        public string IconTextCharacter { get; set; }
        public Font IconFont { get; set; }
        public float IconMarginLeft { get; set; }
        public float IconMarginTop { get; set; }
        public Color IconForgroundColorActive { get; set; }
        public Color IconForgroundColorInactive { get; set; }
        public Color IconForgroundColorDisabled { get; set; }
        public float TextMarginLeft { get; set; }

        public bool IsSelected { get; set; }
        public float TopSelectedIdicatorHeight { get; set; }
        public Color TopSelectedIdicatorColor { get; set; }
        public Color TopSelectedIdicatorHoverColor { get; set; }

        public bool CloseButtonVisible { get; set; }
        public float CloseButtonSize { get; set; }
        public Color CloseButtonForgroundColorActive { get; set; }
        public Color CloseButtonForgroundColorInactive { get; set; }
        public Color CloseButtonHoverColorActive { get; set; }
        public Color CloseButtonHoverColorInActive { get; set; }
    
        protected override void OnMouseEnter(EventArgs e)
        {
            _isHover = true;
            // Queues a repaint so the hover look appears at once rather than at the next unrelated
            // paint.
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _isHover = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics graphics = e.Graphics;
            // Selection wins over hover: a selected button keeps BackgroundColorActive even under
            // the mouse.
            graphics.Clear(IsSelected ? BackgroundColorActive : _isHover ? BackgroundColorInactiveHover : BackgroundColorInactive);

            // An unselected button always gets top and bottom lines, and side lines only where
            // their flags are set.
            if (!IsSelected)
            {
                using (Pen border = new Pen(InactiveBorderColor))
                {
                    // Coordinates end at Width - 1 and Height - 1 so the lines fall on the last
                    // pixel row and column inside the control.
                    graphics.DrawLine(border, 0, 0, Width - 1, 0);
                    graphics.DrawLine(border, 0, Height - 1, Width - 1, Height - 1);
                    if (InactiveBorderLeft) graphics.DrawLine(border, 0, 0, 0, Height - 1);
                    if (InactiveBorderRight) graphics.DrawLine(border, Width - 1, 0, Width - 1, Height - 1);
                }
            }

            // A height of zero or less turns the strip off; the hover color applies only while not
            // selected.
            if ((IsSelected || _isHover) && TopSelectedIdicatorHeight > 0)
            {
                using (Brush indicator = new SolidBrush(IsSelected ? TopSelectedIdicatorColor : TopSelectedIdicatorHoverColor))
                {
                    // The strip is drawn after the outline, so it covers the top border line where
                    // they overlap.
                    graphics.FillRectangle(indicator, 0, 0, Width, TopSelectedIdicatorHeight);
                }
            }

            // In icon-text mode the glyph comes first and the text follows it at TextMarginLeft.
            float textLeft = TextMarginLeft;
            if (IsIconTextMode)
            {
                // Disabled takes precedence over selection for the glyph color.
                Color iconColor = !Enabled ? IconForgroundColorDisabled : IsSelected ? IconForgroundColorActive : IconForgroundColorInactive;
                using (Brush icon = new SolidBrush(iconColor))
                {
                    graphics.DrawString(IconTextCharacter, IconFont, icon, IconMarginLeft, IconMarginTop);
                }
                // textLeft becomes TextMarginLeft + IconMarginLeft + glyph width, so
                // TextMarginLeft acts as the gap after the glyph; margins 8 and 6 with a 20-pixel
                // glyph put the text at 34.
                textLeft += IconMarginLeft + graphics.MeasureString(IconTextCharacter, IconFont).Width;
            }
            // The cast truncates the start, and the width is clamped at zero: a 30-pixel button
            // with text at 34 gets width 30 - 34 = -4, clamped to 0, not a negative box.
            Rectangle textBounds = new Rectangle((int)textLeft, 0, Math.Max(0, Width - (int)textLeft), Height);
            // The text color follows selection only, not hover or Enabled.
            TextRenderer.DrawText(graphics, Text, Font, textBounds, IsSelected ? ForgroundColorActive : ForgroundColorInactive, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }
}
