/*
 * Declares a TableLayoutPanel subtype that adds no members or behavior.
 */
namespace VELROVIK.Codex.Windows.Forms
{
    public class CodexTableLayutPanel : TableLayoutPanel
    {
    }
}
