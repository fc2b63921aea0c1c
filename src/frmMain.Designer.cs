namespace LiveGoldPrice
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.cbUpdateInterval = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.tmrDoWork = new System.Windows.Forms.Timer(this.components);
            this.cbTransparency = new System.Windows.Forms.CheckBox();
            this.bwLiveUpdate = new System.ComponentModel.BackgroundWorker();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.btnApplyAlertConfig = new System.Windows.Forms.Button();
            this.btnPlayAlertSound = new System.Windows.Forms.Button();
            this.btnBrowseAlertSound = new System.Windows.Forms.Button();
            this.txtAlertSoundPath = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.nbAlertMaxValue = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.cbAlertType = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.nbAlertMinValue = new System.Windows.Forms.NumericUpDown();
            this.cbAllowAlert = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.lblEURUSD_3 = new System.Windows.Forms.Label();
            this.lblt1 = new System.Windows.Forms.Label();
            this.lblEURUSD_4 = new System.Windows.Forms.Label();
            this.lblEURUSD_2 = new System.Windows.Forms.Label();
            this.lblEURUSD_1 = new System.Windows.Forms.Label();
            this.picEURUSD = new System.Windows.Forms.PictureBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.lblCL_3 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblCL_4 = new System.Windows.Forms.Label();
            this.lblCL_2 = new System.Windows.Forms.Label();
            this.lblCL_1 = new System.Windows.Forms.Label();
            this.picCL = new System.Windows.Forms.PictureBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.lblUSDX_3 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblUSDX_4 = new System.Windows.Forms.Label();
            this.lblUSDX_2 = new System.Windows.Forms.Label();
            this.lblUSDX_1 = new System.Windows.Forms.Label();
            this.picUSDX = new System.Windows.Forms.PictureBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lblUSDGOLD_3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblUSDGOLD_4 = new System.Windows.Forms.Label();
            this.lblUSDGOLD_2 = new System.Windows.Forms.Label();
            this.lblUSDGOLD_1 = new System.Windows.Forms.Label();
            this.picUSDGOLD = new System.Windows.Forms.PictureBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lblPayoff = new System.Windows.Forms.Label();
            this.nbQuantity = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.nbCost = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.lblCNYGOLD_4 = new System.Windows.Forms.Label();
            this.lblCNYGOLD_3 = new System.Windows.Forms.Label();
            this.lblCNYGOLD_2 = new System.Windows.Forms.Label();
            this.lblCNYGOLD_1 = new System.Windows.Forms.Label();
            this.picCNYGOLD = new System.Windows.Forms.PictureBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.opdBrowseAlertSound = new System.Windows.Forms.OpenFileDialog();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbAlertMaxValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbAlertMinValue)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picEURUSD)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCL)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUSDX)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUSDGOLD)).BeginInit();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCNYGOLD)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 198);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "走势图更新间隔:";
            // 
            // cbUpdateInterval
            // 
            this.cbUpdateInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUpdateInterval.FormattingEnabled = true;
            this.cbUpdateInterval.Items.AddRange(new object[] {
            "1",
            "3",
            "5",
            "10",
            "20",
            "30",
            "60"});
            this.cbUpdateInterval.Location = new System.Drawing.Point(101, 194);
            this.cbUpdateInterval.Name = "cbUpdateInterval";
            this.cbUpdateInterval.Size = new System.Drawing.Size(49, 20);
            this.cbUpdateInterval.TabIndex = 2;
            this.cbUpdateInterval.SelectedIndexChanged += new System.EventHandler(this.cbUpdateInterval_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(156, 197);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 3;
            this.label5.Text = "秒";
            // 
            // btnClose
            // 
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.Location = new System.Drawing.Point(252, 191);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(47, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tmrDoWork
            // 
            this.tmrDoWork.Interval = 10000;
            this.tmrDoWork.Tick += new System.EventHandler(this.tmrDoWork_Tick);
            // 
            // cbTransparency
            // 
            this.cbTransparency.AutoSize = true;
            this.cbTransparency.Checked = true;
            this.cbTransparency.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTransparency.Location = new System.Drawing.Point(197, 196);
            this.cbTransparency.Name = "cbTransparency";
            this.cbTransparency.Size = new System.Drawing.Size(48, 16);
            this.cbTransparency.TabIndex = 6;
            this.cbTransparency.Text = "透明";
            this.cbTransparency.UseVisualStyleBackColor = true;
            this.cbTransparency.CheckedChanged += new System.EventHandler(this.cbTransparency_CheckedChanged);
            // 
            // bwLiveUpdate
            // 
            this.bwLiveUpdate.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwLiveUpdate_DoWork);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.btnApplyAlertConfig);
            this.tabPage6.Controls.Add(this.btnPlayAlertSound);
            this.tabPage6.Controls.Add(this.btnBrowseAlertSound);
            this.tabPage6.Controls.Add(this.txtAlertSoundPath);
            this.tabPage6.Controls.Add(this.label12);
            this.tabPage6.Controls.Add(this.nbAlertMaxValue);
            this.tabPage6.Controls.Add(this.label10);
            this.tabPage6.Controls.Add(this.cbAlertType);
            this.tabPage6.Controls.Add(this.label9);
            this.tabPage6.Controls.Add(this.nbAlertMinValue);
            this.tabPage6.Controls.Add(this.cbAllowAlert);
            this.tabPage6.Controls.Add(this.label8);
            this.tabPage6.Controls.Add(this.label3);
            this.tabPage6.Controls.Add(this.label2);
            this.tabPage6.Location = new System.Drawing.Point(4, 21);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(295, 163);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "报警";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // btnApplyAlertConfig
            // 
            this.btnApplyAlertConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnApplyAlertConfig.Location = new System.Drawing.Point(111, 134);
            this.btnApplyAlertConfig.Name = "btnApplyAlertConfig";
            this.btnApplyAlertConfig.Size = new System.Drawing.Size(73, 23);
            this.btnApplyAlertConfig.TabIndex = 13;
            this.btnApplyAlertConfig.Text = "应用";
            this.btnApplyAlertConfig.UseVisualStyleBackColor = true;
            this.btnApplyAlertConfig.Click += new System.EventHandler(this.btnApplyAlertConfig_Click);
            // 
            // btnPlayAlertSound
            // 
            this.btnPlayAlertSound.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlayAlertSound.Location = new System.Drawing.Point(247, 102);
            this.btnPlayAlertSound.Name = "btnPlayAlertSound";
            this.btnPlayAlertSound.Size = new System.Drawing.Size(39, 23);
            this.btnPlayAlertSound.TabIndex = 12;
            this.btnPlayAlertSound.Text = "测试";
            this.btnPlayAlertSound.UseVisualStyleBackColor = true;
            this.btnPlayAlertSound.Click += new System.EventHandler(this.btnPlayAlertSound_Click);
            // 
            // btnBrowseAlertSound
            // 
            this.btnBrowseAlertSound.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBrowseAlertSound.Location = new System.Drawing.Point(205, 102);
            this.btnBrowseAlertSound.Name = "btnBrowseAlertSound";
            this.btnBrowseAlertSound.Size = new System.Drawing.Size(39, 23);
            this.btnBrowseAlertSound.TabIndex = 11;
            this.btnBrowseAlertSound.Text = "浏览";
            this.btnBrowseAlertSound.UseVisualStyleBackColor = true;
            this.btnBrowseAlertSound.Click += new System.EventHandler(this.btnBrowseAlertSound_Click);
            // 
            // txtAlertSoundPath
            // 
            this.txtAlertSoundPath.Location = new System.Drawing.Point(72, 104);
            this.txtAlertSoundPath.Name = "txtAlertSoundPath";
            this.txtAlertSoundPath.ReadOnly = true;
            this.txtAlertSoundPath.Size = new System.Drawing.Size(129, 21);
            this.txtAlertSoundPath.TabIndex = 10;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(7, 107);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(59, 12);
            this.label12.TabIndex = 9;
            this.label12.Text = "报警声音:";
            // 
            // nbAlertMaxValue
            // 
            this.nbAlertMaxValue.DecimalPlaces = 2;
            this.nbAlertMaxValue.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nbAlertMaxValue.Location = new System.Drawing.Point(167, 77);
            this.nbAlertMaxValue.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            131072});
            this.nbAlertMaxValue.Name = "nbAlertMaxValue";
            this.nbAlertMaxValue.Size = new System.Drawing.Size(73, 21);
            this.nbAlertMaxValue.TabIndex = 8;
            this.nbAlertMaxValue.ThousandsSeparator = true;
            this.nbAlertMaxValue.Value = new decimal(new int[] {
            100088,
            0,
            0,
            131072});
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(151, 79);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(11, 12);
            this.label10.TabIndex = 7;
            this.label10.Text = "-";
            // 
            // cbAlertType
            // 
            this.cbAlertType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAlertType.FormattingEnabled = true;
            this.cbAlertType.Items.AddRange(new object[] {
            "人民币",
            "美元"});
            this.cbAlertType.Location = new System.Drawing.Point(72, 51);
            this.cbAlertType.Name = "cbAlertType";
            this.cbAlertType.Size = new System.Drawing.Size(73, 20);
            this.cbAlertType.TabIndex = 6;
            this.cbAlertType.SelectedIndexChanged += new System.EventHandler(this.cbAlertType_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 54);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 12);
            this.label9.TabIndex = 5;
            this.label9.Text = "计价货币:";
            // 
            // nbAlertMinValue
            // 
            this.nbAlertMinValue.DecimalPlaces = 2;
            this.nbAlertMinValue.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nbAlertMinValue.Location = new System.Drawing.Point(72, 77);
            this.nbAlertMinValue.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nbAlertMinValue.Name = "nbAlertMinValue";
            this.nbAlertMinValue.Size = new System.Drawing.Size(73, 21);
            this.nbAlertMinValue.TabIndex = 4;
            this.nbAlertMinValue.ThousandsSeparator = true;
            this.nbAlertMinValue.Value = new decimal(new int[] {
            100088,
            0,
            0,
            131072});
            // 
            // cbAllowAlert
            // 
            this.cbAllowAlert.AutoSize = true;
            this.cbAllowAlert.Location = new System.Drawing.Point(72, 31);
            this.cbAllowAlert.Name = "cbAllowAlert";
            this.cbAllowAlert.Size = new System.Drawing.Size(15, 14);
            this.cbAllowAlert.TabIndex = 3;
            this.cbAllowAlert.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 32);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 12);
            this.label8.TabIndex = 2;
            this.label8.Text = "启用报警:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 79);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "价格区间:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(263, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "说明:当黄金均价超出设置价格区间即声音报警。";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.lblEURUSD_3);
            this.tabPage5.Controls.Add(this.lblt1);
            this.tabPage5.Controls.Add(this.lblEURUSD_4);
            this.tabPage5.Controls.Add(this.lblEURUSD_2);
            this.tabPage5.Controls.Add(this.lblEURUSD_1);
            this.tabPage5.Controls.Add(this.picEURUSD);
            this.tabPage5.Location = new System.Drawing.Point(4, 21);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(295, 163);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "欧元";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // lblEURUSD_3
            // 
            this.lblEURUSD_3.AutoSize = true;
            this.lblEURUSD_3.Location = new System.Drawing.Point(211, 70);
            this.lblEURUSD_3.Name = "lblEURUSD_3";
            this.lblEURUSD_3.Size = new System.Drawing.Size(29, 12);
            this.lblEURUSD_3.TabIndex = 12;
            this.lblEURUSD_3.Text = "均:-";
            // 
            // lblt1
            // 
            this.lblt1.AutoSize = true;
            this.lblt1.Location = new System.Drawing.Point(212, 6);
            this.lblt1.Name = "lblt1";
            this.lblt1.Size = new System.Drawing.Size(59, 12);
            this.lblt1.TabIndex = 10;
            this.lblt1.Text = "实时数据:";
            // 
            // lblEURUSD_4
            // 
            this.lblEURUSD_4.AutoSize = true;
            this.lblEURUSD_4.Location = new System.Drawing.Point(211, 91);
            this.lblEURUSD_4.Name = "lblEURUSD_4";
            this.lblEURUSD_4.Size = new System.Drawing.Size(29, 12);
            this.lblEURUSD_4.TabIndex = 9;
            this.lblEURUSD_4.Text = "涨:-";
            // 
            // lblEURUSD_2
            // 
            this.lblEURUSD_2.AutoSize = true;
            this.lblEURUSD_2.Location = new System.Drawing.Point(211, 49);
            this.lblEURUSD_2.Name = "lblEURUSD_2";
            this.lblEURUSD_2.Size = new System.Drawing.Size(29, 12);
            this.lblEURUSD_2.TabIndex = 8;
            this.lblEURUSD_2.Text = "卖:-";
            // 
            // lblEURUSD_1
            // 
            this.lblEURUSD_1.AutoSize = true;
            this.lblEURUSD_1.Location = new System.Drawing.Point(211, 28);
            this.lblEURUSD_1.Name = "lblEURUSD_1";
            this.lblEURUSD_1.Size = new System.Drawing.Size(29, 12);
            this.lblEURUSD_1.TabIndex = 7;
            this.lblEURUSD_1.Text = "买:-";
            // 
            // picEURUSD
            // 
            this.picEURUSD.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picEURUSD.ImageLocation = "";
            this.picEURUSD.InitialImage = global::LiveGoldPrice.Properties.Resources.Loading;
            this.picEURUSD.Location = new System.Drawing.Point(6, 6);
            this.picEURUSD.Name = "picEURUSD";
            this.picEURUSD.Size = new System.Drawing.Size(200, 150);
            this.picEURUSD.TabIndex = 2;
            this.picEURUSD.TabStop = false;
            this.picEURUSD.Click += new System.EventHandler(this.picEURUSD_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.lblCL_3);
            this.tabPage4.Controls.Add(this.label15);
            this.tabPage4.Controls.Add(this.lblCL_4);
            this.tabPage4.Controls.Add(this.lblCL_2);
            this.tabPage4.Controls.Add(this.lblCL_1);
            this.tabPage4.Controls.Add(this.picCL);
            this.tabPage4.Location = new System.Drawing.Point(4, 21);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(295, 163);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "原油";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // lblCL_3
            // 
            this.lblCL_3.AutoSize = true;
            this.lblCL_3.Location = new System.Drawing.Point(212, 70);
            this.lblCL_3.Name = "lblCL_3";
            this.lblCL_3.Size = new System.Drawing.Size(29, 12);
            this.lblCL_3.TabIndex = 12;
            this.lblCL_3.Text = "均:-";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(212, 6);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(59, 12);
            this.label15.TabIndex = 10;
            this.label15.Text = "实时数据:";
            // 
            // lblCL_4
            // 
            this.lblCL_4.AutoSize = true;
            this.lblCL_4.Location = new System.Drawing.Point(212, 91);
            this.lblCL_4.Name = "lblCL_4";
            this.lblCL_4.Size = new System.Drawing.Size(29, 12);
            this.lblCL_4.TabIndex = 9;
            this.lblCL_4.Text = "涨:-";
            // 
            // lblCL_2
            // 
            this.lblCL_2.AutoSize = true;
            this.lblCL_2.Location = new System.Drawing.Point(211, 49);
            this.lblCL_2.Name = "lblCL_2";
            this.lblCL_2.Size = new System.Drawing.Size(29, 12);
            this.lblCL_2.TabIndex = 8;
            this.lblCL_2.Text = "卖:-";
            // 
            // lblCL_1
            // 
            this.lblCL_1.AutoSize = true;
            this.lblCL_1.Location = new System.Drawing.Point(211, 28);
            this.lblCL_1.Name = "lblCL_1";
            this.lblCL_1.Size = new System.Drawing.Size(29, 12);
            this.lblCL_1.TabIndex = 7;
            this.lblCL_1.Text = "买:-";
            // 
            // picCL
            // 
            this.picCL.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCL.ImageLocation = "";
            this.picCL.InitialImage = global::LiveGoldPrice.Properties.Resources.Loading;
            this.picCL.Location = new System.Drawing.Point(6, 6);
            this.picCL.Name = "picCL";
            this.picCL.Size = new System.Drawing.Size(200, 150);
            this.picCL.TabIndex = 2;
            this.picCL.TabStop = false;
            this.picCL.Click += new System.EventHandler(this.picCL_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.lblUSDX_3);
            this.tabPage3.Controls.Add(this.label11);
            this.tabPage3.Controls.Add(this.lblUSDX_4);
            this.tabPage3.Controls.Add(this.lblUSDX_2);
            this.tabPage3.Controls.Add(this.lblUSDX_1);
            this.tabPage3.Controls.Add(this.picUSDX);
            this.tabPage3.Location = new System.Drawing.Point(4, 21);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(295, 163);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "美指";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // lblUSDX_3
            // 
            this.lblUSDX_3.AutoSize = true;
            this.lblUSDX_3.Location = new System.Drawing.Point(212, 70);
            this.lblUSDX_3.Name = "lblUSDX_3";
            this.lblUSDX_3.Size = new System.Drawing.Size(29, 12);
            this.lblUSDX_3.TabIndex = 12;
            this.lblUSDX_3.Text = "均:-";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(212, 6);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(59, 12);
            this.label11.TabIndex = 10;
            this.label11.Text = "实时数据:";
            // 
            // lblUSDX_4
            // 
            this.lblUSDX_4.AutoSize = true;
            this.lblUSDX_4.Location = new System.Drawing.Point(212, 91);
            this.lblUSDX_4.Name = "lblUSDX_4";
            this.lblUSDX_4.Size = new System.Drawing.Size(29, 12);
            this.lblUSDX_4.TabIndex = 9;
            this.lblUSDX_4.Text = "涨:-";
            // 
            // lblUSDX_2
            // 
            this.lblUSDX_2.AutoSize = true;
            this.lblUSDX_2.Location = new System.Drawing.Point(211, 49);
            this.lblUSDX_2.Name = "lblUSDX_2";
            this.lblUSDX_2.Size = new System.Drawing.Size(29, 12);
            this.lblUSDX_2.TabIndex = 8;
            this.lblUSDX_2.Text = "卖:-";
            // 
            // lblUSDX_1
            // 
            this.lblUSDX_1.AutoSize = true;
            this.lblUSDX_1.Location = new System.Drawing.Point(211, 28);
            this.lblUSDX_1.Name = "lblUSDX_1";
            this.lblUSDX_1.Size = new System.Drawing.Size(29, 12);
            this.lblUSDX_1.TabIndex = 7;
            this.lblUSDX_1.Text = "买:-";
            // 
            // picUSDX
            // 
            this.picUSDX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picUSDX.ImageLocation = "";
            this.picUSDX.InitialImage = global::LiveGoldPrice.Properties.Resources.Loading;
            this.picUSDX.Location = new System.Drawing.Point(6, 6);
            this.picUSDX.Name = "picUSDX";
            this.picUSDX.Size = new System.Drawing.Size(200, 150);
            this.picUSDX.TabIndex = 2;
            this.picUSDX.TabStop = false;
            this.picUSDX.Click += new System.EventHandler(this.picUSDX_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.lblUSDGOLD_3);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.lblUSDGOLD_4);
            this.tabPage2.Controls.Add(this.lblUSDGOLD_2);
            this.tabPage2.Controls.Add(this.lblUSDGOLD_1);
            this.tabPage2.Controls.Add(this.picUSDGOLD);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(295, 163);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "美元金";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // lblUSDGOLD_3
            // 
            this.lblUSDGOLD_3.AutoSize = true;
            this.lblUSDGOLD_3.Location = new System.Drawing.Point(211, 70);
            this.lblUSDGOLD_3.Name = "lblUSDGOLD_3";
            this.lblUSDGOLD_3.Size = new System.Drawing.Size(29, 12);
            this.lblUSDGOLD_3.TabIndex = 11;
            this.lblUSDGOLD_3.Text = "均:-";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(212, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "实时数据:";
            // 
            // lblUSDGOLD_4
            // 
            this.lblUSDGOLD_4.AutoSize = true;
            this.lblUSDGOLD_4.Location = new System.Drawing.Point(211, 92);
            this.lblUSDGOLD_4.Name = "lblUSDGOLD_4";
            this.lblUSDGOLD_4.Size = new System.Drawing.Size(29, 12);
            this.lblUSDGOLD_4.TabIndex = 9;
            this.lblUSDGOLD_4.Text = "涨:-";
            // 
            // lblUSDGOLD_2
            // 
            this.lblUSDGOLD_2.AutoSize = true;
            this.lblUSDGOLD_2.Location = new System.Drawing.Point(211, 49);
            this.lblUSDGOLD_2.Name = "lblUSDGOLD_2";
            this.lblUSDGOLD_2.Size = new System.Drawing.Size(29, 12);
            this.lblUSDGOLD_2.TabIndex = 8;
            this.lblUSDGOLD_2.Text = "卖:-";
            // 
            // lblUSDGOLD_1
            // 
            this.lblUSDGOLD_1.AutoSize = true;
            this.lblUSDGOLD_1.Location = new System.Drawing.Point(211, 28);
            this.lblUSDGOLD_1.Name = "lblUSDGOLD_1";
            this.lblUSDGOLD_1.Size = new System.Drawing.Size(29, 12);
            this.lblUSDGOLD_1.TabIndex = 7;
            this.lblUSDGOLD_1.Text = "买:-";
            // 
            // picUSDGOLD
            // 
            this.picUSDGOLD.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picUSDGOLD.ImageLocation = "";
            this.picUSDGOLD.InitialImage = global::LiveGoldPrice.Properties.Resources.Loading;
            this.picUSDGOLD.Location = new System.Drawing.Point(6, 6);
            this.picUSDGOLD.Name = "picUSDGOLD";
            this.picUSDGOLD.Size = new System.Drawing.Size(200, 150);
            this.picUSDGOLD.TabIndex = 2;
            this.picUSDGOLD.TabStop = false;
            this.picUSDGOLD.Click += new System.EventHandler(this.picUSDGOLD_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lblPayoff);
            this.tabPage1.Controls.Add(this.nbQuantity);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.nbCost);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.lblCNYGOLD_4);
            this.tabPage1.Controls.Add(this.lblCNYGOLD_3);
            this.tabPage1.Controls.Add(this.lblCNYGOLD_2);
            this.tabPage1.Controls.Add(this.lblCNYGOLD_1);
            this.tabPage1.Controls.Add(this.picCNYGOLD);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(295, 163);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "纸黄金";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // lblPayoff
            // 
            this.lblPayoff.AutoSize = true;
            this.lblPayoff.Location = new System.Drawing.Point(211, 140);
            this.lblPayoff.Name = "lblPayoff";
            this.lblPayoff.Size = new System.Drawing.Size(29, 12);
            this.lblPayoff.TabIndex = 12;
            this.lblPayoff.Text = "盈:-";
            // 
            // nbQuantity
            // 
            this.nbQuantity.Location = new System.Drawing.Point(233, 113);
            this.nbQuantity.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.nbQuantity.Name = "nbQuantity";
            this.nbQuantity.Size = new System.Drawing.Size(57, 21);
            this.nbQuantity.TabIndex = 11;
            this.nbQuantity.ThousandsSeparator = true;
            this.nbQuantity.Value = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.nbQuantity.ValueChanged += new System.EventHandler(this.nbQuantity_ValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(211, 115);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(23, 12);
            this.label7.TabIndex = 10;
            this.label7.Text = "量:";
            // 
            // nbCost
            // 
            this.nbCost.DecimalPlaces = 2;
            this.nbCost.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nbCost.Location = new System.Drawing.Point(233, 89);
            this.nbCost.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nbCost.Name = "nbCost";
            this.nbCost.Size = new System.Drawing.Size(57, 21);
            this.nbCost.TabIndex = 9;
            this.nbCost.ThousandsSeparator = true;
            this.nbCost.Value = new decimal(new int[] {
            28888,
            0,
            0,
            131072});
            this.nbCost.ValueChanged += new System.EventHandler(this.nbCost_ValueChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(211, 91);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(23, 12);
            this.label13.TabIndex = 8;
            this.label13.Text = "成:";
            // 
            // lblCNYGOLD_4
            // 
            this.lblCNYGOLD_4.AutoSize = true;
            this.lblCNYGOLD_4.Location = new System.Drawing.Point(211, 65);
            this.lblCNYGOLD_4.Name = "lblCNYGOLD_4";
            this.lblCNYGOLD_4.Size = new System.Drawing.Size(29, 12);
            this.lblCNYGOLD_4.TabIndex = 7;
            this.lblCNYGOLD_4.Text = "涨:-";
            // 
            // lblCNYGOLD_3
            // 
            this.lblCNYGOLD_3.AutoSize = true;
            this.lblCNYGOLD_3.Location = new System.Drawing.Point(211, 46);
            this.lblCNYGOLD_3.Name = "lblCNYGOLD_3";
            this.lblCNYGOLD_3.Size = new System.Drawing.Size(29, 12);
            this.lblCNYGOLD_3.TabIndex = 4;
            this.lblCNYGOLD_3.Text = "均:-";
            // 
            // lblCNYGOLD_2
            // 
            this.lblCNYGOLD_2.AutoSize = true;
            this.lblCNYGOLD_2.Location = new System.Drawing.Point(211, 27);
            this.lblCNYGOLD_2.Name = "lblCNYGOLD_2";
            this.lblCNYGOLD_2.Size = new System.Drawing.Size(29, 12);
            this.lblCNYGOLD_2.TabIndex = 3;
            this.lblCNYGOLD_2.Text = "卖:-";
            // 
            // lblCNYGOLD_1
            // 
            this.lblCNYGOLD_1.AutoSize = true;
            this.lblCNYGOLD_1.Location = new System.Drawing.Point(211, 8);
            this.lblCNYGOLD_1.Name = "lblCNYGOLD_1";
            this.lblCNYGOLD_1.Size = new System.Drawing.Size(29, 12);
            this.lblCNYGOLD_1.TabIndex = 2;
            this.lblCNYGOLD_1.Text = "买:-";
            // 
            // picCNYGOLD
            // 
            this.picCNYGOLD.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCNYGOLD.ImageLocation = "";
            this.picCNYGOLD.InitialImage = global::LiveGoldPrice.Properties.Resources.Loading;
            this.picCNYGOLD.Location = new System.Drawing.Point(6, 6);
            this.picCNYGOLD.Name = "picCNYGOLD";
            this.picCNYGOLD.Size = new System.Drawing.Size(200, 150);
            this.picCNYGOLD.TabIndex = 1;
            this.picCNYGOLD.TabStop = false;
            this.picCNYGOLD.Click += new System.EventHandler(this.picCNYGOLD_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.ItemSize = new System.Drawing.Size(48, 17);
            this.tabControl1.Location = new System.Drawing.Point(1, 1);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(303, 188);
            this.tabControl1.TabIndex = 0;
            // 
            // opdBrowseAlertSound
            // 
            this.opdBrowseAlertSound.DefaultExt = "wav";
            this.opdBrowseAlertSound.Filter = "WAV文件|*.wav";
            this.opdBrowseAlertSound.Title = "请选择报警声音文件:";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(303, 218);
            this.Controls.Add(this.cbTransparency);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbUpdateInterval);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tabControl1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.Opacity = 0.8D;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "黄金即时行情(author@mail.example)";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbAlertMaxValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbAlertMinValue)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picEURUSD)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCL)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUSDX)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUSDGOLD)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCNYGOLD)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbUpdateInterval;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Timer tmrDoWork;
        private System.Windows.Forms.CheckBox cbTransparency;
        private System.ComponentModel.BackgroundWorker bwLiveUpdate;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Label lblEURUSD_3;
        private System.Windows.Forms.Label lblt1;
        private System.Windows.Forms.Label lblEURUSD_4;
        private System.Windows.Forms.Label lblEURUSD_2;
        private System.Windows.Forms.Label lblEURUSD_1;
        private System.Windows.Forms.PictureBox picEURUSD;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label lblCL_3;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblCL_4;
        private System.Windows.Forms.Label lblCL_2;
        private System.Windows.Forms.Label lblCL_1;
        private System.Windows.Forms.PictureBox picCL;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label lblUSDX_3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblUSDX_4;
        private System.Windows.Forms.Label lblUSDX_2;
        private System.Windows.Forms.Label lblUSDX_1;
        private System.Windows.Forms.PictureBox picUSDX;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label lblUSDGOLD_3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblUSDGOLD_4;
        private System.Windows.Forms.Label lblUSDGOLD_2;
        private System.Windows.Forms.Label lblUSDGOLD_1;
        private System.Windows.Forms.PictureBox picUSDGOLD;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label lblCNYGOLD_4;
        private System.Windows.Forms.Label lblCNYGOLD_3;
        private System.Windows.Forms.Label lblCNYGOLD_2;
        private System.Windows.Forms.Label lblCNYGOLD_1;
        private System.Windows.Forms.PictureBox picCNYGOLD;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nbAlertMinValue;
        private System.Windows.Forms.CheckBox cbAllowAlert;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbAlertType;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown nbAlertMaxValue;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnBrowseAlertSound;
        private System.Windows.Forms.TextBox txtAlertSoundPath;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnPlayAlertSound;
        private System.Windows.Forms.Button btnApplyAlertConfig;
        private System.Windows.Forms.NumericUpDown nbCost;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown nbQuantity;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblPayoff;
        private System.Windows.Forms.OpenFileDialog opdBrowseAlertSound;
    }
}
