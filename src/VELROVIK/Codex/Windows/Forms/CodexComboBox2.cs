namespace VELROVIK.Codex.Windows.Forms
{
    public class CodexComboBox2 : ComboBox
    {
        public Color BorderColor { get; set; }
    }
}
