namespace VELROVIK.Codex.Windows.Forms
{
    public class CodexTextBox : TextBox
    {
        private const int WM_PAINT = 0x000F;

        public Color BorderColor { get; set; }
        public Color ActiveBorderColor { get; set; }
        public string NullText { get; set; }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg != WM_PAINT) return;

            // The border, in ActiveBorderColor while the box has the focus, is drawn over the one the
            // text box painted itself; NullText stands greyed in an empty box.
            using (Graphics graphics = Graphics.FromHwnd(Handle))
            using (Pen border = new Pen(Focused ? ActiveBorderColor : BorderColor))
            {
                graphics.DrawRectangle(border, 0, 0, Width - 1, Height - 1);
                if (TextLength == 0 && !string.IsNullOrEmpty(NullText))
                {
                    TextRenderer.DrawText(graphics, NullText, Font, ClientRectangle, SystemColors.GrayText, TextFormatFlags.VerticalCenter);
                }
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }
    }
}
