namespace ZalleDex
{
    partial class ZalleDex
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {


            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZalleDex));
            this.picRenrotra = new System.Windows.Forms.PictureBox();
            this.btnOPen = new System.Windows.Forms.Button();
            this.chkBoxFilterHeader = new System.Windows.Forms.CheckBox();
            this.chkBoxFilterTime = new System.Windows.Forms.CheckBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.txtBoxPreview = new System.Windows.Forms.TextBox();
            this.lblOriginal = new System.Windows.Forms.Label();
            this.btnCreate = new System.Windows.Forms.Button();
            this.txtBoxOriginal = new System.Windows.Forms.TextBox();
            this.lblPreview = new System.Windows.Forms.Label();
            this.btnPreview = new System.Windows.Forms.Button();
            this.cmbBoxSamples = new System.Windows.Forms.ComboBox();
            this.llSamples = new System.Windows.Forms.Label();
            this.btnInfo = new System.Windows.Forms.Button();
            this.cmbBoxRounding = new System.Windows.Forms.ComboBox();
            this.lblRounding = new System.Windows.Forms.Label();
            this.lblBytes = new System.Windows.Forms.Label();
            this.numUDBytes = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.numUDOutputBytes = new System.Windows.Forms.NumericUpDown();
            this.lblOutputBytes = new System.Windows.Forms.Label();
            this.chkSigned = new System.Windows.Forms.CheckBox();
            this.cmbFileType = new System.Windows.Forms.ComboBox();
            this.cmbOutputFile = new System.Windows.Forms.ComboBox();
            this.picBoxOrg = new System.Windows.Forms.PictureBox();
            this.btnReload = new System.Windows.Forms.Button();
            this.btnDonate = new System.Windows.Forms.Button();
            this.lblWindowIn = new System.Windows.Forms.Label();
            this.rBtnViewInByte = new System.Windows.Forms.RadioButton();
            this.rBtnViewInInput = new System.Windows.Forms.RadioButton();
            this.chkBigEndianIn = new System.Windows.Forms.CheckBox();
            this.chkBigEndianOut = new System.Windows.Forms.CheckBox();
            this.btnReduce = new System.Windows.Forms.Button();
            this.btnRangeConverter = new System.Windows.Forms.Button();
            this.txtRangeMax = new System.Windows.Forms.TextBox();
            this.txtRangeMin = new System.Windows.Forms.TextBox();
            this.numUDReduce = new System.Windows.Forms.NumericUpDown();
            this.btnGraphDisplay = new System.Windows.Forms.Button();
            this.lblLines = new System.Windows.Forms.Label();
            this.lblMin = new System.Windows.Forms.Label();
            this.lblMax = new System.Windows.Forms.Label();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.grpBoxSpecials = new System.Windows.Forms.GroupBox();
            this.lblReduceBytes = new System.Windows.Forms.Label();
            this.lblRangeMax = new System.Windows.Forms.Label();
            this.lblRangeMin = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picRenrotra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUDBytes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUDOutputBytes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxOrg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUDReduce)).BeginInit();
            this.grpBoxSpecials.SuspendLayout();
            this.SuspendLayout();
            // 
            // picRenrotra
            // 
            this.picRenrotra.Image = ((System.Drawing.Image)(resources.GetObject("picRenrotra.Image")));
            this.picRenrotra.Location = new System.Drawing.Point(463, 604);
            this.picRenrotra.Name = "picRenrotra";
            this.picRenrotra.Size = new System.Drawing.Size(233, 100);
            this.picRenrotra.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picRenrotra.TabIndex = 0;
            this.picRenrotra.TabStop = false;
            this.toolTip.SetToolTip(this.picRenrotra, "www.renrotra.example");
            this.picRenrotra.Click += new System.EventHandler(this.picRenrotra_Click);
            // 
            // btnOPen
            // 
            this.btnOPen.Location = new System.Drawing.Point(58, 131);
            this.btnOPen.Name = "btnOPen";
            this.btnOPen.Size = new System.Drawing.Size(75, 23);
            this.btnOPen.TabIndex = 1;
            this.btnOPen.Text = "Open file";
            this.toolTip.SetToolTip(this.btnOPen, "Choose file to be opened");
            this.btnOPen.UseVisualStyleBackColor = true;
            this.btnOPen.Click += new System.EventHandler(this.btnOPen_Click);
            // 
            // chkBoxFilterHeader
            // 
            this.chkBoxFilterHeader.AutoSize = true;
            this.chkBoxFilterHeader.Location = new System.Drawing.Point(463, 49);
            this.chkBoxFilterHeader.Name = "chkBoxFilterHeader";
            this.chkBoxFilterHeader.Size = new System.Drawing.Size(112, 21);
            this.chkBoxFilterHeader.TabIndex = 2;
            this.chkBoxFilterHeader.Text = "Filter Header";
            this.toolTip.SetToolTip(this.chkBoxFilterHeader, "Check if header is not wanted");
            this.chkBoxFilterHeader.UseVisualStyleBackColor = true;
            this.chkBoxFilterHeader.Visible = false;
            // 
            // chkBoxFilterTime
            // 
            this.chkBoxFilterTime.AutoSize = true;
            this.chkBoxFilterTime.Location = new System.Drawing.Point(463, 77);
            this.chkBoxFilterTime.Name = "chkBoxFilterTime";
            this.chkBoxFilterTime.Size = new System.Drawing.Size(173, 21);
            this.chkBoxFilterTime.TabIndex = 3;
            this.chkBoxFilterTime.Text = "Filter unused variables";
            this.toolTip.SetToolTip(this.chkBoxFilterTime, "Remove not used fields");
            this.chkBoxFilterTime.UseVisualStyleBackColor = true;
            this.chkBoxFilterTime.Visible = false;
            // 
            // txtBoxPreview
            // 
            this.txtBoxPreview.BackColor = System.Drawing.Color.White;
            this.txtBoxPreview.Location = new System.Drawing.Point(463, 218);
            this.txtBoxPreview.Multiline = true;
            this.txtBoxPreview.Name = "txtBoxPreview";
            this.txtBoxPreview.ReadOnly = true;
            this.txtBoxPreview.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtBoxPreview.Size = new System.Drawing.Size(300, 235);
            this.txtBoxPreview.TabIndex = 5;
            this.toolTip.SetToolTip(this.txtBoxPreview, "After pressing preview, edited data");
            this.txtBoxPreview.WordWrap = false;
            // 
            // lblOriginal
            // 
            this.lblOriginal.AutoSize = true;
            this.lblOriginal.Location = new System.Drawing.Point(47, 198);
            this.lblOriginal.Name = "lblOriginal";
            this.lblOriginal.Size = new System.Drawing.Size(52, 17);
            this.lblOriginal.TabIndex = 6;
            this.lblOriginal.Text = "No File";
            this.toolTip.SetToolTip(this.lblOriginal, "Openend filename");
            // 
            // btnCreate
            // 
            this.btnCreate.Enabled = false;
            this.btnCreate.Location = new System.Drawing.Point(688, 172);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(75, 23);
            this.btnCreate.TabIndex = 7;
            this.btnCreate.Text = "Create";
            this.toolTip.SetToolTip(this.btnCreate, "Create file based upon choosen actions");
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // txtBoxOriginal
            // 
            this.txtBoxOriginal.AllowDrop = true;
            this.txtBoxOriginal.BackColor = System.Drawing.Color.White;
            this.txtBoxOriginal.Location = new System.Drawing.Point(58, 218);
            this.txtBoxOriginal.Multiline = true;
            this.txtBoxOriginal.Name = "txtBoxOriginal";
            this.txtBoxOriginal.ReadOnly = true;
            this.txtBoxOriginal.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtBoxOriginal.Size = new System.Drawing.Size(300, 235);
            this.txtBoxOriginal.TabIndex = 8;
            this.toolTip.SetToolTip(this.txtBoxOriginal, "Original read data(max 200 lines)\r\nTip : Drag and drop file here.");
            this.txtBoxOriginal.WordWrap = false;
            this.txtBoxOriginal.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtBoxOriginal_DragDrop);
            this.txtBoxOriginal.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtBoxOriginal_DragEnter);
            // 
            // lblPreview
            // 
            this.lblPreview.AutoSize = true;
            this.lblPreview.Location = new System.Drawing.Point(579, 199);
            this.lblPreview.Name = "lblPreview";
            this.lblPreview.Size = new System.Drawing.Size(57, 17);
            this.lblPreview.TabIndex = 9;
            this.lblPreview.Text = "Preview";
            this.toolTip.SetToolTip(this.lblPreview, "Save filename");
            // 
            // btnPreview
            // 
            this.btnPreview.Enabled = false;
            this.btnPreview.Location = new System.Drawing.Point(688, 134);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(75, 23);
            this.btnPreview.TabIndex = 10;
            this.btnPreview.Text = "Preview";
            this.toolTip.SetToolTip(this.btnPreview, "Make preview of 200 lines in box");
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // cmbBoxSamples
            // 
            this.cmbBoxSamples.FormattingEnabled = true;
            this.cmbBoxSamples.Items.AddRange(new object[] {
            "1",
            "2",
            "4",
            "8",
            "16",
            "32",
            "64",
            "128",
            "256"});
            this.cmbBoxSamples.Location = new System.Drawing.Point(569, 136);
            this.cmbBoxSamples.Name = "cmbBoxSamples";
            this.cmbBoxSamples.Size = new System.Drawing.Size(76, 24);
            this.cmbBoxSamples.TabIndex = 11;
            this.cmbBoxSamples.Text = "1";
            this.toolTip.SetToolTip(this.cmbBoxSamples, "Choose the number of samples");
            // 
            // llSamples
            // 
            this.llSamples.AutoSize = true;
            this.llSamples.Location = new System.Drawing.Point(471, 136);
            this.llSamples.Name = "llSamples";
            this.llSamples.Size = new System.Drawing.Size(95, 17);
            this.llSamples.TabIndex = 12;
            this.llSamples.Text = "Nr of samples";
            this.toolTip.SetToolTip(this.llSamples, "Choose the number of samples");
            // 
            // btnInfo
            // 
            this.btnInfo.FlatAppearance.BorderSize = 2;
            this.btnInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInfo.Location = new System.Drawing.Point(709, 12);
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Size = new System.Drawing.Size(75, 75);
            this.btnInfo.TabIndex = 13;
            this.btnInfo.Text = "?";
            this.toolTip.SetToolTip(this.btnInfo, "Info");
            this.btnInfo.UseVisualStyleBackColor = true;
            this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // cmbBoxRounding
            // 
            this.cmbBoxRounding.FormattingEnabled = true;
            this.cmbBoxRounding.Items.AddRange(new object[] {
            "None",
            "8-bit",
            "10-bit",
            "12-bit",
            "14-bit",
            "16-bit"});
            this.cmbBoxRounding.Location = new System.Drawing.Point(546, 166);
            this.cmbBoxRounding.Name = "cmbBoxRounding";
            this.cmbBoxRounding.Size = new System.Drawing.Size(99, 24);
            this.cmbBoxRounding.TabIndex = 14;
            this.cmbBoxRounding.Text = "None";
            this.toolTip.SetToolTip(this.cmbBoxRounding, "Choose rounding factor, or type.");
            // 
            // lblRounding
            // 
            this.lblRounding.AutoSize = true;
            this.lblRounding.Location = new System.Drawing.Point(471, 172);
            this.lblRounding.Name = "lblRounding";
            this.lblRounding.Size = new System.Drawing.Size(69, 17);
            this.lblRounding.TabIndex = 15;
            this.lblRounding.Text = "Rounding";
            this.toolTip.SetToolTip(this.lblRounding, "Rounding factor");
            // 
            // lblBytes
            // 
            this.lblBytes.AutoSize = true;
            this.lblBytes.Location = new System.Drawing.Point(60, 60);
            this.lblBytes.Name = "lblBytes";
            this.lblBytes.Size = new System.Drawing.Size(113, 17);
            this.lblBytes.TabIndex = 22;
            this.lblBytes.Text = "Nr of Bytes input";
            this.toolTip.SetToolTip(this.lblBytes, "Choose the number of bytes for openeing file");
            this.lblBytes.Visible = false;
            // 
            // numUDBytes
            // 
            this.numUDBytes.Location = new System.Drawing.Point(180, 60);
            this.numUDBytes.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numUDBytes.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUDBytes.Name = "numUDBytes";
            this.numUDBytes.Size = new System.Drawing.Size(40, 22);
            this.numUDBytes.TabIndex = 23;
            this.numUDBytes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip.SetToolTip(this.numUDBytes, "Bytes expected");
            this.numUDBytes.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUDBytes.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(58, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 17);
            this.label1.TabIndex = 26;
            this.label1.Text = "Select input type";
            this.toolTip.SetToolTip(this.label1, "Choose the file extension for the input file");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(462, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(122, 17);
            this.label2.TabIndex = 28;
            this.label2.Text = "Select output type";
            this.toolTip.SetToolTip(this.label2, "Choose the file extension for the output file\r\n");
            // 
            // numUDOutputBytes
            // 
            this.numUDOutputBytes.Location = new System.Drawing.Point(582, 65);
            this.numUDOutputBytes.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numUDOutputBytes.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUDOutputBytes.Name = "numUDOutputBytes";
            this.numUDOutputBytes.Size = new System.Drawing.Size(54, 22);
            this.numUDOutputBytes.TabIndex = 30;
            this.numUDOutputBytes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip.SetToolTip(this.numUDOutputBytes, "Choose the number of bytes for saving the file");
            this.numUDOutputBytes.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUDOutputBytes.Visible = false;
            // 
            // lblOutputBytes
            // 
            this.lblOutputBytes.AutoSize = true;
            this.lblOutputBytes.Location = new System.Drawing.Point(462, 65);
            this.lblOutputBytes.Name = "lblOutputBytes";
            this.lblOutputBytes.Size = new System.Drawing.Size(122, 17);
            this.lblOutputBytes.TabIndex = 29;
            this.lblOutputBytes.Text = "Nr of Bytes output";
            this.toolTip.SetToolTip(this.lblOutputBytes, "Choose the number of bytes for saving the file");
            this.lblOutputBytes.Visible = false;
            // 
            // chkSigned
            // 
            this.chkSigned.AutoSize = true;
            this.chkSigned.Location = new System.Drawing.Point(61, 92);
            this.chkSigned.Name = "chkSigned";
            this.chkSigned.Size = new System.Drawing.Size(72, 21);
            this.chkSigned.TabIndex = 24;
            this.chkSigned.Text = "signed";
            this.toolTip.SetToolTip(this.chkSigned, "check if input can have negative bytes");
            this.chkSigned.UseVisualStyleBackColor = true;
            this.chkSigned.Visible = false;
            // 
            // cmbFileType
            // 
            this.cmbFileType.FormattingEnabled = true;
            this.cmbFileType.Items.AddRange(new object[] {
            "None",
            ".csv",
            ".txt",
            ".bin",
            ".raw",
            ".wav",
            "All"});
            this.cmbFileType.Location = new System.Drawing.Point(181, 21);
            this.cmbFileType.Name = "cmbFileType";
            this.cmbFileType.Size = new System.Drawing.Size(81, 24);
            this.cmbFileType.TabIndex = 25;
            this.cmbFileType.Text = "None";
            this.toolTip.SetToolTip(this.cmbFileType, "Choose the file extension for the input file");
            this.cmbFileType.SelectedIndexChanged += new System.EventHandler(this.cmbFileType_SelectedIndexChanged);
            // 
            // cmbOutputFile
            // 
            this.cmbOutputFile.FormattingEnabled = true;
            this.cmbOutputFile.Items.AddRange(new object[] {
            "None",
            ".csv",
            ".txt",
            ".bin",
            ".raw",
            ".wav",
            "All"});
            this.cmbOutputFile.Location = new System.Drawing.Point(585, 17);
            this.cmbOutputFile.Name = "cmbOutputFile";
            this.cmbOutputFile.Size = new System.Drawing.Size(81, 24);
            this.cmbOutputFile.TabIndex = 27;
            this.cmbOutputFile.Text = "None";
            this.toolTip.SetToolTip(this.cmbOutputFile, "Choose the file extension for the output file");
            this.cmbOutputFile.SelectedIndexChanged += new System.EventHandler(this.cmbOutputFile_SelectedIndexChanged);
            // 
            // picBoxOrg
            // 
            this.picBoxOrg.BackColor = System.Drawing.Color.White;
            this.picBoxOrg.Location = new System.Drawing.Point(50, 575);
            this.picBoxOrg.Name = "picBoxOrg";
            this.picBoxOrg.Size = new System.Drawing.Size(300, 100);
            this.picBoxOrg.TabIndex = 20;
            this.picBoxOrg.TabStop = false;
            this.toolTip.SetToolTip(this.picBoxOrg, "Dynamic vertical range.\r\nUse left mouse to zoom horizontal.\r\nUse ctrl + left mous" +
        "e for vertical zoom.\r\nUse right mouse to reset.");
            this.picBoxOrg.Click += new System.EventHandler(this.picBoxOrg_Click);
            // 
            // btnReload
            // 
            this.btnReload.Location = new System.Drawing.Point(145, 131);
            this.btnReload.Name = "btnReload";
            this.btnReload.Size = new System.Drawing.Size(75, 23);
            this.btnReload.TabIndex = 31;
            this.btnReload.Text = "Reload";
            this.toolTip.SetToolTip(this.btnReload, "Re open file after changed options");
            this.btnReload.UseVisualStyleBackColor = true;
            this.btnReload.Visible = false;
            this.btnReload.Click += new System.EventHandler(this.btnReload_Click);
            // 
            // btnDonate
            // 
            this.btnDonate.Location = new System.Drawing.Point(702, 624);
            this.btnDonate.Name = "btnDonate";
            this.btnDonate.Size = new System.Drawing.Size(80, 80);
            this.btnDonate.TabIndex = 32;
            this.btnDonate.Text = "Donate";
            this.toolTip.SetToolTip(this.btnDonate, "Like this application?");
            this.btnDonate.UseVisualStyleBackColor = true;
            this.btnDonate.Click += new System.EventHandler(this.btnDonate_Click);
            // 
            // lblWindowIn
            // 
            this.lblWindowIn.AutoSize = true;
            this.lblWindowIn.Location = new System.Drawing.Point(60, 162);
            this.lblWindowIn.Name = "lblWindowIn";
            this.lblWindowIn.Size = new System.Drawing.Size(65, 17);
            this.lblWindowIn.TabIndex = 33;
            this.lblWindowIn.Text = "Window :";
            this.toolTip.SetToolTip(this.lblWindowIn, "Choose byte or input oriented view");
            // 
            // rBtnViewInByte
            // 
            this.rBtnViewInByte.AutoSize = true;
            this.rBtnViewInByte.Checked = true;
            this.rBtnViewInByte.Location = new System.Drawing.Point(132, 177);
            this.rBtnViewInByte.Name = "rBtnViewInByte";
            this.rBtnViewInByte.Size = new System.Drawing.Size(57, 21);
            this.rBtnViewInByte.TabIndex = 34;
            this.rBtnViewInByte.TabStop = true;
            this.rBtnViewInByte.Text = "Byte";
            this.toolTip.SetToolTip(this.rBtnViewInByte, "View window in bytes");
            this.rBtnViewInByte.UseVisualStyleBackColor = true;
            // 
            // rBtnViewInInput
            // 
            this.rBtnViewInInput.AutoSize = true;
            this.rBtnViewInInput.Location = new System.Drawing.Point(195, 177);
            this.rBtnViewInInput.Name = "rBtnViewInInput";
            this.rBtnViewInInput.Size = new System.Drawing.Size(60, 21);
            this.rBtnViewInInput.TabIndex = 35;
            this.rBtnViewInInput.Text = "Input";
            this.toolTip.SetToolTip(this.rBtnViewInInput, "View window in input bytes");
            this.rBtnViewInInput.UseVisualStyleBackColor = true;
            // 
            // chkBigEndianIn
            // 
            this.chkBigEndianIn.AutoSize = true;
            this.chkBigEndianIn.Location = new System.Drawing.Point(180, 92);
            this.chkBigEndianIn.Name = "chkBigEndianIn";
            this.chkBigEndianIn.Size = new System.Drawing.Size(97, 21);
            this.chkBigEndianIn.TabIndex = 36;
            this.chkBigEndianIn.Text = "Big endian";
            this.toolTip.SetToolTip(this.chkBigEndianIn, "Little endian is stndard check this box if big is wanted");
            this.chkBigEndianIn.UseVisualStyleBackColor = true;
            this.chkBigEndianIn.Visible = false;
            // 
            // chkBigEndianOut
            // 
            this.chkBigEndianOut.AutoSize = true;
            this.chkBigEndianOut.Location = new System.Drawing.Point(465, 105);
            this.chkBigEndianOut.Name = "chkBigEndianOut";
            this.chkBigEndianOut.Size = new System.Drawing.Size(97, 21);
            this.chkBigEndianOut.TabIndex = 37;
            this.chkBigEndianOut.Text = "Big endian";
            this.toolTip.SetToolTip(this.chkBigEndianOut, "Little endian is stndard check this box if big is wanted");
            this.chkBigEndianOut.UseVisualStyleBackColor = true;
            this.chkBigEndianOut.Visible = false;
            // 
            // btnReduce
            // 
            this.btnReduce.Location = new System.Drawing.Point(11, 18);
            this.btnReduce.Name = "btnReduce";
            this.btnReduce.Size = new System.Drawing.Size(75, 30);
            this.btnReduce.TabIndex = 0;
            this.btnReduce.Text = "Reduce";
            this.toolTip.SetToolTip(this.btnReduce, "Eliminates every second sample from source, direct output");
            this.btnReduce.UseVisualStyleBackColor = true;
            this.btnReduce.Visible = false;
            this.btnReduce.Click += new System.EventHandler(this.btnReduce_Click);
            // 
            // btnRangeConverter
            // 
            this.btnRangeConverter.Location = new System.Drawing.Point(11, 50);
            this.btnRangeConverter.Name = "btnRangeConverter";
            this.btnRangeConverter.Size = new System.Drawing.Size(75, 30);
            this.btnRangeConverter.TabIndex = 1;
            this.btnRangeConverter.Text = "Range";
            this.toolTip.SetToolTip(this.btnRangeConverter, "Adjust the complete range of input file(does not save)\r\neg. transform to percentages or make only positive etc\r\nRedraws graphic and shows new info above.");
            this.btnRangeConverter.UseVisualStyleBackColor = true;
            this.btnRangeConverter.Visible = false;
            this.btnRangeConverter.Click += new System.EventHandler(this.btnRangeConverter_Click);
            // 
            // txtRangeMax
            // 
            this.txtRangeMax.Location = new System.Drawing.Point(229, 50);
            this.txtRangeMax.Name = "txtRangeMax";
            this.txtRangeMax.Size = new System.Drawing.Size(53, 22);
            this.txtRangeMax.TabIndex = 5;
            this.txtRangeMax.Text = "100";
            this.txtRangeMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip.SetToolTip(this.txtRangeMax, "axnimal value of input (decimal comma)");
            this.txtRangeMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRangeMax_KeyPress);
            // 
            // txtRangeMin
            // 
            this.txtRangeMin.Location = new System.Drawing.Point(125, 50);
            this.txtRangeMin.Name = "txtRangeMin";
            this.txtRangeMin.Size = new System.Drawing.Size(53, 22);
            this.txtRangeMin.TabIndex = 4;
            this.txtRangeMin.Text = "0";
            this.txtRangeMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip.SetToolTip(this.txtRangeMin, "Minimal value of input (decimal comma)");
            this.txtRangeMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRangeMin_KeyPress);
            // 
            // numUDReduce
            // 
            this.numUDReduce.Location = new System.Drawing.Point(198, 22);
            this.numUDReduce.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUDReduce.Name = "numUDReduce";
            this.numUDReduce.Size = new System.Drawing.Size(52, 22);
            this.numUDReduce.TabIndex = 7;
            this.toolTip.SetToolTip(this.numUDReduce, "Values to remove after first");
            this.numUDReduce.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btnGraphDisplay
            // 
            this.btnGraphDisplay.Location = new System.Drawing.Point(11, 86);
            this.btnGraphDisplay.Name = "btnGraphDisplay";
            this.btnGraphDisplay.Size = new System.Drawing.Size(75, 30);
            this.btnGraphDisplay.TabIndex = 8;
            this.btnGraphDisplay.Text = "Graph";
            this.toolTip.SetToolTip(this.btnGraphDisplay, "Adjust nput to only data shown in graphical display\r\nRedraws graphic and shows ne" +
        "w info above.");
            this.btnGraphDisplay.UseVisualStyleBackColor = true;
            this.btnGraphDisplay.Visible = false;
            this.btnGraphDisplay.Click += new System.EventHandler(this.btnGraphDisplay_Click);
            // 
            // lblLines
            // 
            this.lblLines.AutoSize = true;
            this.lblLines.Location = new System.Drawing.Point(58, 461);
            this.lblLines.Name = "lblLines";
            this.lblLines.Size = new System.Drawing.Size(37, 17);
            this.lblLines.TabIndex = 17;
            this.lblLines.Text = "lines";
            // 
            // lblMin
            // 
            this.lblMin.AutoSize = true;
            this.lblMin.Location = new System.Drawing.Point(58, 482);
            this.lblMin.Name = "lblMin";
            this.lblMin.Size = new System.Drawing.Size(38, 17);
            this.lblMin.TabIndex = 18;
            this.lblMin.Text = "Min :";
            // 
            // lblMax
            // 
            this.lblMax.AutoSize = true;
            this.lblMax.Location = new System.Drawing.Point(58, 503);
            this.lblMax.Name = "lblMax";
            this.lblMax.Size = new System.Drawing.Size(41, 17);
            this.lblMax.TabIndex = 19;
            this.lblMax.Text = "Max :";
            // 
            // grpBoxSpecials
            // 
            this.grpBoxSpecials.Controls.Add(this.btnGraphDisplay);
            this.grpBoxSpecials.Controls.Add(this.numUDReduce);
            this.grpBoxSpecials.Controls.Add(this.lblReduceBytes);
            this.grpBoxSpecials.Controls.Add(this.txtRangeMax);
            this.grpBoxSpecials.Controls.Add(this.txtRangeMin);
            this.grpBoxSpecials.Controls.Add(this.lblRangeMax);
            this.grpBoxSpecials.Controls.Add(this.lblRangeMin);
            this.grpBoxSpecials.Controls.Add(this.btnRangeConverter);
            this.grpBoxSpecials.Controls.Add(this.btnReduce);
            this.grpBoxSpecials.Location = new System.Drawing.Point(463, 460);
            this.grpBoxSpecials.Name = "grpBoxSpecials";
            this.grpBoxSpecials.Size = new System.Drawing.Size(303, 118);
            this.grpBoxSpecials.TabIndex = 38;
            this.grpBoxSpecials.TabStop = false;
            this.grpBoxSpecials.Text = "Specials";
            this.grpBoxSpecials.Visible = false;
            // 
            // lblReduceBytes
            // 
            this.lblReduceBytes.AutoSize = true;
            this.lblReduceBytes.Location = new System.Drawing.Point(93, 22);
            this.lblReduceBytes.Name = "lblReduceBytes";
            this.lblReduceBytes.Size = new System.Drawing.Size(105, 17);
            this.lblReduceBytes.TabIndex = 6;
            this.lblReduceBytes.Text = "Remove values";
            // 
            // lblRangeMax
            // 
            this.lblRangeMax.AutoSize = true;
            this.lblRangeMax.Location = new System.Drawing.Point(189, 50);
            this.lblRangeMax.Name = "lblRangeMax";
            this.lblRangeMax.Size = new System.Drawing.Size(33, 17);
            this.lblRangeMax.TabIndex = 3;
            this.lblRangeMax.Text = "max";
            // 
            // lblRangeMin
            // 
            this.lblRangeMin.AutoSize = true;
            this.lblRangeMin.Location = new System.Drawing.Point(92, 50);
            this.lblRangeMin.Name = "lblRangeMin";
            this.lblRangeMin.Size = new System.Drawing.Size(30, 17);
            this.lblRangeMin.TabIndex = 2;
            this.lblRangeMin.Text = "min";
            // 
            // ZalleDex
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(796, 716);
            this.Controls.Add(this.grpBoxSpecials);
            this.Controls.Add(this.chkBigEndianOut);
            this.Controls.Add(this.chkBigEndianIn);
            this.Controls.Add(this.rBtnViewInInput);
            this.Controls.Add(this.rBtnViewInByte);
            this.Controls.Add(this.lblWindowIn);
            this.Controls.Add(this.btnDonate);
            this.Controls.Add(this.btnReload);
            this.Controls.Add(this.numUDOutputBytes);
            this.Controls.Add(this.lblOutputBytes);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbOutputFile);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbFileType);
            this.Controls.Add(this.chkSigned);
            this.Controls.Add(this.numUDBytes);
            this.Controls.Add(this.lblBytes);
            this.Controls.Add(this.picBoxOrg);
            this.Controls.Add(this.lblMax);
            this.Controls.Add(this.lblMin);
            this.Controls.Add(this.lblLines);
            this.Controls.Add(this.lblRounding);
            this.Controls.Add(this.cmbBoxRounding);
            this.Controls.Add(this.btnInfo);
            this.Controls.Add(this.llSamples);
            this.Controls.Add(this.cmbBoxSamples);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.lblPreview);
            this.Controls.Add(this.txtBoxOriginal);
            this.Controls.Add(this.btnCreate);
            this.Controls.Add(this.lblOriginal);
            this.Controls.Add(this.txtBoxPreview);
            this.Controls.Add(this.chkBoxFilterTime);
            this.Controls.Add(this.chkBoxFilterHeader);
            this.Controls.Add(this.btnOPen);
            this.Controls.Add(this.picRenrotra);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(814, 763);
            this.Name = "ZalleDex";
            this.Text = "Renrotra : Bulk Data Conditioning V0.10";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ZalleDex_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.picRenrotra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUDBytes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUDOutputBytes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxOrg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUDReduce)).EndInit();
            this.grpBoxSpecials.ResumeLayout(false);
            this.grpBoxSpecials.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
#endregion

        private System.Windows.Forms.PictureBox picRenrotra;
        private System.Windows.Forms.Button btnOPen;
        private System.Windows.Forms.CheckBox chkBoxFilterHeader;
        private System.Windows.Forms.CheckBox chkBoxFilterTime;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.TextBox txtBoxPreview;
        private System.Windows.Forms.Label lblOriginal;
        private System.Windows.Forms.Button btnCreate;
        private System.Windows.Forms.TextBox txtBoxOriginal;
        private System.Windows.Forms.Label lblPreview;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.ComboBox cmbBoxSamples;
        private System.Windows.Forms.Label llSamples;
        private System.Windows.Forms.Button btnInfo;
        private System.Windows.Forms.ComboBox cmbBoxRounding;
        private System.Windows.Forms.Label lblRounding;
        private System.Windows.Forms.Label lblLines;
        private System.Windows.Forms.Label lblMin;
        private System.Windows.Forms.Label lblMax;
        private System.Windows.Forms.PictureBox picBoxOrg;
        private System.Windows.Forms.Label lblBytes;
        private System.Windows.Forms.NumericUpDown numUDBytes;
        private System.Windows.Forms.CheckBox chkSigned;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.ComboBox cmbFileType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbOutputFile;
        private System.Windows.Forms.NumericUpDown numUDOutputBytes;
        private System.Windows.Forms.Label lblOutputBytes;
        private System.Windows.Forms.Button btnReload;
        private System.Windows.Forms.Button btnDonate;
        private System.Windows.Forms.Label lblWindowIn;
        private System.Windows.Forms.RadioButton rBtnViewInByte;
        private System.Windows.Forms.RadioButton rBtnViewInInput;
        private System.Windows.Forms.CheckBox chkBigEndianIn;
        private System.Windows.Forms.CheckBox chkBigEndianOut;
        private System.Windows.Forms.GroupBox grpBoxSpecials;
        private System.Windows.Forms.Button btnReduce;
        private System.Windows.Forms.Button btnRangeConverter;
        private System.Windows.Forms.TextBox txtRangeMax;
        private System.Windows.Forms.TextBox txtRangeMin;
        private System.Windows.Forms.Label lblRangeMax;
        private System.Windows.Forms.Label lblRangeMin;
        private System.Windows.Forms.NumericUpDown numUDReduce;
        private System.Windows.Forms.Label lblReduceBytes;
        private System.Windows.Forms.Button btnGraphDisplay;
    }
}
