namespace VELROVIK.Codex.Windows.Forms
{
    public class CodexUIButton : Button
    {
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
    }
}
