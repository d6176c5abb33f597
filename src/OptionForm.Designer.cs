namespace QuaroRia
{
    partial class OptionForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tabOption = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox_savePath = new System.Windows.Forms.GroupBox();
            this.button_selectSavePath = new System.Windows.Forms.Button();
            this.textBox_customSaveDir = new System.Windows.Forms.TextBox();
            this.radioButton_customSaveDir = new System.Windows.Forms.RadioButton();
            this.radioButton_sourceDir = new System.Windows.Forms.RadioButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox_pageRange = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_pageRangeCustom = new System.Windows.Forms.TextBox();
            this.radioButton_pageRangeCustom = new System.Windows.Forms.RadioButton();
            this.radioButton_pageRangeEven = new System.Windows.Forms.RadioButton();
            this.radioButton_pageRangeOdd = new System.Windows.Forms.RadioButton();
            this.radioButton_pageRangeLast = new System.Windows.Forms.RadioButton();
            this.radioButton_pageRangeFirst = new System.Windows.Forms.RadioButton();
            this.radioButton_pageRangeAll = new System.Windows.Forms.RadioButton();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label20 = new System.Windows.Forms.Label();
            this.groupBox_nameTemplate = new System.Windows.Forms.GroupBox();
            this.textBox_nameFormat = new System.Windows.Forms.TextBox();
            this.radioButton_useLetters = new System.Windows.Forms.RadioButton();
            this.radioButton_useNumbers = new System.Windows.Forms.RadioButton();
            this.checkBox_useNameTemplate = new System.Windows.Forms.CheckBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox_pngSetting = new System.Windows.Forms.GroupBox();
            this.radioButton_pngColorized = new System.Windows.Forms.RadioButton();
            this.radioButton_pngGrayscale = new System.Windows.Forms.RadioButton();
            this.comboBox_pngBitCount = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox_TIFFSetting = new System.Windows.Forms.GroupBox();
            this.radioButton_tiffCompress6 = new System.Windows.Forms.RadioButton();
            this.radioButton_tiffCompress5 = new System.Windows.Forms.RadioButton();
            this.radioButton_tiffCompress4 = new System.Windows.Forms.RadioButton();
            this.radioButton_tiffCompress3 = new System.Windows.Forms.RadioButton();
            this.radioButton_tiffCompress2 = new System.Windows.Forms.RadioButton();
            this.radioButton_tiffCompress1 = new System.Windows.Forms.RadioButton();
            this.radioButton_tiffCompress0 = new System.Windows.Forms.RadioButton();
            this.checkBox_tiffAppend = new System.Windows.Forms.CheckBox();
            this.comboBox_tiffBitCount = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox_tgaSetting = new System.Windows.Forms.GroupBox();
            this.radioButton_tgaColorized = new System.Windows.Forms.RadioButton();
            this.radioButton_tgaGrayscale = new System.Windows.Forms.RadioButton();
            this.comboBox_tgaBitCount = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox_pcxSetting = new System.Windows.Forms.GroupBox();
            this.radioButton_pcxColorized = new System.Windows.Forms.RadioButton();
            this.radioButton_pcxGrayscale = new System.Windows.Forms.RadioButton();
            this.comboBox_pcxBitCount = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox_gifSetting = new System.Windows.Forms.GroupBox();
            this.radioButton_gifColorized = new System.Windows.Forms.RadioButton();
            this.radioButton_gifGrayscale = new System.Windows.Forms.RadioButton();
            this.comboBox_gifBitCount = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox_jpegSetting = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.comboBox_jpegBitCount = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_jpegQuality = new System.Windows.Forms.TextBox();
            this.groupBox_outputDPI = new System.Windows.Forms.GroupBox();
            this.comboBox_dpiY = new System.Windows.Forms.ComboBox();
            this.comboBox_dpiX = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox_outputType = new System.Windows.Forms.GroupBox();
            this.comboBox_imageType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox_bmpSetting = new System.Windows.Forms.GroupBox();
            this.radioButton_bmpColorized = new System.Windows.Forms.RadioButton();
            this.radioButton_bmpGrayscale = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox_bmpBitCount = new System.Windows.Forms.ComboBox();
            this.folderBrowserDialog_savePath = new System.Windows.Forms.FolderBrowserDialog();
            this.button_option_ok = new System.Windows.Forms.Button();
            this.button_option_cancel = new System.Windows.Forms.Button();
            this.tabOption.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox_savePath.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox_pageRange.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox_nameTemplate.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox_pngSetting.SuspendLayout();
            this.groupBox_TIFFSetting.SuspendLayout();
            this.groupBox_tgaSetting.SuspendLayout();
            this.groupBox_pcxSetting.SuspendLayout();
            this.groupBox_gifSetting.SuspendLayout();
            this.groupBox_jpegSetting.SuspendLayout();
            this.groupBox_outputDPI.SuspendLayout();
            this.groupBox_outputType.SuspendLayout();
            this.groupBox_bmpSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabOption
            // 
            this.tabOption.Controls.Add(this.tabPage1);
            this.tabOption.Controls.Add(this.tabPage2);
            this.tabOption.Controls.Add(this.tabPage3);
            this.tabOption.Controls.Add(this.tabPage4);
            this.tabOption.ItemSize = new System.Drawing.Size(60, 18);
            this.tabOption.Location = new System.Drawing.Point(13, 22);
            this.tabOption.Name = "tabOption";
            this.tabOption.SelectedIndex = 0;
            this.tabOption.Size = new System.Drawing.Size(390, 421);
            this.tabOption.TabIndex = 0;
            this.tabOption.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabOption_Selected);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox_savePath);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(382, 395);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "通用";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox_savePath
            // 
            this.groupBox_savePath.Controls.Add(this.button_selectSavePath);
            this.groupBox_savePath.Controls.Add(this.textBox_customSaveDir);
            this.groupBox_savePath.Controls.Add(this.radioButton_customSaveDir);
            this.groupBox_savePath.Controls.Add(this.radioButton_sourceDir);
            this.groupBox_savePath.Location = new System.Drawing.Point(20, 20);
            this.groupBox_savePath.Name = "groupBox_savePath";
            this.groupBox_savePath.Size = new System.Drawing.Size(343, 136);
            this.groupBox_savePath.TabIndex = 0;
            this.groupBox_savePath.TabStop = false;
            this.groupBox_savePath.Text = "存储路径";
            // 
            // button_selectSavePath
            // 
            this.button_selectSavePath.Location = new System.Drawing.Point(292, 86);
            this.button_selectSavePath.Name = "button_selectSavePath";
            this.button_selectSavePath.Size = new System.Drawing.Size(33, 23);
            this.button_selectSavePath.TabIndex = 2;
            this.button_selectSavePath.Text = "...";
            this.button_selectSavePath.UseVisualStyleBackColor = true;
            this.button_selectSavePath.Click += new System.EventHandler(this.button_selectSavePath_Click);
            // 
            // textBox_customSaveDir
            // 
            this.textBox_customSaveDir.Location = new System.Drawing.Point(20, 88);
            this.textBox_customSaveDir.Name = "textBox_customSaveDir";
            this.textBox_customSaveDir.Size = new System.Drawing.Size(266, 21);
            this.textBox_customSaveDir.TabIndex = 1;
            this.textBox_customSaveDir.Text = "C:\\";
            // 
            // radioButton_customSaveDir
            // 
            this.radioButton_customSaveDir.AutoSize = true;
            this.radioButton_customSaveDir.Location = new System.Drawing.Point(20, 59);
            this.radioButton_customSaveDir.Name = "radioButton_customSaveDir";
            this.radioButton_customSaveDir.Size = new System.Drawing.Size(107, 16);
            this.radioButton_customSaveDir.TabIndex = 0;
            this.radioButton_customSaveDir.Text = "保存到以下目录";
            this.radioButton_customSaveDir.UseVisualStyleBackColor = true;
            this.radioButton_customSaveDir.CheckedChanged += new System.EventHandler(this.radioButton_customSaveDir_CheckedChanged);
            // 
            // radioButton_sourceDir
            // 
            this.radioButton_sourceDir.AutoSize = true;
            this.radioButton_sourceDir.Location = new System.Drawing.Point(20, 30);
            this.radioButton_sourceDir.Name = "radioButton_sourceDir";
            this.radioButton_sourceDir.Size = new System.Drawing.Size(59, 16);
            this.radioButton_sourceDir.TabIndex = 0;
            this.radioButton_sourceDir.Text = "源目录";
            this.radioButton_sourceDir.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox_pageRange);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(382, 395);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "页面";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox_pageRange
            // 
            this.groupBox_pageRange.Controls.Add(this.label1);
            this.groupBox_pageRange.Controls.Add(this.textBox_pageRangeCustom);
            this.groupBox_pageRange.Controls.Add(this.radioButton_pageRangeCustom);
            this.groupBox_pageRange.Controls.Add(this.radioButton_pageRangeEven);
            this.groupBox_pageRange.Controls.Add(this.radioButton_pageRangeOdd);
            this.groupBox_pageRange.Controls.Add(this.radioButton_pageRangeLast);
            this.groupBox_pageRange.Controls.Add(this.radioButton_pageRangeFirst);
            this.groupBox_pageRange.Controls.Add(this.radioButton_pageRangeAll);
            this.groupBox_pageRange.Location = new System.Drawing.Point(20, 20);
            this.groupBox_pageRange.Name = "groupBox_pageRange";
            this.groupBox_pageRange.Size = new System.Drawing.Size(345, 156);
            this.groupBox_pageRange.TabIndex = 0;
            this.groupBox_pageRange.TabStop = false;
            this.groupBox_pageRange.Text = "页码范围";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(72, 134);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "e.g. \"1-3,5-7,11,17\"";
            // 
            // textBox_pageRangeCustom
            // 
            this.textBox_pageRangeCustom.Location = new System.Drawing.Point(82, 104);
            this.textBox_pageRangeCustom.Name = "textBox_pageRangeCustom";
            this.textBox_pageRangeCustom.Size = new System.Drawing.Size(244, 21);
            this.textBox_pageRangeCustom.TabIndex = 1;
            this.textBox_pageRangeCustom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_pageRangeCustom_KeyPress);
            // 
            // radioButton_pageRangeCustom
            // 
            this.radioButton_pageRangeCustom.AutoSize = true;
            this.radioButton_pageRangeCustom.Location = new System.Drawing.Point(17, 106);
            this.radioButton_pageRangeCustom.Name = "radioButton_pageRangeCustom";
            this.radioButton_pageRangeCustom.Size = new System.Drawing.Size(59, 16);
            this.radioButton_pageRangeCustom.TabIndex = 0;
            this.radioButton_pageRangeCustom.Text = "自定义";
            this.radioButton_pageRangeCustom.UseVisualStyleBackColor = true;
            this.radioButton_pageRangeCustom.CheckedChanged += new System.EventHandler(this.radioButton_pageRangeCustom_CheckedChanged);
            // 
            // radioButton_pageRangeEven
            // 
            this.radioButton_pageRangeEven.AutoSize = true;
            this.radioButton_pageRangeEven.Location = new System.Drawing.Point(266, 68);
            this.radioButton_pageRangeEven.Name = "radioButton_pageRangeEven";
            this.radioButton_pageRangeEven.Size = new System.Drawing.Size(59, 16);
            this.radioButton_pageRangeEven.TabIndex = 0;
            this.radioButton_pageRangeEven.Text = "偶数页";
            this.radioButton_pageRangeEven.UseVisualStyleBackColor = true;
            // 
            // radioButton_pageRangeOdd
            // 
            this.radioButton_pageRangeOdd.AutoSize = true;
            this.radioButton_pageRangeOdd.Location = new System.Drawing.Point(187, 68);
            this.radioButton_pageRangeOdd.Name = "radioButton_pageRangeOdd";
            this.radioButton_pageRangeOdd.Size = new System.Drawing.Size(59, 16);
            this.radioButton_pageRangeOdd.TabIndex = 0;
            this.radioButton_pageRangeOdd.Text = "奇数页";
            this.radioButton_pageRangeOdd.UseVisualStyleBackColor = true;
            // 
            // radioButton_pageRangeLast
            // 
            this.radioButton_pageRangeLast.AutoSize = true;
            this.radioButton_pageRangeLast.Location = new System.Drawing.Point(96, 68);
            this.radioButton_pageRangeLast.Name = "radioButton_pageRangeLast";
            this.radioButton_pageRangeLast.Size = new System.Drawing.Size(71, 16);
            this.radioButton_pageRangeLast.TabIndex = 0;
            this.radioButton_pageRangeLast.Text = "最后一页";
            this.radioButton_pageRangeLast.UseVisualStyleBackColor = true;
            // 
            // radioButton_pageRangeFirst
            // 
            this.radioButton_pageRangeFirst.AutoSize = true;
            this.radioButton_pageRangeFirst.Location = new System.Drawing.Point(17, 68);
            this.radioButton_pageRangeFirst.Name = "radioButton_pageRangeFirst";
            this.radioButton_pageRangeFirst.Size = new System.Drawing.Size(59, 16);
            this.radioButton_pageRangeFirst.TabIndex = 0;
            this.radioButton_pageRangeFirst.Text = "第一页";
            this.radioButton_pageRangeFirst.UseVisualStyleBackColor = true;
            // 
            // radioButton_pageRangeAll
            // 
            this.radioButton_pageRangeAll.AutoSize = true;
            this.radioButton_pageRangeAll.Location = new System.Drawing.Point(17, 30);
            this.radioButton_pageRangeAll.Name = "radioButton_pageRangeAll";
            this.radioButton_pageRangeAll.Size = new System.Drawing.Size(47, 16);
            this.radioButton_pageRangeAll.TabIndex = 0;
            this.radioButton_pageRangeAll.Text = "全部";
            this.radioButton_pageRangeAll.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label20);
            this.tabPage3.Controls.Add(this.groupBox_nameTemplate);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(382, 395);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "命名";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(20, 167);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(191, 12);
            this.label20.TabIndex = 3;
            this.label20.Text = "注意:命名模板对多页tiff图像无效";
            // 
            // groupBox_nameTemplate
            // 
            this.groupBox_nameTemplate.Controls.Add(this.textBox_nameFormat);
            this.groupBox_nameTemplate.Controls.Add(this.radioButton_useLetters);
            this.groupBox_nameTemplate.Controls.Add(this.radioButton_useNumbers);
            this.groupBox_nameTemplate.Controls.Add(this.checkBox_useNameTemplate);
            this.groupBox_nameTemplate.Location = new System.Drawing.Point(20, 20);
            this.groupBox_nameTemplate.Name = "groupBox_nameTemplate";
            this.groupBox_nameTemplate.Size = new System.Drawing.Size(344, 140);
            this.groupBox_nameTemplate.TabIndex = 0;
            this.groupBox_nameTemplate.TabStop = false;
            this.groupBox_nameTemplate.Text = "                  ";
            // 
            // textBox_nameFormat
            // 
            this.textBox_nameFormat.Location = new System.Drawing.Point(21, 92);
            this.textBox_nameFormat.Name = "textBox_nameFormat";
            this.textBox_nameFormat.ReadOnly = true;
            this.textBox_nameFormat.Size = new System.Drawing.Size(307, 21);
            this.textBox_nameFormat.TabIndex = 2;
            // 
            // radioButton_useLetters
            // 
            this.radioButton_useLetters.AutoSize = true;
            this.radioButton_useLetters.Location = new System.Drawing.Point(21, 55);
            this.radioButton_useLetters.Name = "radioButton_useLetters";
            this.radioButton_useLetters.Size = new System.Drawing.Size(113, 16);
            this.radioButton_useLetters.TabIndex = 1;
            this.radioButton_useLetters.Text = "使用字母替换\"#\"";
            this.radioButton_useLetters.UseVisualStyleBackColor = true;
            // 
            // radioButton_useNumbers
            // 
            this.radioButton_useNumbers.AutoSize = true;
            this.radioButton_useNumbers.Location = new System.Drawing.Point(20, 33);
            this.radioButton_useNumbers.Name = "radioButton_useNumbers";
            this.radioButton_useNumbers.Size = new System.Drawing.Size(113, 16);
            this.radioButton_useNumbers.TabIndex = 1;
            this.radioButton_useNumbers.Text = "使用数字替换\"#\"";
            this.radioButton_useNumbers.UseVisualStyleBackColor = true;
            // 
            // checkBox_useNameTemplate
            // 
            this.checkBox_useNameTemplate.AutoSize = true;
            this.checkBox_useNameTemplate.Location = new System.Drawing.Point(15, 0);
            this.checkBox_useNameTemplate.Name = "checkBox_useNameTemplate";
            this.checkBox_useNameTemplate.Size = new System.Drawing.Size(96, 16);
            this.checkBox_useNameTemplate.TabIndex = 0;
            this.checkBox_useNameTemplate.Text = "使用命名模板";
            this.checkBox_useNameTemplate.UseVisualStyleBackColor = true;
            this.checkBox_useNameTemplate.CheckedChanged += new System.EventHandler(this.checkBox_useNameTemplate_CheckedChanged);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox_pngSetting);
            this.tabPage4.Controls.Add(this.groupBox_TIFFSetting);
            this.tabPage4.Controls.Add(this.groupBox_tgaSetting);
            this.tabPage4.Controls.Add(this.groupBox_pcxSetting);
            this.tabPage4.Controls.Add(this.groupBox_gifSetting);
            this.tabPage4.Controls.Add(this.groupBox_jpegSetting);
            this.tabPage4.Controls.Add(this.groupBox_outputDPI);
            this.tabPage4.Controls.Add(this.groupBox_outputType);
            this.tabPage4.Controls.Add(this.groupBox_bmpSetting);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(382, 395);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "图像";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox_pngSetting
            // 
            this.groupBox_pngSetting.Controls.Add(this.radioButton_pngColorized);
            this.groupBox_pngSetting.Controls.Add(this.radioButton_pngGrayscale);
            this.groupBox_pngSetting.Controls.Add(this.comboBox_pngBitCount);
            this.groupBox_pngSetting.Controls.Add(this.label15);
            this.groupBox_pngSetting.Controls.Add(this.label11);
            this.groupBox_pngSetting.Location = new System.Drawing.Point(20, 164);
            this.groupBox_pngSetting.Name = "groupBox_pngSetting";
            this.groupBox_pngSetting.Size = new System.Drawing.Size(343, 106);
            this.groupBox_pngSetting.TabIndex = 2;
            this.groupBox_pngSetting.TabStop = false;
            this.groupBox_pngSetting.Text = "PNG设置";
            this.groupBox_pngSetting.Visible = false;
            // 
            // radioButton_pngColorized
            // 
            this.radioButton_pngColorized.AutoSize = true;
            this.radioButton_pngColorized.Location = new System.Drawing.Point(124, 70);
            this.radioButton_pngColorized.Name = "radioButton_pngColorized";
            this.radioButton_pngColorized.Size = new System.Drawing.Size(47, 16);
            this.radioButton_pngColorized.TabIndex = 2;
            this.radioButton_pngColorized.TabStop = true;
            this.radioButton_pngColorized.Text = "彩色";
            this.radioButton_pngColorized.UseVisualStyleBackColor = true;
            // 
            // radioButton_pngGrayscale
            // 
            this.radioButton_pngGrayscale.AutoSize = true;
            this.radioButton_pngGrayscale.Location = new System.Drawing.Point(63, 70);
            this.radioButton_pngGrayscale.Name = "radioButton_pngGrayscale";
            this.radioButton_pngGrayscale.Size = new System.Drawing.Size(47, 16);
            this.radioButton_pngGrayscale.TabIndex = 2;
            this.radioButton_pngGrayscale.TabStop = true;
            this.radioButton_pngGrayscale.Text = "灰度";
            this.radioButton_pngGrayscale.UseVisualStyleBackColor = true;
            // 
            // comboBox_pngBitCount
            // 
            this.comboBox_pngBitCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_pngBitCount.FormattingEnabled = true;
            this.comboBox_pngBitCount.Items.AddRange(new object[] {
            "24",
            "8",
            "4",
            "1"});
            this.comboBox_pngBitCount.Location = new System.Drawing.Point(47, 32);
            this.comboBox_pngBitCount.Name = "comboBox_pngBitCount";
            this.comboBox_pngBitCount.Size = new System.Drawing.Size(121, 20);
            this.comboBox_pngBitCount.TabIndex = 1;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 72);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 0;
            this.label15.Text = "调色板";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 37);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 12);
            this.label11.TabIndex = 0;
            this.label11.Text = "位深";
            // 
            // groupBox_TIFFSetting
            // 
            this.groupBox_TIFFSetting.Controls.Add(this.radioButton_tiffCompress6);
            this.groupBox_TIFFSetting.Controls.Add(this.radioButton_tiffCompress5);
            this.groupBox_TIFFSetting.Controls.Add(this.radioButton_tiffCompress4);
            this.groupBox_TIFFSetting.Controls.Add(this.radioButton_tiffCompress3);
            this.groupBox_TIFFSetting.Controls.Add(this.radioButton_tiffCompress2);
            this.groupBox_TIFFSetting.Controls.Add(this.radioButton_tiffCompress1);
            this.groupBox_TIFFSetting.Controls.Add(this.radioButton_tiffCompress0);
            this.groupBox_TIFFSetting.Controls.Add(this.checkBox_tiffAppend);
            this.groupBox_TIFFSetting.Controls.Add(this.comboBox_tiffBitCount);
            this.groupBox_TIFFSetting.Controls.Add(this.label10);
            this.groupBox_TIFFSetting.Controls.Add(this.label9);
            this.groupBox_TIFFSetting.Location = new System.Drawing.Point(20, 164);
            this.groupBox_TIFFSetting.Name = "groupBox_TIFFSetting";
            this.groupBox_TIFFSetting.Size = new System.Drawing.Size(343, 165);
            this.groupBox_TIFFSetting.TabIndex = 2;
            this.groupBox_TIFFSetting.TabStop = false;
            this.groupBox_TIFFSetting.Text = "Tiff设置";
            this.groupBox_TIFFSetting.Visible = false;
            // 
            // radioButton_tiffCompress6
            // 
            this.radioButton_tiffCompress6.AutoSize = true;
            this.radioButton_tiffCompress6.Location = new System.Drawing.Point(205, 98);
            this.radioButton_tiffCompress6.Name = "radioButton_tiffCompress6";
            this.radioButton_tiffCompress6.Size = new System.Drawing.Size(47, 16);
            this.radioButton_tiffCompress6.TabIndex = 3;
            this.radioButton_tiffCompress6.TabStop = true;
            this.radioButton_tiffCompress6.Text = "JPEG";
            this.radioButton_tiffCompress6.UseVisualStyleBackColor = true;
            // 
            // radioButton_tiffCompress5
            // 
            this.radioButton_tiffCompress5.AutoSize = true;
            this.radioButton_tiffCompress5.Location = new System.Drawing.Point(112, 98);
            this.radioButton_tiffCompress5.Name = "radioButton_tiffCompress5";
            this.radioButton_tiffCompress5.Size = new System.Drawing.Size(71, 16);
            this.radioButton_tiffCompress5.TabIndex = 3;
            this.radioButton_tiffCompress5.TabStop = true;
            this.radioButton_tiffCompress5.Text = "PACKBITS";
            this.radioButton_tiffCompress5.UseVisualStyleBackColor = true;
            // 
            // radioButton_tiffCompress4
            // 
            this.radioButton_tiffCompress4.AutoSize = true;
            this.radioButton_tiffCompress4.Location = new System.Drawing.Point(47, 98);
            this.radioButton_tiffCompress4.Name = "radioButton_tiffCompress4";
            this.radioButton_tiffCompress4.Size = new System.Drawing.Size(41, 16);
            this.radioButton_tiffCompress4.TabIndex = 3;
            this.radioButton_tiffCompress4.TabStop = true;
            this.radioButton_tiffCompress4.Text = "LZW";
            this.radioButton_tiffCompress4.UseVisualStyleBackColor = true;
            // 
            // radioButton_tiffCompress3
            // 
            this.radioButton_tiffCompress3.AutoSize = true;
            this.radioButton_tiffCompress3.Location = new System.Drawing.Point(224, 71);
            this.radioButton_tiffCompress3.Name = "radioButton_tiffCompress3";
            this.radioButton_tiffCompress3.Size = new System.Drawing.Size(101, 16);
            this.radioButton_tiffCompress3.TabIndex = 3;
            this.radioButton_tiffCompress3.TabStop = true;
            this.radioButton_tiffCompress3.Text = "FAX(CCITT G4)";
            this.radioButton_tiffCompress3.UseVisualStyleBackColor = true;
            // 
            // radioButton_tiffCompress2
            // 
            this.radioButton_tiffCompress2.AutoSize = true;
            this.radioButton_tiffCompress2.Location = new System.Drawing.Point(165, 71);
            this.radioButton_tiffCompress2.Name = "radioButton_tiffCompress2";
            this.radioButton_tiffCompress2.Size = new System.Drawing.Size(41, 16);
            this.radioButton_tiffCompress2.TabIndex = 3;
            this.radioButton_tiffCompress2.TabStop = true;
            this.radioButton_tiffCompress2.Text = "RLE";
            this.radioButton_tiffCompress2.UseVisualStyleBackColor = true;
            // 
            // radioButton_tiffCompress1
            // 
            this.radioButton_tiffCompress1.AutoSize = true;
            this.radioButton_tiffCompress1.Location = new System.Drawing.Point(112, 71);
            this.radioButton_tiffCompress1.Name = "radioButton_tiffCompress1";
            this.radioButton_tiffCompress1.Size = new System.Drawing.Size(35, 16);
            this.radioButton_tiffCompress1.TabIndex = 3;
            this.radioButton_tiffCompress1.TabStop = true;
            this.radioButton_tiffCompress1.Text = "无";
            this.radioButton_tiffCompress1.UseVisualStyleBackColor = true;
            // 
            // radioButton_tiffCompress0
            // 
            this.radioButton_tiffCompress0.AutoSize = true;
            this.radioButton_tiffCompress0.Location = new System.Drawing.Point(47, 72);
            this.radioButton_tiffCompress0.Name = "radioButton_tiffCompress0";
            this.radioButton_tiffCompress0.Size = new System.Drawing.Size(47, 16);
            this.radioButton_tiffCompress0.TabIndex = 3;
            this.radioButton_tiffCompress0.TabStop = true;
            this.radioButton_tiffCompress0.Text = "自动";
            this.radioButton_tiffCompress0.UseVisualStyleBackColor = true;
            // 
            // checkBox_tiffAppend
            // 
            this.checkBox_tiffAppend.AutoSize = true;
            this.checkBox_tiffAppend.Location = new System.Drawing.Point(13, 134);
            this.checkBox_tiffAppend.Name = "checkBox_tiffAppend";
            this.checkBox_tiffAppend.Size = new System.Drawing.Size(228, 16);
            this.checkBox_tiffAppend.TabIndex = 2;
            this.checkBox_tiffAppend.Text = "多帧(保存所有页面到同一个TIFF文件)";
            this.checkBox_tiffAppend.UseVisualStyleBackColor = true;
            // 
            // comboBox_tiffBitCount
            // 
            this.comboBox_tiffBitCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_tiffBitCount.FormattingEnabled = true;
            this.comboBox_tiffBitCount.Items.AddRange(new object[] {
            "24",
            "8",
            "4",
            "1"});
            this.comboBox_tiffBitCount.Location = new System.Drawing.Point(51, 32);
            this.comboBox_tiffBitCount.Name = "comboBox_tiffBitCount";
            this.comboBox_tiffBitCount.Size = new System.Drawing.Size(121, 20);
            this.comboBox_tiffBitCount.TabIndex = 1;
            this.comboBox_tiffBitCount.SelectedIndexChanged += new System.EventHandler(this.comboBox_tiffBitCount_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 74);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "压缩";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 37);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "位深";
            // 
            // groupBox_tgaSetting
            // 
            this.groupBox_tgaSetting.Controls.Add(this.radioButton_tgaColorized);
            this.groupBox_tgaSetting.Controls.Add(this.radioButton_tgaGrayscale);
            this.groupBox_tgaSetting.Controls.Add(this.comboBox_tgaBitCount);
            this.groupBox_tgaSetting.Controls.Add(this.label18);
            this.groupBox_tgaSetting.Controls.Add(this.label14);
            this.groupBox_tgaSetting.Location = new System.Drawing.Point(20, 164);
            this.groupBox_tgaSetting.Name = "groupBox_tgaSetting";
            this.groupBox_tgaSetting.Size = new System.Drawing.Size(343, 106);
            this.groupBox_tgaSetting.TabIndex = 3;
            this.groupBox_tgaSetting.TabStop = false;
            this.groupBox_tgaSetting.Text = "TGA设置";
            this.groupBox_tgaSetting.Visible = false;
            // 
            // radioButton_tgaColorized
            // 
            this.radioButton_tgaColorized.AutoSize = true;
            this.radioButton_tgaColorized.Location = new System.Drawing.Point(123, 68);
            this.radioButton_tgaColorized.Name = "radioButton_tgaColorized";
            this.radioButton_tgaColorized.Size = new System.Drawing.Size(47, 16);
            this.radioButton_tgaColorized.TabIndex = 2;
            this.radioButton_tgaColorized.TabStop = true;
            this.radioButton_tgaColorized.Text = "彩色";
            this.radioButton_tgaColorized.UseVisualStyleBackColor = true;
            // 
            // radioButton_tgaGrayscale
            // 
            this.radioButton_tgaGrayscale.AutoSize = true;
            this.radioButton_tgaGrayscale.Location = new System.Drawing.Point(68, 68);
            this.radioButton_tgaGrayscale.Name = "radioButton_tgaGrayscale";
            this.radioButton_tgaGrayscale.Size = new System.Drawing.Size(47, 16);
            this.radioButton_tgaGrayscale.TabIndex = 2;
            this.radioButton_tgaGrayscale.TabStop = true;
            this.radioButton_tgaGrayscale.Text = "灰度";
            this.radioButton_tgaGrayscale.UseVisualStyleBackColor = true;
            // 
            // comboBox_tgaBitCount
            // 
            this.comboBox_tgaBitCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_tgaBitCount.FormattingEnabled = true;
            this.comboBox_tgaBitCount.Items.AddRange(new object[] {
            "24",
            "8",
            "4"});
            this.comboBox_tgaBitCount.Location = new System.Drawing.Point(49, 34);
            this.comboBox_tgaBitCount.Name = "comboBox_tgaBitCount";
            this.comboBox_tgaBitCount.Size = new System.Drawing.Size(121, 20);
            this.comboBox_tgaBitCount.TabIndex = 1;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(7, 70);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(41, 12);
            this.label18.TabIndex = 0;
            this.label18.Text = "调色板";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(7, 37);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 12);
            this.label14.TabIndex = 0;
            this.label14.Text = "位深";
            // 
            // groupBox_pcxSetting
            // 
            this.groupBox_pcxSetting.Controls.Add(this.radioButton_pcxColorized);
            this.groupBox_pcxSetting.Controls.Add(this.radioButton_pcxGrayscale);
            this.groupBox_pcxSetting.Controls.Add(this.comboBox_pcxBitCount);
            this.groupBox_pcxSetting.Controls.Add(this.label17);
            this.groupBox_pcxSetting.Controls.Add(this.label13);
            this.groupBox_pcxSetting.Location = new System.Drawing.Point(20, 164);
            this.groupBox_pcxSetting.Name = "groupBox_pcxSetting";
            this.groupBox_pcxSetting.Size = new System.Drawing.Size(343, 106);
            this.groupBox_pcxSetting.TabIndex = 3;
            this.groupBox_pcxSetting.TabStop = false;
            this.groupBox_pcxSetting.Text = "PCX设置";
            this.groupBox_pcxSetting.Visible = false;
            // 
            // radioButton_pcxColorized
            // 
            this.radioButton_pcxColorized.AutoSize = true;
            this.radioButton_pcxColorized.Location = new System.Drawing.Point(110, 69);
            this.radioButton_pcxColorized.Name = "radioButton_pcxColorized";
            this.radioButton_pcxColorized.Size = new System.Drawing.Size(47, 16);
            this.radioButton_pcxColorized.TabIndex = 2;
            this.radioButton_pcxColorized.TabStop = true;
            this.radioButton_pcxColorized.Text = "彩色";
            this.radioButton_pcxColorized.UseVisualStyleBackColor = true;
            // 
            // radioButton_pcxGrayscale
            // 
            this.radioButton_pcxGrayscale.AutoSize = true;
            this.radioButton_pcxGrayscale.Location = new System.Drawing.Point(49, 69);
            this.radioButton_pcxGrayscale.Name = "radioButton_pcxGrayscale";
            this.radioButton_pcxGrayscale.Size = new System.Drawing.Size(47, 16);
            this.radioButton_pcxGrayscale.TabIndex = 2;
            this.radioButton_pcxGrayscale.TabStop = true;
            this.radioButton_pcxGrayscale.Text = "灰度";
            this.radioButton_pcxGrayscale.UseVisualStyleBackColor = true;
            // 
            // comboBox_pcxBitCount
            // 
            this.comboBox_pcxBitCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_pcxBitCount.FormattingEnabled = true;
            this.comboBox_pcxBitCount.Items.AddRange(new object[] {
            "24",
            "8",
            "4",
            "1"});
            this.comboBox_pcxBitCount.Location = new System.Drawing.Point(46, 29);
            this.comboBox_pcxBitCount.Name = "comboBox_pcxBitCount";
            this.comboBox_pcxBitCount.Size = new System.Drawing.Size(121, 20);
            this.comboBox_pcxBitCount.TabIndex = 1;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(9, 71);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(29, 12);
            this.label17.TabIndex = 0;
            this.label17.Text = "位深";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 33);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 12);
            this.label13.TabIndex = 0;
            this.label13.Text = "位深";
            // 
            // groupBox_gifSetting
            // 
            this.groupBox_gifSetting.Controls.Add(this.radioButton_gifColorized);
            this.groupBox_gifSetting.Controls.Add(this.radioButton_gifGrayscale);
            this.groupBox_gifSetting.Controls.Add(this.comboBox_gifBitCount);
            this.groupBox_gifSetting.Controls.Add(this.label16);
            this.groupBox_gifSetting.Controls.Add(this.label12);
            this.groupBox_gifSetting.Location = new System.Drawing.Point(20, 164);
            this.groupBox_gifSetting.Name = "groupBox_gifSetting";
            this.groupBox_gifSetting.Size = new System.Drawing.Size(343, 88);
            this.groupBox_gifSetting.TabIndex = 3;
            this.groupBox_gifSetting.TabStop = false;
            this.groupBox_gifSetting.Text = "GIF设置";
            this.groupBox_gifSetting.Visible = false;
            // 
            // radioButton_gifColorized
            // 
            this.radioButton_gifColorized.AutoSize = true;
            this.radioButton_gifColorized.Location = new System.Drawing.Point(115, 58);
            this.radioButton_gifColorized.Name = "radioButton_gifColorized";
            this.radioButton_gifColorized.Size = new System.Drawing.Size(47, 16);
            this.radioButton_gifColorized.TabIndex = 2;
            this.radioButton_gifColorized.TabStop = true;
            this.radioButton_gifColorized.Text = "彩色";
            this.radioButton_gifColorized.UseVisualStyleBackColor = true;
            // 
            // radioButton_gifGrayscale
            // 
            this.radioButton_gifGrayscale.AutoSize = true;
            this.radioButton_gifGrayscale.Location = new System.Drawing.Point(57, 58);
            this.radioButton_gifGrayscale.Name = "radioButton_gifGrayscale";
            this.radioButton_gifGrayscale.Size = new System.Drawing.Size(47, 16);
            this.radioButton_gifGrayscale.TabIndex = 2;
            this.radioButton_gifGrayscale.TabStop = true;
            this.radioButton_gifGrayscale.Text = "灰度";
            this.radioButton_gifGrayscale.UseVisualStyleBackColor = true;
            // 
            // comboBox_gifBitCount
            // 
            this.comboBox_gifBitCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_gifBitCount.FormattingEnabled = true;
            this.comboBox_gifBitCount.Items.AddRange(new object[] {
            "8",
            "4",
            "1"});
            this.comboBox_gifBitCount.Location = new System.Drawing.Point(46, 23);
            this.comboBox_gifBitCount.Name = "comboBox_gifBitCount";
            this.comboBox_gifBitCount.Size = new System.Drawing.Size(121, 20);
            this.comboBox_gifBitCount.TabIndex = 1;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(7, 60);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 12);
            this.label16.TabIndex = 0;
            this.label16.Text = "调色板";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(7, 26);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "位深";
            // 
            // groupBox_jpegSetting
            // 
            this.groupBox_jpegSetting.Controls.Add(this.label19);
            this.groupBox_jpegSetting.Controls.Add(this.comboBox_jpegBitCount);
            this.groupBox_jpegSetting.Controls.Add(this.label8);
            this.groupBox_jpegSetting.Controls.Add(this.label7);
            this.groupBox_jpegSetting.Controls.Add(this.textBox_jpegQuality);
            this.groupBox_jpegSetting.Location = new System.Drawing.Point(20, 164);
            this.groupBox_jpegSetting.Name = "groupBox_jpegSetting";
            this.groupBox_jpegSetting.Size = new System.Drawing.Size(343, 106);
            this.groupBox_jpegSetting.TabIndex = 1;
            this.groupBox_jpegSetting.TabStop = false;
            this.groupBox_jpegSetting.Text = "JPEG设置";
            this.groupBox_jpegSetting.Visible = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(176, 76);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(125, 12);
            this.label19.TabIndex = 3;
            this.label19.Text = "可输入10-100的整数值";
            // 
            // comboBox_jpegBitCount
            // 
            this.comboBox_jpegBitCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_jpegBitCount.FormattingEnabled = true;
            this.comboBox_jpegBitCount.Items.AddRange(new object[] {
            "24",
            "8"});
            this.comboBox_jpegBitCount.Location = new System.Drawing.Point(46, 35);
            this.comboBox_jpegBitCount.Name = "comboBox_jpegBitCount";
            this.comboBox_jpegBitCount.Size = new System.Drawing.Size(121, 20);
            this.comboBox_jpegBitCount.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(9, 75);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "质量";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 38);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "位深";
            // 
            // textBox_jpegQuality
            // 
            this.textBox_jpegQuality.Location = new System.Drawing.Point(46, 71);
            this.textBox_jpegQuality.Name = "textBox_jpegQuality";
            this.textBox_jpegQuality.Size = new System.Drawing.Size(121, 21);
            this.textBox_jpegQuality.TabIndex = 2;
            // 
            // groupBox_outputDPI
            // 
            this.groupBox_outputDPI.Controls.Add(this.comboBox_dpiY);
            this.groupBox_outputDPI.Controls.Add(this.comboBox_dpiX);
            this.groupBox_outputDPI.Controls.Add(this.label4);
            this.groupBox_outputDPI.Controls.Add(this.label3);
            this.groupBox_outputDPI.Location = new System.Drawing.Point(20, 93);
            this.groupBox_outputDPI.Name = "groupBox_outputDPI";
            this.groupBox_outputDPI.Size = new System.Drawing.Size(343, 65);
            this.groupBox_outputDPI.TabIndex = 0;
            this.groupBox_outputDPI.TabStop = false;
            this.groupBox_outputDPI.Text = "输出DPI";
            // 
            // comboBox_dpiY
            // 
            this.comboBox_dpiY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_dpiY.FormattingEnabled = true;
            this.comboBox_dpiY.Items.AddRange(new object[] {
            "72",
            "96",
            "100",
            "120",
            "150",
            "200",
            "300",
            "500"});
            this.comboBox_dpiY.Location = new System.Drawing.Point(203, 29);
            this.comboBox_dpiY.Name = "comboBox_dpiY";
            this.comboBox_dpiY.Size = new System.Drawing.Size(96, 20);
            this.comboBox_dpiY.TabIndex = 1;
            // 
            // comboBox_dpiX
            // 
            this.comboBox_dpiX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_dpiX.FormattingEnabled = true;
            this.comboBox_dpiX.Items.AddRange(new object[] {
            "72",
            "96",
            "100",
            "120",
            "150",
            "200",
            "300",
            "500"});
            this.comboBox_dpiX.Location = new System.Drawing.Point(36, 29);
            this.comboBox_dpiX.Name = "comboBox_dpiX";
            this.comboBox_dpiX.Size = new System.Drawing.Size(96, 20);
            this.comboBox_dpiX.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(174, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "Y：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "X：";
            // 
            // groupBox_outputType
            // 
            this.groupBox_outputType.Controls.Add(this.comboBox_imageType);
            this.groupBox_outputType.Controls.Add(this.label2);
            this.groupBox_outputType.Location = new System.Drawing.Point(20, 20);
            this.groupBox_outputType.Name = "groupBox_outputType";
            this.groupBox_outputType.Size = new System.Drawing.Size(343, 63);
            this.groupBox_outputType.TabIndex = 0;
            this.groupBox_outputType.TabStop = false;
            this.groupBox_outputType.Text = "输出格式";
            // 
            // comboBox_imageType
            // 
            this.comboBox_imageType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_imageType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboBox_imageType.FormattingEnabled = true;
            this.comboBox_imageType.Items.AddRange(new object[] {
            "BMP",
            "JPEG",
            "TIFF",
            "PNG",
            "GIF",
            "PCX",
            "TGA"});
            this.comboBox_imageType.Location = new System.Drawing.Point(103, 25);
            this.comboBox_imageType.Name = "comboBox_imageType";
            this.comboBox_imageType.Size = new System.Drawing.Size(156, 20);
            this.comboBox_imageType.TabIndex = 1;
            this.comboBox_imageType.SelectedIndexChanged += new System.EventHandler(this.comboBox_imageType_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "选择图像类型：";
            // 
            // groupBox_bmpSetting
            // 
            this.groupBox_bmpSetting.Controls.Add(this.radioButton_bmpColorized);
            this.groupBox_bmpSetting.Controls.Add(this.radioButton_bmpGrayscale);
            this.groupBox_bmpSetting.Controls.Add(this.label6);
            this.groupBox_bmpSetting.Controls.Add(this.label5);
            this.groupBox_bmpSetting.Controls.Add(this.comboBox_bmpBitCount);
            this.groupBox_bmpSetting.Location = new System.Drawing.Point(20, 164);
            this.groupBox_bmpSetting.Name = "groupBox_bmpSetting";
            this.groupBox_bmpSetting.Size = new System.Drawing.Size(343, 106);
            this.groupBox_bmpSetting.TabIndex = 0;
            this.groupBox_bmpSetting.TabStop = false;
            this.groupBox_bmpSetting.Text = "BMP设置";
            this.groupBox_bmpSetting.Visible = false;
            // 
            // radioButton_bmpColorized
            // 
            this.radioButton_bmpColorized.AutoSize = true;
            this.radioButton_bmpColorized.Location = new System.Drawing.Point(137, 79);
            this.radioButton_bmpColorized.Name = "radioButton_bmpColorized";
            this.radioButton_bmpColorized.Size = new System.Drawing.Size(47, 16);
            this.radioButton_bmpColorized.TabIndex = 2;
            this.radioButton_bmpColorized.TabStop = true;
            this.radioButton_bmpColorized.Text = "彩色";
            this.radioButton_bmpColorized.UseVisualStyleBackColor = true;
            // 
            // radioButton_bmpGrayscale
            // 
            this.radioButton_bmpGrayscale.AutoSize = true;
            this.radioButton_bmpGrayscale.Location = new System.Drawing.Point(70, 79);
            this.radioButton_bmpGrayscale.Name = "radioButton_bmpGrayscale";
            this.radioButton_bmpGrayscale.Size = new System.Drawing.Size(47, 16);
            this.radioButton_bmpGrayscale.TabIndex = 2;
            this.radioButton_bmpGrayscale.TabStop = true;
            this.radioButton_bmpGrayscale.Text = "灰度";
            this.radioButton_bmpGrayscale.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 81);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 1;
            this.label6.Text = "调色板";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 41);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 1;
            this.label5.Text = "位深";
            // 
            // comboBox_bmpBitCount
            // 
            this.comboBox_bmpBitCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_bmpBitCount.FormattingEnabled = true;
            this.comboBox_bmpBitCount.Items.AddRange(new object[] {
            "24",
            "8",
            "4",
            "1"});
            this.comboBox_bmpBitCount.Location = new System.Drawing.Point(36, 38);
            this.comboBox_bmpBitCount.Name = "comboBox_bmpBitCount";
            this.comboBox_bmpBitCount.Size = new System.Drawing.Size(96, 20);
            this.comboBox_bmpBitCount.TabIndex = 0;
            this.comboBox_bmpBitCount.SelectedIndexChanged += new System.EventHandler(this.comboBox_bmpBitCount_SelectedIndexChanged);
            // 
            // button_option_ok
            // 
            this.button_option_ok.Location = new System.Drawing.Point(248, 459);
            this.button_option_ok.Name = "button_option_ok";
            this.button_option_ok.Size = new System.Drawing.Size(75, 23);
            this.button_option_ok.TabIndex = 1;
            this.button_option_ok.Text = "确定";
            this.button_option_ok.UseVisualStyleBackColor = true;
            this.button_option_ok.Click += new System.EventHandler(this.button_option_ok_Click);
            // 
            // button_option_cancel
            // 
            this.button_option_cancel.Location = new System.Drawing.Point(329, 459);
            this.button_option_cancel.Name = "button_option_cancel";
            this.button_option_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_option_cancel.TabIndex = 1;
            this.button_option_cancel.Text = "取消";
            this.button_option_cancel.UseVisualStyleBackColor = true;
            this.button_option_cancel.Click += new System.EventHandler(this.button_option_cancel_Click);
            // 
            // OptionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(415, 494);
            this.Controls.Add(this.button_option_cancel);
            this.Controls.Add(this.button_option_ok);
            this.Controls.Add(this.tabOption);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "OptionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "OptionForm";
            this.Load += new System.EventHandler(this.OptionForm_Load);
            this.tabOption.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox_savePath.ResumeLayout(false);
            this.groupBox_savePath.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox_pageRange.ResumeLayout(false);
            this.groupBox_pageRange.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBox_nameTemplate.ResumeLayout(false);
            this.groupBox_nameTemplate.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.groupBox_pngSetting.ResumeLayout(false);
            this.groupBox_pngSetting.PerformLayout();
            this.groupBox_TIFFSetting.ResumeLayout(false);
            this.groupBox_TIFFSetting.PerformLayout();
            this.groupBox_tgaSetting.ResumeLayout(false);
            this.groupBox_tgaSetting.PerformLayout();
            this.groupBox_pcxSetting.ResumeLayout(false);
            this.groupBox_pcxSetting.PerformLayout();
            this.groupBox_gifSetting.ResumeLayout(false);
            this.groupBox_gifSetting.PerformLayout();
            this.groupBox_jpegSetting.ResumeLayout(false);
            this.groupBox_jpegSetting.PerformLayout();
            this.groupBox_outputDPI.ResumeLayout(false);
            this.groupBox_outputDPI.PerformLayout();
            this.groupBox_outputType.ResumeLayout(false);
            this.groupBox_outputType.PerformLayout();
            this.groupBox_bmpSetting.ResumeLayout(false);
            this.groupBox_bmpSetting.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabOption;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.GroupBox groupBox_savePath;
        private System.Windows.Forms.TextBox textBox_customSaveDir;
        private System.Windows.Forms.RadioButton radioButton_customSaveDir;
        private System.Windows.Forms.RadioButton radioButton_sourceDir;
        private System.Windows.Forms.Button button_selectSavePath;
        private System.Windows.Forms.GroupBox groupBox_pageRange;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_pageRangeCustom;
        private System.Windows.Forms.RadioButton radioButton_pageRangeCustom;
        private System.Windows.Forms.RadioButton radioButton_pageRangeEven;
        private System.Windows.Forms.RadioButton radioButton_pageRangeOdd;
        private System.Windows.Forms.RadioButton radioButton_pageRangeLast;
        private System.Windows.Forms.RadioButton radioButton_pageRangeFirst;
        private System.Windows.Forms.RadioButton radioButton_pageRangeAll;
        private System.Windows.Forms.GroupBox groupBox_nameTemplate;
        private System.Windows.Forms.CheckBox checkBox_useNameTemplate;
        private System.Windows.Forms.TextBox textBox_nameFormat;
        private System.Windows.Forms.RadioButton radioButton_useLetters;
        private System.Windows.Forms.RadioButton radioButton_useNumbers;
        private System.Windows.Forms.GroupBox groupBox_bmpSetting;
        private System.Windows.Forms.GroupBox groupBox_outputDPI;
        private System.Windows.Forms.GroupBox groupBox_outputType;
        private System.Windows.Forms.ComboBox comboBox_imageType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox_dpiY;
        private System.Windows.Forms.ComboBox comboBox_dpiX;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog_savePath;
        private System.Windows.Forms.Button button_option_ok;
        private System.Windows.Forms.Button button_option_cancel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBox_bmpBitCount;
        private System.Windows.Forms.RadioButton radioButton_bmpColorized;
        private System.Windows.Forms.RadioButton radioButton_bmpGrayscale;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox_jpegSetting;
        private System.Windows.Forms.ComboBox comboBox_jpegBitCount;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox_jpegQuality;
        private System.Windows.Forms.GroupBox groupBox_TIFFSetting;
        private System.Windows.Forms.CheckBox checkBox_tiffAppend;
        private System.Windows.Forms.ComboBox comboBox_tiffBitCount;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.RadioButton radioButton_tiffCompress6;
        private System.Windows.Forms.RadioButton radioButton_tiffCompress5;
        private System.Windows.Forms.RadioButton radioButton_tiffCompress4;
        private System.Windows.Forms.RadioButton radioButton_tiffCompress3;
        private System.Windows.Forms.RadioButton radioButton_tiffCompress2;
        private System.Windows.Forms.RadioButton radioButton_tiffCompress1;
        private System.Windows.Forms.RadioButton radioButton_tiffCompress0;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox_pngSetting;
        private System.Windows.Forms.ComboBox comboBox_pngBitCount;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox_gifSetting;
        private System.Windows.Forms.GroupBox groupBox_pcxSetting;
        private System.Windows.Forms.ComboBox comboBox_gifBitCount;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox_tgaSetting;
        private System.Windows.Forms.ComboBox comboBox_tgaBitCount;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox comboBox_pcxBitCount;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.RadioButton radioButton_pngColorized;
        private System.Windows.Forms.RadioButton radioButton_pngGrayscale;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.RadioButton radioButton_gifColorized;
        private System.Windows.Forms.RadioButton radioButton_gifGrayscale;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.RadioButton radioButton_pcxColorized;
        private System.Windows.Forms.RadioButton radioButton_pcxGrayscale;
        private System.Windows.Forms.RadioButton radioButton_tgaColorized;
        private System.Windows.Forms.RadioButton radioButton_tgaGrayscale;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
    }
}
