/*
 * Lets the user pick a product, find its download record in a list fetched when the form loads,
 * and download that file into a chosen folder while progress is shown. The load handler fills
 * downloads, the combo box handler turns the chosen index into a product code and sets
 * Current_Download, and the Download button passes that record's file name to Codex365Downloader
 * along with the form itself. IsDownloadInProgress is set and cleared by the three UI state
 * methods and read by the closing handler. ShowProgress_DownloadProgress may be called off the UI
 * thread, so it marshals before touching controls.
 */
using CodexWebSite.Controllers;
using CodexWebSite.Controllers.Caller;
using CodexWebSite.Controllers.Model;
using Codex365.Downloader;
using VELROVIK.Codex.Codex365.AppStateManagement;
using VELROVIK.Codex.Codex365.Properties;
using System.Reflection;

namespace VELROVIK.Codex.Codex365
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Stays null until the awaited fetch in MainForm_LoadAsync finishes, so lookups before
        /// then find nothing.
        /// </summary>
        private List<codex365_downloads> downloads=null;
        /// <summary>
        /// Only the combo box handler assigns this; the download button, the progress update and
        /// the link click all read it, so a new selection changes what all three act on.
        /// </summary>
        private codex365_downloads Current_Download=null;
        private string Icon_Refresh = "\xE117";
        private string Icon_Play = "\xE102";
        private string Icon_OK = "\xE001";
        private string Icon_Pause = "\xE103";
        private string Icon_Cross = "\xE106";
        private string Icon_Stop = "\xE004";
        /// <summary>
        /// Set by DownLoadStartingUI and cleared by DownLoadDoneUI and DownLoadErrorUI;
        /// MainForm_FormClosing uses it to decide whether to ask before closing.
        /// </summary>
        private bool IsDownloadInProgress = false;

        private Color Orange_Light = Color.FromArgb(234, 67, 000);
        private Color Dark_Red = Color.FromArgb(168, 000, 000);
        private Color Dark_Green = Color.FromArgb(016, 124, 016);
        public MainForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the scaled sizes and margins replace the designer
            // values rather than being overwritten by them.
            AdjustDPI();

            _ = app.state.ProductSKU;
        }

        //== DPI Logic ==
        private Padding CodexDPIPading(int left, int top, int right, int bottom)
        {
            // LogicalToDeviceUnits scales a 96-DPI value to the form's DeviceDpi, so at 144 DPI a
            // margin of 16 becomes 24.
            return new Padding(LogicalToDeviceUnits(left), LogicalToDeviceUnits(top), LogicalToDeviceUnits(right), LogicalToDeviceUnits(bottom));
        }
        private Padding CodexDPIPading(Padding padding)
        {
            return new Padding(LogicalToDeviceUnits(padding.Left), LogicalToDeviceUnits(padding.Top), LogicalToDeviceUnits(padding.Right), LogicalToDeviceUnits(padding.Bottom));
        }
        private Size CodexDPISize(int width, int height)
        {
            return new Size(LogicalToDeviceUnits(width), LogicalToDeviceUnits(height));
        }
        private Size CodexDPISize(Size size)
        {
            return new Size(LogicalToDeviceUnits(size.Width), LogicalToDeviceUnits(size.Height));
        }
        public System.Drawing.Bitmap GetCodexLeftIcon(int dpi = 96)
        {
            // Chooses by the form's DeviceDpi: 96 to 125 gives CBlu64, anything above 125 gives
            // CBlu96, and a DPI below 96 falls back to CBlu64; at 144 DPI the result is CBlu96.
            if (DeviceDpi >= 96 && DeviceDpi <= 125) return Resources.CBlu64;
            if(DeviceDpi > 125 && DeviceDpi<=150) return Resources.CBlu96;
            if(DeviceDpi>150 && DeviceDpi <= 200)  return Resources.CBlu96;
            if(DeviceDpi>200 ) return Resources.CBlu96;
            return Resources.CBlu64;
        }
        public void AdjustDPI()
        {
            // All values below are in 96-DPI logical pixels; suspending layout lets the many size
            // and margin changes settle in one pass at ResumeLayout.
            SuspendLayout();
            Codex_Panel1.Height = LogicalToDeviceUnits(87);
            label14.Margin = CodexDPIPading(4, 12, 4, 0);

            this.CodexLogoImage.Image = GetCodexLeftIcon(DeviceDpi);
            CodexLogoImage.Size = CodexDPISize(48, 48);
            CodexLogoImage.Margin = CodexDPIPading(16, 06, 16, 6);


            Version_Info.Margin = CodexDPIPading(12, 04, 12, 4);

            codexComboBox21.Size = CodexDPISize(149, 24);
            codexComboBox21.Margin = CodexDPIPading(12, 12, 12, 12);

            progressBar1.Margin = CodexDPIPading(16, 16, 16, 16);
            ProductLabel.Margin = CodexDPIPading(12, 00, 07, 0);
            Edit_DownloadTo.MaximumSize = CodexDPISize(424, 23);
            Edit_DownloadTo.Size = CodexDPISize(424, 23);
            Edit_DownloadTo.Margin = CodexDPIPading(08, 00, 12, 0);

            Button_DownloadTo.Size = CodexDPISize(138, 24);
            Button_DownloadTo.Margin = CodexDPIPading(12, 03, 12, 3);

            tableLayoutPanel1.Margin = CodexDPIPading(03, 03, 03, 3);
            tableLayoutPanel1.Height = LogicalToDeviceUnits(207);


            Button_Download.Margin = CodexDPIPading(12, 12, 12, 12);
            Button_Download.Size = CodexDPISize(209, 32);
            CopyrightLabel.Margin = CodexDPIPading(12, 0, 2, 3);
            label_priduct_filesize.Margin = CodexDPIPading(12, 6, 7, 6);

            this.label_product_fileinstaller.Margin = CodexDPIPading(12, 6, 7, 6);

            ErrorLabel.Margin = CodexDPIPading(12, 12, 12, 12);


            this.Size = CodexDPISize(677, 452);
            ResumeLayout();
        }
        private void UpdateUI(long latestBytesTransferred)
        {
            // With no record or a size of zero the bar is reset and the method returns early,
            // which also keeps the division below from dividing by zero.
            if (Current_Download == null)
            {
                progressBar1.Value = 0;
                return;
            }
            if (Current_Download.size == 0)
            {
                progressBar1.Value = 0;
                return;
            }
            // Multiplies before dividing so integer division keeps precision: 5,242,880 bytes of
            // 10,485,760 gives 524,288,000 / 10,485,760 = 50. The result must stay within the
            // bar's range of 0 to 100 set in DownLoadStartingUI.
            var precent = (int)((100 * latestBytesTransferred) / Current_Download.size);
            progressBar1.Value = precent;
            ErrorLabel.Text = $"Downloading ... {precent} % - ({latestBytesTransferred}/{Current_Download.size})";



        }
        public void ShowProgress_DownloadProgress(long latestBytesTransferred)
        {
            // Invoke blocks the calling thread until UpdateUI has run on the thread that owns the
            // controls.
            if (this.progressBar1.InvokeRequired || this.ErrorLabel.InvokeRequired)
            {
                progressBar1.Invoke(new MethodInvoker(delegate
                {
                    UpdateUI(latestBytesTransferred);
                }));
            }
            else
            {
                UpdateUI(latestBytesTransferred);
            }
        }
        public void ShowProgress_DownloadDone(long latestBytesTransferred)
        {
        }
        private async void MainForm_LoadAsync(object sender, EventArgs e)
        {
            string version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            Version_Info.Text = "Version : " + version + " ";
            // The folder shown comes from the shared DirectoryConfiguration, so a folder chosen in
            // an earlier session appears here if that configuration keeps it.
            Edit_DownloadTo.Text = DirectoryConfiguration.Instance.DownloadDirectory;

            this.label_product_fileinstaller.Text = "";
            this.label_priduct_filesize.Text = "";
            // Setting the index raises SelectedIndexChanged, which clears the labels and returns
            // at once because index 0 is the empty entry.
            this.codexComboBox21.SelectedIndex = 0;


            // Execution resumes on the UI thread after the await, so the handler call below may
            // update controls directly.
            downloads = await CodexServiceExternalCaller.instance.Codex365DowloadsAsync();
            // A product picked while the list was loading is looked up now.
            codexComboBox21_SelectedIndexChanged(this.codexComboBox21, EventArgs.Empty);

        }
        private void DownLoadStartingUI()
        {
            progressBar1.Value = 0;
            // Maximum of 100 matches the percentage that UpdateUI writes into Value.
            progressBar1.Maximum = 100;
            progressBar1.ForeColor = Color.FromArgb(0, 120, 212);
            // Disabling product choice, folder choice and the download button keeps the record and
            // destination fixed until the download ends.
            this.codexComboBox21.Enabled = false;
            Button_DownloadTo.Enabled = false;
            this.Button_Download.Enabled = false;

            this.ErrorLabel.Text = "Downloading ...";
            this.ErrorLabel.Visible = true;
            this.ErrorLabel.ForeColor = Color.Black;
            IsDownloadInProgress = true;
        }
        private void DownLoadDoneUI()
        {
            this.progressBar1.ForeColor = Color.DarkGreen;
            this.codexComboBox21.Enabled = true;
            this.Button_DownloadTo.Enabled = true;
            this.Button_Download.Enabled = true;

            this.ErrorLabel.Text = "Download Complete";
            this.ErrorLabel.Visible = true;
            this.ErrorLabel.ForeColor = Color.Black;
            IsDownloadInProgress = false;
        }
        private void DownLoadErrorUI(string ErrorText)
        {
            // The caller's message is shown after the word "Error" in red, and the controls are
            // enabled again so the user can retry.
            this.progressBar1.ForeColor = Color.Red;
            this.codexComboBox21.Enabled = true;
            this.Button_DownloadTo.Enabled = true;
            this.Button_Download.Enabled = true;

            this.ErrorLabel.Text = "Error " + ErrorText;
            this.ErrorLabel.Visible = true;
            this.ErrorLabel.ForeColor = Color.Red;
            IsDownloadInProgress = false;
        }
        private async void Button_Download_Click(object sender, EventArgs e)
        {
            // Index zero is the empty entry; a non-zero index with a null record means the list
            // had not loaded or held no record for that product code.
            if (this.codexComboBox21.SelectedIndex == 0 || this.Current_Download == null)
            {
                MessageBox.Show("Please Select Download");
                return;
            }

            // The destination folder is read from DirectoryConfiguration at click time, and the
            // record's file name is used as the local file name.
            var fileDestination = Path.Combine(DirectoryConfiguration.Instance.DownloadDirectory, this.Current_Download.filename);

            Codex365Downloader downloader = new Codex365Downloader(this);
                try
                {
                DownLoadStartingUI();
                this.progressBar1.ForeColor = Color.FromArgb(0, 120, 212);

                // The record's file name serves both as the remote name and as the last part of
                // the local path; any exception from the download is shown through
                // DownLoadErrorUI.
                await downloader.BlobDownloadSample("downloads", this.Current_Download.filename, fileDestination, true);
                DownLoadDoneUI();

                    MessageBox.Show("Download Complete");
                }
                catch (Exception ex)
                {
                    this.IsDownloadInProgress = false;
                DownLoadErrorUI(ex.Message);
                }
        }

        private void Button_DownloadTo_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderDlg = new FolderBrowserDialog();
            // Show the FolderBrowserDialog.
            DialogResult result = folderDlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                Edit_DownloadTo.Text = folderDlg.SelectedPath.ToString();
                // The text box is read-only, so this dialog is the only way to change the folder,
                // and storing it in the shared configuration makes the next download use it.
                DirectoryConfiguration.Instance.DownloadDirectory = Edit_DownloadTo.Text;

            }
        }
        private string GetFileName(string hrefLink)
        {
            if (hrefLink == "") return "";
            // Keeps the part after the last slash, so "a/b/setup.exe" gives "setup.exe" and a link
            // ending in a slash gives an empty name.
            var FileNameArr = hrefLink.Split('/');
            string FileName = "";
            if (FileNameArr.Length > 0)
            {
                FileName = FileNameArr[(FileNameArr.Length - 1)];
            }
            else
            {
                FileName = hrefLink;
            }
            return FileName;
        }

        private void codexComboBox21_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new selection hides the previous status text, forgets the previous record and
            // clears both file labels before the lookup.
            ErrorLabel.Visible = false;
            Current_Download = null;
            this.label_product_fileinstaller.Text = "";
            this.label_priduct_filesize.Text = "";

            if (this.codexComboBox21.SelectedIndex == 0)
            {
                return;
            }

            // Maps the list entries 1 to 4 to product codes in the same order as the items added
            // in the designer; reordering those items requires changing this mapping.
            string productCode = "C365W";
            if (this.codexComboBox21.SelectedIndex == 1) productCode = "C365W";
            if (this.codexComboBox21.SelectedIndex == 2) productCode = "C365S";
            if (this.codexComboBox21.SelectedIndex == 3) productCode = "C365C";
            if (this.codexComboBox21.SelectedIndex == 4) productCode = "DB365"; 
            // Record codes are upper-cased before comparing, so the codes above must stay upper
            // case. If several records match, the first one wins. If none matches, or the list has
            // not loaded, Current_Download stays null from the reset above.
            var Find_Download= downloads?.Where(w => w.application_code.ToUpper() == (productCode)).FirstOrDefault();

           
            if (Find_Download != null)
            {
                var size = Find_Download.size;
                this.label_product_fileinstaller.Text = Find_Download.filename;
                // Divides by 1,048,576 to show megabytes, so 157,286,400 bytes is shown as 150 MB.
                this.label_priduct_filesize.Text = $"size: {size}  ({size / (1024 * 1024)} MB)";
                Current_Download = Find_Download;
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (IsDownloadInProgress)
            {
                // The second button, No, is the default; answering No cancels the close, and when
                // no download is running the form closes without asking.
                if (MessageBox.Show("Download is in process, do you want to exist from Application ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    e.Cancel = true;
                }
                else
                {
                    e.Cancel = false;
                }

            }
        }

        private void label_product_fileinstaller_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Current_Download != null && Current_Download.filename != null)
            { 
            // The link copies the record's uri_azure_us1 to the clipboard instead of opening it,
            // and does nothing until a product with a file name has been resolved.
            Clipboard.SetText(Current_Download.uri_azure_us1);
            }
        }
    }
}
