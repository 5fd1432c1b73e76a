using VELROVIK.Codex.Codex365;
using Xunit;

namespace Codex365Downloader.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainFormShowsVersionDownloadsFolderAndLogo()
        {
            using (var form = new MainForm())
            {
                form.Show();
                Assert.StartsWith("Version : ", form.Controls.Find("Version_Info", true)[0].Text);
                Assert.Equal(Path.Combine(Environment.GetEnvironmentVariable("HOME"), "Downloads"), form.Controls.Find("Edit_DownloadTo", true)[0].Text);
                Assert.NotNull(((PictureBox)form.Controls.Find("CodexLogoImage", true)[0]).Image);
            }
        }
    }
}
