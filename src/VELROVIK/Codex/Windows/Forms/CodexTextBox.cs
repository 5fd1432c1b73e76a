namespace VELROVIK.Codex.Windows.Forms
{
    public class CodexTextBox : TextBox
    {
        public Color BorderColor { get; set; }
        public Color ActiveBorderColor { get; set; }
        public string NullText { get; set; }
    }
}
