/*
 * Draws a one-pixel rectangle in BorderColor around a ComboBox after every WM_PAINT the base
 * control has handled.
 */
namespace VELROVIK.Codex.Windows.Forms
{
    public class CodexComboBox2 : ComboBox
    {
        private const int WM_PAINT = 0x000F;

        public Color BorderColor { get; set; }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg != WM_PAINT) return;

            // The border is drawn over the one the combo painted itself.
            using (Graphics graphics = Graphics.FromHwnd(Handle))
            using (Pen border = new Pen(BorderColor))
            {
                // Width - 1 and Height - 1 keep the right and bottom edges inside the control,
                // since DrawRectangle spans width + 1 pixels.
                graphics.DrawRectangle(border, 0, 0, Width - 1, Height - 1);
            }
        }
    }
}
