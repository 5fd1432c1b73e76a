/*
 * Drives MainForm end to end with xunit against local stub services. A class fixture writes three
 * random installers and publishes each through publish.js, keeping the workstation URL. Each test
 * then builds a fresh form and blocks until its private downloads field is filled. The tests work
 * the controls by name and check labels, written files, the shared download setting and the
 * clipboard. A Windows Forms timer records message-box text and clicks through visible dialogs, so
 * modal calls return; Dispose restores the download setting.
 */
using System.Diagnostics;
using System.Reflection;
using Microsoft.Azure.Storage;
using Microsoft.Azure.Storage.Blob;
using VELROVIK.Codex.Codex365;
using Xunit;

namespace Codex365Downloader.Tests
{
    // Installers that the tests publish with stubs/publish.js before the first form loads the list.
    public class Installers
    {
        /// <summary>
        /// A unique temp folder per fixture; the files written here are the originals that the
        /// download test compares against.
        /// </summary>
        public readonly string Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        public readonly string WorkstationUrl;

        public Installers()
        {
            // 3 * 1024 * 1024 + 5 is 3145733 bytes, the size the picking test expects, shown
            // rounded as 3 MB.
            WorkstationUrl = Publish("C365W", "codex365-workstation-test.exe", 3 * 1024 * 1024 + 5);
            // The other two URLs are not kept; tests reach these installers only by their
            // positions, 2 for server and 3 for client, in the combo box.
            Publish("C365S", "codex365-server-test.exe", 2500000);
            Publish("C365C", "codex365-client-test.exe", 1000);
        }

        private string Publish(string code, string fileName, int size)
        {
            var bytes = new byte[size];
            // Random content means the byte-for-byte comparison after a download can pass only for
            // this very file.
            new Random().NextBytes(bytes);
            File.WriteAllBytes(Path.Combine(Folder, fileName), bytes);

            // Climbs parent folders from the test binaries until one holds stubs/publish.js, which
            // becomes node's working directory; if none does, Parent turns null and the loop
            // throws.
            var stubs = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(stubs.FullName, "stubs", "publish.js"))) stubs = stubs.Parent;
            // The file path is quoted so a temp path with spaces stays one argument;
            // UseShellExecute must be false to redirect standard output.
            var node = Process.Start(new ProcessStartInfo("node", $"stubs/publish.js {code} \"{Path.Combine(Folder, fileName)}\"")
            {
                WorkingDirectory = stubs.FullName,
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // The trimmed standard output is taken as the URL; reading it to the end before
            // WaitForExit keeps a full pipe from blocking the child.
            var url = node.StandardOutput.ReadToEnd().Trim();
            node.WaitForExit();
            // A non-zero exit fails fixture construction and so every test in the class.
            Assert.Equal(0, node.ExitCode);
            return url;
        }
    }

    // MainForm as Program opens it, against the services that stubs/services.sh starts. A timer answers
    // the message boxes and the folder dialog that the form opens, so that nothing blocks.
    public class MainFormTests : IClassFixture<Installers>, IDisposable
    {
        private readonly Installers installers;
        /// <summary>
        /// Each test gets its own empty folder, so the emptiness check sees only what that test
        /// wrote.
        /// </summary>
        private readonly string downloadFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        /// <summary>
        /// Captured before any test changes the shared DirectoryConfiguration.Instance, so Dispose
        /// can put it back.
        /// </summary>
        private readonly string defaultDownloadDirectory = DirectoryConfiguration.Instance.DownloadDirectory;
        private readonly List<string> messages = new List<string>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so it keeps firing inside a modal dialog's
        /// message loop; that is how it reaches dialogs opened from PerformClick or Close.
        /// </summary>
        private readonly System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer { Interval = 50 };
        private readonly MainForm form;

        public MainFormTests(Installers installers)
        {
            this.installers = installers;
            // Makes work posted to the current context run on this thread when WaitFor or a dialog
            // loop pumps messages.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            form = new MainForm();
            answerer.Tick += (sender, e) =>
            {
                // ToList snapshots the open forms, because clicking a button closes a dialog and
                // changes Application.OpenForms during the loop.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => !(f is MainForm) && f.Visible).ToList())
                {
                    // msgbox_text is read as a private field; on a form without it, ?. yields null
                    // and a null entry is recorded.
                    messages.Add((string)dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(dialog));
                    // The folder dialog: pick Mono's "Personal" node, the home folder, and press OK.
                    // A message box: press No where it has one, else OK.
                    var tree = dialog.Controls.OfType<TreeView>().FirstOrDefault();
                    // The folder test that expects HOME depends on this first child of the first
                    // root node.
                    if (tree != null) tree.SelectedNode = tree.Nodes[0].Nodes[0];
                    ((IButtonControl)(tree != null ? dialog.AcceptButton : dialog.CancelButton ?? dialog.AcceptButton)).PerformClick();
                }
            };
            // Started before Show so that dialogs raised while the form loads are answered too.
            answerer.Start();
            form.Show();
            // Blocks until the private downloads field is non-null, so every test except the early
            // form below starts from a loaded list.
            WaitFor(() => typeof(MainForm).GetField("downloads", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form) != null);
        }

        public void Dispose()
        {
            // DirectoryConfiguration.Instance is shared, so restoring DownloadDirectory keeps one
            // test's folder from leaking into the next.
            answerer.Dispose();
            form.Dispose();
            DirectoryConfiguration.Instance.DownloadDirectory = defaultDownloadDirectory;
        }

        private T Find<T>(string name) where T : Control
        {
            // Searches nested controls too; an unknown name leaves the array empty and the index
            // throws.
            return (T)form.Controls.Find(name, true)[0];
        }

        private static void WaitFor(Func<bool> condition)
        {
            var clock = Stopwatch.StartNew();
            // Polls every 10 ms while DoEvents pumps messages, so the form's UI-thread work and
            // the answerer keep running; after 60 seconds the assert fails the test.
            while (!condition())
            {
                Assert.True(clock.Elapsed < TimeSpan.FromSeconds(60), "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        [Fact]
        public void StartShowsVersionDownloadsFolderAndLogo()
        {
            Assert.StartsWith("Version : ", Find<Label>("Version_Info").Text);
            // Expects the default download box to be HOME followed by Downloads.
            Assert.Equal(Path.Combine(Environment.GetEnvironmentVariable("HOME"), "Downloads"), Find<TextBox>("Edit_DownloadTo").Text);
            Assert.NotNull(Find<PictureBox>("CodexLogoImage").Image);
        }

        [Fact]
        public void PickingAProductShowsItsInstallerAndTheBlankEntryOrNoRecordClearsIt()
        {
            var combo = Find<ComboBox>("codexComboBox21");
            var fileName = Find<LinkLabel>("label_product_fileinstaller");
            var fileSize = Find<Label>("label_priduct_filesize");

            // Index 1 is the workstation installer: 3145733 / 1048576 is just over 3, so the label
            // reads 3 MB.
            combo.SelectedIndex = 1;
            Assert.Equal("codex365-workstation-test.exe", fileName.Text);
            Assert.Equal("size: 3145733  (3 MB)", fileSize.Text);

            // Index 0 is the blank entry and clears both labels.
            combo.SelectedIndex = 0;
            Assert.Equal("", fileName.Text + fileSize.Text);

            combo.SelectedIndex = 1;
            // Index 4 has no published installer; picking it right after a valid pick must still
            // clear both labels.
            combo.SelectedIndex = 4;
            Assert.Equal("", fileName.Text + fileSize.Text);

            // A pick made before the list has loaded is looked up once it has.
            using (var early = new MainForm())
            {
                // Shown without waiting, so downloads is still null at the pick and the label must
                // fill in once loading finishes.
                early.Show();
                Assert.Null(typeof(MainForm).GetField("downloads", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(early));
                ((ComboBox)early.Controls.Find("codexComboBox21", true)[0]).SelectedIndex = 1;
                WaitFor(() => early.Controls.Find("label_product_fileinstaller", true)[0].Text == "codex365-workstation-test.exe");
            }
        }

        [Fact]
        public void DownloadWritesTheInstallerAndClosingMeanwhileAsksFirst()
        {
            // Index 2 is the server installer of 2500000 bytes.
            DirectoryConfiguration.Instance.DownloadDirectory = downloadFolder;
            Find<ComboBox>("codexComboBox21").SelectedIndex = 2;
            Find<Button>("Button_Download").PerformClick();

            // Closing mid-download raises the confirmation, and the answerer presses No, so the
            // form stays visible.
            form.Close();
            Assert.Equal(new[] { "Download is in process, do you want to exist from Application ?" }, messages);
            Assert.True(form.Visible);

            // The second message is the completion box, answered with OK.
            WaitFor(() => messages.Count == 2);
            Assert.Equal("Download Complete", messages[1]);
            Assert.Equal("Download Complete", Find<Label>("ErrorLabel").Text);
            Assert.Equal(100, Find<ProgressBar>("progressBar1").Value);
            // The downloaded file must equal the fixture's original byte for byte.
            Assert.Equal(File.ReadAllBytes(Path.Combine(installers.Folder, "codex365-server-test.exe")), File.ReadAllBytes(Path.Combine(downloadFolder, "codex365-server-test.exe")));
        }

        [Fact]
        public void DownloadWithNothingPickedOrNoRecordAsksForAPickAndWritesNothing()
        {
            DirectoryConfiguration.Instance.DownloadDirectory = downloadFolder;
            // The first click has nothing picked and the second has index 4, which has no
            // installer; both give the same prompt and no file is written.
            Find<Button>("Button_Download").PerformClick();
            Find<ComboBox>("codexComboBox21").SelectedIndex = 4;
            Find<Button>("Button_Download").PerformClick();

            Assert.Equal(new[] { "Please Select Download", "Please Select Download" }, messages);
            Assert.Empty(Directory.GetFiles(downloadFolder));
        }

        [Fact]
        public void DownloadOfABlobGoneFromStorageEndsInRedError()
        {
            DirectoryConfiguration.Instance.DownloadDirectory = downloadFolder;
            // Deletes the client blob from the development storage account's downloads container
            // before index 3 is picked, so that download fails.
            CloudStorageAccount.DevelopmentStorageAccount.CreateCloudBlobClient().GetContainerReference("downloads").GetBlockBlobReference("codex365-client-test.exe").Delete();
            Find<ComboBox>("codexComboBox21").SelectedIndex = 3;
            Find<Button>("Button_Download").PerformClick();

            var status = Find<Label>("ErrorLabel");
            // After the failure the status must be red, and the combo and both buttons enabled
            // again.
            WaitFor(() => status.Text.StartsWith("Error "));
            Assert.Equal(Color.Red, status.ForeColor);
            Assert.True(Find<ComboBox>("codexComboBox21").Enabled && Find<Button>("Button_Download").Enabled && Find<Button>("Button_DownloadTo").Enabled);
        }

        [Fact]
        public void ChoosingAFolderStoresItInTheBoxAndTheConfiguration()
        {
            // The answerer selects the first child node and presses the accept button, so HOME is
            // expected in both the box and the setting.
            Find<Button>("Button_DownloadTo").PerformClick();

            Assert.Equal(Environment.GetEnvironmentVariable("HOME"), Find<TextBox>("Edit_DownloadTo").Text);
            Assert.Equal(Environment.GetEnvironmentVariable("HOME"), DirectoryConfiguration.Instance.DownloadDirectory);
        }

        [Fact]
        public void ClickingTheFileNameCopiesItsLink()
        {
            Find<ComboBox>("codexComboBox21").SelectedIndex = 1;
            var link = Find<LinkLabel>("label_product_fileinstaller");
            // OnLinkClicked is protected, so a click on the first link is simulated through
            // reflection.
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });

            // The clipboard must hold the URL that publish.js printed for the workstation
            // installer.
            Assert.Equal(installers.WorkstationUrl, Clipboard.GetText());
        }
    }
}
