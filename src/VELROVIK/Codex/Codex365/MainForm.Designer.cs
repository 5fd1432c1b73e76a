namespace VELROVIK.Codex.Codex365
{
    partial class MainForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            CodexTableLayutPanel5 = new VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel();
            CopyrightLabel = new Label();
            Version_Info = new Label();
            codexTableLayutPanel3 = new VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel();
            Codex_Panel1 = new Panel();
            codexTableLayutPanel7 = new VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel();
            label5 = new Label();
            CodexLogoImage = new PictureBox();
            Button_Download = new Button();
            tableLayoutPanel1 = new TableLayoutPanel();
            codexComboBox21 = new VELROVIK.Codex.Windows.Forms.CodexComboBox2();
            ProductLabel = new Label();
            label_priduct_filesize = new Label();
            codexTableLayutPanel1 = new VELROVIK.Codex.Windows.Forms.CodexTableLayutPanel();
            tableLayoutPanel3 = new TableLayoutPanel();
            Edit_DownloadTo = new VELROVIK.Codex.Windows.Forms.CodexTextBox();
            Button_DownloadTo = new VELROVIK.Codex.Windows.Forms.CodexUIButton();
            label13 = new Label();
            label14 = new Label();
            ErrorLabel = new Label();
            progressBar1 = new ProgressBar();
            tableLayoutPanel2 = new TableLayoutPanel();
            tableLayoutPanel4 = new TableLayoutPanel();
            label_product_fileinstaller = new LinkLabel();
            CodexTableLayutPanel5.SuspendLayout();
            Codex_Panel1.SuspendLayout();
            codexTableLayutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)CodexLogoImage).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            SuspendLayout();
            // 
            // CodexTableLayutPanel5
            // 
            CodexTableLayutPanel5.AutoSize = true;
            CodexTableLayutPanel5.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            CodexTableLayutPanel5.ColumnCount = 2;
            CodexTableLayutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            CodexTableLayutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            CodexTableLayutPanel5.Controls.Add(CopyrightLabel, 0, 0);
            CodexTableLayutPanel5.Dock = DockStyle.Bottom;
            CodexTableLayutPanel5.Location = new System.Drawing.Point(0, 376);
            CodexTableLayutPanel5.Margin = new Padding(4, 6, 4, 6);
            CodexTableLayutPanel5.Name = "CodexTableLayutPanel5";
            CodexTableLayutPanel5.RowCount = 1;
            CodexTableLayutPanel5.RowStyles.Add(new RowStyle());
            CodexTableLayutPanel5.Size = new System.Drawing.Size(661, 21);
            CodexTableLayutPanel5.TabIndex = 93;
            // 
            // CopyrightLabel
            // 
            CopyrightLabel.AutoSize = true;
            CodexTableLayutPanel5.SetColumnSpan(CopyrightLabel, 2);
            CopyrightLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            CopyrightLabel.ForeColor = Color.DarkGray;
            CopyrightLabel.Location = new System.Drawing.Point(26, 0);
            CopyrightLabel.Margin = new Padding(26, 0, 4, 6);
            CopyrightLabel.Name = "CopyrightLabel";
            CopyrightLabel.Size = new System.Drawing.Size(320, 15);
            CopyrightLabel.TabIndex = 0;
            CopyrightLabel.Text = "კოდექსი 365 (C) Copyright By 1990-2022 By J. Doe";
            CopyrightLabel.Visible = false;
            // 
            // Version_Info
            // 
            Version_Info.Anchor = AnchorStyles.Left;
            Version_Info.AutoSize = true;
            codexTableLayutPanel7.SetColumnSpan(Version_Info, 2);
            Version_Info.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            Version_Info.ForeColor = Color.WhiteSmoke;
            Version_Info.Location = new System.Drawing.Point(12, 63);
            Version_Info.Margin = new Padding(12, 4, 12, 4);
            Version_Info.Name = "Version_Info";
            Version_Info.Size = new System.Drawing.Size(99, 15);
            Version_Info.TabIndex = 90;
            Version_Info.Text = "Codex_ServerInfo";
            // 
            // codexTableLayutPanel3
            // 
            codexTableLayutPanel3.AutoSize = true;
            codexTableLayutPanel3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            codexTableLayutPanel3.ColumnCount = 3;
            codexTableLayutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            codexTableLayutPanel3.ColumnStyles.Add(new ColumnStyle());
            codexTableLayutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            codexTableLayutPanel3.Dock = DockStyle.Top;
            codexTableLayutPanel3.Location = new System.Drawing.Point(0, 84);
            codexTableLayutPanel3.Margin = new Padding(7, 4, 4, 4);
            codexTableLayutPanel3.Name = "codexTableLayutPanel3";
            codexTableLayutPanel3.RowCount = 2;
            codexTableLayutPanel3.RowStyles.Add(new RowStyle());
            codexTableLayutPanel3.RowStyles.Add(new RowStyle());
            codexTableLayutPanel3.Size = new System.Drawing.Size(661, 0);
            codexTableLayutPanel3.TabIndex = 96;
            // 
            // Codex_Panel1
            // 
            Codex_Panel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Codex_Panel1.BackColor = Color.FromArgb(0, 120, 212);
            Codex_Panel1.Controls.Add(codexTableLayutPanel7);
            Codex_Panel1.Dock = DockStyle.Top;
            Codex_Panel1.ForeColor = Color.White;
            Codex_Panel1.Location = new System.Drawing.Point(0, 0);
            Codex_Panel1.Margin = new Padding(7, 6, 7, 6);
            Codex_Panel1.Name = "Codex_Panel1";
            Codex_Panel1.Size = new System.Drawing.Size(661, 84);
            Codex_Panel1.TabIndex = 100;
            // 
            // codexTableLayutPanel7
            // 
            codexTableLayutPanel7.AutoSize = true;
            codexTableLayutPanel7.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            codexTableLayutPanel7.ColumnCount = 2;
            codexTableLayutPanel7.ColumnStyles.Add(new ColumnStyle());
            codexTableLayutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            codexTableLayutPanel7.Controls.Add(Version_Info, 0, 1);
            codexTableLayutPanel7.Controls.Add(label5, 1, 0);
            codexTableLayutPanel7.Controls.Add(CodexLogoImage, 0, 0);
            codexTableLayutPanel7.Dock = DockStyle.Fill;
            codexTableLayutPanel7.Location = new System.Drawing.Point(0, 0);
            codexTableLayutPanel7.Margin = new Padding(7, 6, 7, 6);
            codexTableLayutPanel7.Name = "codexTableLayutPanel7";
            codexTableLayutPanel7.RowCount = 2;
            codexTableLayutPanel7.RowStyles.Add(new RowStyle());
            codexTableLayutPanel7.RowStyles.Add(new RowStyle());
            codexTableLayutPanel7.Size = new System.Drawing.Size(661, 84);
            codexTableLayutPanel7.TabIndex = 56;
            // 
            // label5
            // 
            label5.Anchor = AnchorStyles.Left;
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            label5.ForeColor = Color.White;
            label5.Location = new System.Drawing.Point(100, 22);
            label5.Margin = new Padding(7, 13, 7, 0);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(259, 25);
            label5.TabIndex = 0;
            label5.Text = "კოდექსი 365 Downloader";
            // 
            // CodexLogoImage
            // 
            CodexLogoImage.Anchor = AnchorStyles.Right;
            CodexLogoImage.Image = (Image)resources.GetObject("CodexLogoImage.Image");
            CodexLogoImage.Location = new System.Drawing.Point(16, 6);
            CodexLogoImage.Margin = new Padding(16, 6, 16, 6);
            CodexLogoImage.Name = "CodexLogoImage";
            CodexLogoImage.Size = new System.Drawing.Size(61, 45);
            CodexLogoImage.TabIndex = 60;
            CodexLogoImage.TabStop = false;
            // 
            // Button_Download
            // 
            Button_Download.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Button_Download.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Button_Download.BackColor = Color.FromArgb(0, 120, 212);
            Button_Download.FlatAppearance.BorderSize = 0;
            Button_Download.FlatAppearance.MouseDownBackColor = Color.FromArgb(0, 100, 192);
            Button_Download.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 130, 222);
            Button_Download.FlatStyle = FlatStyle.Flat;
            Button_Download.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            Button_Download.ForeColor = Color.White;
            Button_Download.Location = new System.Drawing.Point(489, 79);
            Button_Download.Margin = new Padding(12);
            Button_Download.Name = "Button_Download";
            Button_Download.Size = new System.Drawing.Size(160, 32);
            Button_Download.TabIndex = 101;
            Button_Download.Text = "გადმოწერა";
            Button_Download.UseVisualStyleBackColor = false;
            Button_Download.Click += Button_Download_Click;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(codexComboBox21, 1, 1);
            tableLayoutPanel1.Controls.Add(ProductLabel, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Top;
            tableLayoutPanel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 84);
            tableLayoutPanel1.Margin = new Padding(7, 6, 7, 6);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 6;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new System.Drawing.Size(661, 29);
            tableLayoutPanel1.TabIndex = 104;
            // 
            // codexComboBox21
            // 
            codexComboBox21.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            codexComboBox21.BorderColor = Color.FromArgb(0, 120, 212);
            codexComboBox21.DropDownStyle = ComboBoxStyle.DropDownList;
            codexComboBox21.FlatStyle = FlatStyle.Flat;
            codexComboBox21.FormattingEnabled = true;
            codexComboBox21.Items.AddRange(new object[] { "", "კოდექსი 365 Workstation", "კოდექსი 365 Client/Server", "კოდექსი 365 Client Only", "კოდექსი 365 Database" });
            codexComboBox21.Location = new System.Drawing.Point(172, 3);
            codexComboBox21.Name = "codexComboBox21";
            codexComboBox21.Size = new System.Drawing.Size(240, 23);
            codexComboBox21.TabIndex = 110;
            codexComboBox21.SelectedIndexChanged += codexComboBox21_SelectedIndexChanged;
            // 
            // ProductLabel
            // 
            ProductLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            ProductLabel.AutoSize = true;
            ProductLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            ProductLabel.ForeColor = Color.Black;
            ProductLabel.Location = new System.Drawing.Point(12, 7);
            ProductLabel.Margin = new Padding(12, 6, 7, 6);
            ProductLabel.Name = "ProductLabel";
            ProductLabel.Size = new System.Drawing.Size(150, 15);
            ProductLabel.TabIndex = 106;
            ProductLabel.Text = "აირჩიეთ  პროდუქტი:";
            // 
            // label_priduct_filesize
            // 
            label_priduct_filesize.AutoSize = true;
            label_priduct_filesize.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            label_priduct_filesize.Location = new System.Drawing.Point(91, 6);
            label_priduct_filesize.Margin = new Padding(12, 6, 7, 6);
            label_priduct_filesize.Name = "label_priduct_filesize";
            label_priduct_filesize.Size = new System.Drawing.Size(38, 15);
            label_priduct_filesize.TabIndex = 114;
            label_priduct_filesize.Text = "label6";
            // 
            // codexTableLayutPanel1
            // 
            codexTableLayutPanel1.AutoSize = true;
            codexTableLayutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            codexTableLayutPanel1.ColumnCount = 2;
            codexTableLayutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            codexTableLayutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            codexTableLayutPanel1.Dock = DockStyle.Top;
            codexTableLayutPanel1.Location = new System.Drawing.Point(0, 140);
            codexTableLayutPanel1.Margin = new Padding(4, 6, 4, 6);
            codexTableLayutPanel1.Name = "codexTableLayutPanel1";
            codexTableLayutPanel1.RowCount = 1;
            codexTableLayutPanel1.RowStyles.Add(new RowStyle());
            codexTableLayutPanel1.Size = new System.Drawing.Size(661, 0);
            codexTableLayutPanel1.TabIndex = 105;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.AutoSize = true;
            tableLayoutPanel3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel3.ColumnCount = 4;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel3.Controls.Add(Edit_DownloadTo, 1, 5);
            tableLayoutPanel3.Controls.Add(Button_DownloadTo, 3, 5);
            tableLayoutPanel3.Controls.Add(label13, 1, 4);
            tableLayoutPanel3.Controls.Add(label14, 0, 4);
            tableLayoutPanel3.Dock = DockStyle.Top;
            tableLayoutPanel3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            tableLayoutPanel3.Location = new System.Drawing.Point(0, 140);
            tableLayoutPanel3.Margin = new Padding(3, 2, 3, 2);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 7;
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.Size = new System.Drawing.Size(661, 69);
            tableLayoutPanel3.TabIndex = 106;
            // 
            // Edit_DownloadTo
            // 
            Edit_DownloadTo.ActiveBorderColor = Color.FromArgb(0, 120, 215);
            Edit_DownloadTo.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            Edit_DownloadTo.BackColor = Color.White;
            Edit_DownloadTo.BorderColor = Color.FromArgb(102, 102, 102);
            Edit_DownloadTo.BorderStyle = BorderStyle.FixedSingle;
            tableLayoutPanel3.SetColumnSpan(Edit_DownloadTo, 2);
            Edit_DownloadTo.Location = new System.Drawing.Point(67, 42);
            Edit_DownloadTo.Margin = new Padding(8, 0, 8, 0);
            Edit_DownloadTo.Name = "Edit_DownloadTo";
            Edit_DownloadTo.NullText = "";
            Edit_DownloadTo.ReadOnly = true;
            Edit_DownloadTo.Size = new System.Drawing.Size(424, 23);
            Edit_DownloadTo.TabIndex = 95;
            // 
            // Button_DownloadTo
            // 
            Button_DownloadTo.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            Button_DownloadTo.BackgroundColorActive = Color.FromArgb(247, 247, 247);
            Button_DownloadTo.BackgroundColorInactive = Color.FromArgb(206, 206, 206);
            Button_DownloadTo.BackgroundColorInactiveHover = Color.FromArgb(219, 219, 219);
            Button_DownloadTo.BackgroundImageLayout = ImageLayout.None;
            Button_DownloadTo.CloseButtonForgroundColorActive = Color.Black;
            Button_DownloadTo.CloseButtonForgroundColorInactive = Color.Black;
            Button_DownloadTo.CloseButtonHoverColorActive = Color.FromArgb(185, 185, 185);
            Button_DownloadTo.CloseButtonHoverColorInActive = Color.FromArgb(208, 208, 208);
            Button_DownloadTo.CloseButtonSize = 20F;
            Button_DownloadTo.CloseButtonVisible = false;
            Button_DownloadTo.FlatStyle = FlatStyle.Flat;
            Button_DownloadTo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            Button_DownloadTo.ForgroundColorActive = Color.Black;
            Button_DownloadTo.ForgroundColorInactive = Color.Black;
            Button_DownloadTo.IconFont = new System.Drawing.Font("Segoe UI Symbol", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            Button_DownloadTo.IconForgroundColorActive = Color.FromArgb(192, 64, 0);
            Button_DownloadTo.IconForgroundColorDisabled = Color.Gray;
            Button_DownloadTo.IconForgroundColorInactive = Color.FromArgb(192, 64, 0);
            Button_DownloadTo.IconMarginLeft = 8F;
            Button_DownloadTo.IconMarginTop = 8F;
            Button_DownloadTo.IconTextCharacter = "\uE188";
            Button_DownloadTo.ImageAlign = ContentAlignment.MiddleLeft;
            Button_DownloadTo.ImageIndex = 0;
            Button_DownloadTo.ImageKey = null;
            Button_DownloadTo.InactiveBorderColor = Color.FromArgb(185, 185, 185);
            Button_DownloadTo.InactiveBorderLeft = false;
            Button_DownloadTo.InactiveBorderRight = false;
            Button_DownloadTo.IsIconTextMode = true;
            Button_DownloadTo.IsSelected = false;
            Button_DownloadTo.Location = new System.Drawing.Point(511, 42);
            Button_DownloadTo.Margin = new Padding(12, 3, 12, 3);
            Button_DownloadTo.Name = "Button_DownloadTo";
            Button_DownloadTo.Size = new System.Drawing.Size(138, 24);
            Button_DownloadTo.TabIndex = 39;
            Button_DownloadTo.Text = "არჩევა";
            Button_DownloadTo.TextMarginLeft = 8F;
            Button_DownloadTo.TopSelectedIdicatorColor = Color.FromArgb(185, 185, 185);
            Button_DownloadTo.TopSelectedIdicatorHeight = 0F;
            Button_DownloadTo.TopSelectedIdicatorHoverColor = Color.FromArgb(185, 185, 185);
            Button_DownloadTo.UseVisualStyleBackColor = true;
            Button_DownloadTo.Click += Button_DownloadTo_Click;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.BackColor = Color.White;
            tableLayoutPanel3.SetColumnSpan(label13, 2);
            label13.Location = new System.Drawing.Point(71, 24);
            label13.Margin = new Padding(12, 24, 3, 0);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(66, 15);
            label13.TabIndex = 29;
            label13.Text = "ჩაიწეროს";
            // 
            // label14
            // 
            label14.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Segoe UI Symbol", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            label14.ForeColor = Color.FromArgb(0, 90, 158);
            label14.Location = new System.Drawing.Point(3, 12);
            label14.Margin = new Padding(3, 12, 3, 0);
            label14.Name = "label14";
            label14.RightToLeft = RightToLeft.No;
            tableLayoutPanel3.SetRowSpan(label14, 2);
            label14.Size = new System.Drawing.Size(53, 57);
            label14.TabIndex = 30;
            label14.Text = "\uE19C";
            // 
            // ErrorLabel
            // 
            ErrorLabel.AutoSize = true;
            ErrorLabel.FlatStyle = FlatStyle.Flat;
            ErrorLabel.ForeColor = Color.Maroon;
            ErrorLabel.Location = new System.Drawing.Point(0, 0);
            ErrorLabel.Margin = new Padding(0);
            ErrorLabel.Name = "ErrorLabel";
            ErrorLabel.Padding = new Padding(12);
            ErrorLabel.Size = new System.Drawing.Size(79, 37);
            ErrorLabel.TabIndex = 107;
            ErrorLabel.Text = "ErrorLabel";
            ErrorLabel.Visible = false;
            // 
            // progressBar1
            // 
            progressBar1.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            progressBar1.ForeColor = Color.FromArgb(0, 120, 212);
            progressBar1.Location = new System.Drawing.Point(16, 53);
            progressBar1.Margin = new Padding(16, 16, 16, 3);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new System.Drawing.Size(629, 11);
            progressBar1.TabIndex = 108;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.AutoSize = true;
            tableLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel2.ColumnCount = 1;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.Controls.Add(progressBar1, 0, 1);
            tableLayoutPanel2.Controls.Add(Button_Download, 0, 2);
            tableLayoutPanel2.Controls.Add(ErrorLabel, 0, 0);
            tableLayoutPanel2.Dock = DockStyle.Top;
            tableLayoutPanel2.Location = new System.Drawing.Point(0, 209);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 3;
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.Size = new System.Drawing.Size(661, 123);
            tableLayoutPanel2.TabIndex = 109;
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.AutoSize = true;
            tableLayoutPanel4.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel4.ColumnCount = 2;
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel4.Controls.Add(label_product_fileinstaller, 0, 0);
            tableLayoutPanel4.Controls.Add(label_priduct_filesize, 1, 0);
            tableLayoutPanel4.Dock = DockStyle.Top;
            tableLayoutPanel4.Location = new System.Drawing.Point(0, 113);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 2;
            tableLayoutPanel4.RowStyles.Add(new RowStyle());
            tableLayoutPanel4.RowStyles.Add(new RowStyle());
            tableLayoutPanel4.Size = new System.Drawing.Size(661, 27);
            tableLayoutPanel4.TabIndex = 110;
            // 
            // label_product_fileinstaller
            // 
            label_product_fileinstaller.ActiveLinkColor = Color.FromArgb(0, 90, 158);
            label_product_fileinstaller.AutoSize = true;
            label_product_fileinstaller.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            label_product_fileinstaller.LinkBehavior = LinkBehavior.HoverUnderline;
            label_product_fileinstaller.LinkColor = Color.FromArgb(0, 90, 158);
            label_product_fileinstaller.Location = new System.Drawing.Point(12, 6);
            label_product_fileinstaller.Margin = new Padding(12, 6, 7, 6);
            label_product_fileinstaller.Name = "label_product_fileinstaller";
            label_product_fileinstaller.Size = new System.Drawing.Size(60, 15);
            label_product_fileinstaller.TabIndex = 111;
            label_product_fileinstaller.TabStop = true;
            label_product_fileinstaller.Text = "linkLabel1";
            label_product_fileinstaller.UseWaitCursor = true;
            label_product_fileinstaller.VisitedLinkColor = Color.FromArgb(0, 90, 158);
            label_product_fileinstaller.LinkClicked += label_product_fileinstaller_LinkClicked;
            // 
            // MainForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            BackColor = Color.White;
            ClientSize = new System.Drawing.Size(661, 397);
            Controls.Add(tableLayoutPanel2);
            Controls.Add(tableLayoutPanel3);
            Controls.Add(codexTableLayutPanel1);
            Controls.Add(CodexTableLayutPanel5);
            Controls.Add(tableLayoutPanel4);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(codexTableLayutPanel3);
            Controls.Add(Codex_Panel1);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(7, 6, 7, 6);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "MainForm";
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Codex 365 Downloader";
            FormClosing += MainForm_FormClosing;
            Load += MainForm_LoadAsync;
            CodexTableLayutPanel5.ResumeLayout(false);
            CodexTableLayutPanel5.PerformLayout();
            Codex_Panel1.ResumeLayout(false);
            Codex_Panel1.PerformLayout();
            codexTableLayutPanel7.ResumeLayout(false);
            codexTableLayutPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)CodexLogoImage).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private Windows.Forms.CodexTableLayutPanel CodexTableLayutPanel5;
        private Label Version_Info;
        private Windows.Forms.CodexTableLayutPanel codexTableLayutPanel3;
        private Panel Codex_Panel1;
        private Windows.Forms.CodexTableLayutPanel codexTableLayutPanel7;
        private Label label5;
        private PictureBox CodexLogoImage;
        private Button Button_Download;
        private TableLayoutPanel tableLayoutPanel1;
        private Label ProductLabel;
        private Windows.Forms.CodexTableLayutPanel codexTableLayutPanel1;
        private TableLayoutPanel tableLayoutPanel3;
        private Windows.Forms.CodexTextBox Edit_DownloadTo;
        private Windows.Forms.CodexUIButton Button_DownloadTo;
        private Label label13;
        private Label label14;
        private Label ErrorLabel;
        private ProgressBar progressBar1;
        private TableLayoutPanel tableLayoutPanel2;
        private Windows.Forms.CodexComboBox2 codexComboBox21;
        private Label label_priduct_filesize;
        private TableLayoutPanel tableLayoutPanel4;
        private LinkLabel label_product_fileinstaller;
        private Label CopyrightLabel;
    }
}
