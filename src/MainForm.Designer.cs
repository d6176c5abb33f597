namespace QuaroRia
{
    partial class MainForm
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
            this.button_addFiles = new System.Windows.Forms.Button();
            this.button_defaultSetting = new System.Windows.Forms.Button();
            this.button_fileSetting = new System.Windows.Forms.Button();
            this.button_start = new System.Windows.Forms.Button();
            this.button_stop = new System.Windows.Forms.Button();
            this.listView_files = new System.Windows.Forms.ListView();
            this.columnHeader_file = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_setting = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_state = new System.Windows.Forms.ColumnHeader();
            this.progressBar_page = new System.Windows.Forms.ProgressBar();
            this.label_progress = new System.Windows.Forms.Label();
            this.openFileDialog_pdf = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // button_addFiles
            // 
            this.button_addFiles.Location = new System.Drawing.Point(12, 12);
            this.button_addFiles.Name = "button_addFiles";
            this.button_addFiles.Size = new System.Drawing.Size(90, 25);
            this.button_addFiles.TabIndex = 0;
            this.button_addFiles.Text = "添加文件";
            this.button_addFiles.UseVisualStyleBackColor = true;
            this.button_addFiles.Click += new System.EventHandler(this.button_addFiles_Click);
            // 
            // button_defaultSetting
            // 
            this.button_defaultSetting.Location = new System.Drawing.Point(108, 12);
            this.button_defaultSetting.Name = "button_defaultSetting";
            this.button_defaultSetting.Size = new System.Drawing.Size(90, 25);
            this.button_defaultSetting.TabIndex = 1;
            this.button_defaultSetting.Text = "默认设置";
            this.button_defaultSetting.UseVisualStyleBackColor = true;
            this.button_defaultSetting.Click += new System.EventHandler(this.button_defaultSetting_Click);
            // 
            // button_fileSetting
            // 
            this.button_fileSetting.Location = new System.Drawing.Point(204, 12);
            this.button_fileSetting.Name = "button_fileSetting";
            this.button_fileSetting.Size = new System.Drawing.Size(90, 25);
            this.button_fileSetting.TabIndex = 2;
            this.button_fileSetting.Text = "文件设置";
            this.button_fileSetting.UseVisualStyleBackColor = true;
            this.button_fileSetting.Click += new System.EventHandler(this.button_fileSetting_Click);
            // 
            // button_start
            // 
            this.button_start.Location = new System.Drawing.Point(300, 12);
            this.button_start.Name = "button_start";
            this.button_start.Size = new System.Drawing.Size(90, 25);
            this.button_start.TabIndex = 3;
            this.button_start.Text = "开始转换";
            this.button_start.UseVisualStyleBackColor = true;
            this.button_start.Click += new System.EventHandler(this.button_start_Click);
            // 
            // button_stop
            // 
            this.button_stop.Enabled = false;
            this.button_stop.Location = new System.Drawing.Point(396, 12);
            this.button_stop.Name = "button_stop";
            this.button_stop.Size = new System.Drawing.Size(90, 25);
            this.button_stop.TabIndex = 4;
            this.button_stop.Text = "停止";
            this.button_stop.UseVisualStyleBackColor = true;
            this.button_stop.Click += new System.EventHandler(this.button_stop_Click);
            // 
            // listView_files
            // 
            this.listView_files.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_files.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_file,
            this.columnHeader_setting,
            this.columnHeader_state});
            this.listView_files.FullRowSelect = true;
            this.listView_files.HideSelection = false;
            this.listView_files.Location = new System.Drawing.Point(12, 43);
            this.listView_files.MultiSelect = true;
            this.listView_files.Name = "listView_files";
            this.listView_files.Size = new System.Drawing.Size(560, 280);
            this.listView_files.TabIndex = 5;
            this.listView_files.UseCompatibleStateImageBehavior = false;
            this.listView_files.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader_file
            // 
            this.columnHeader_file.Text = "文件";
            this.columnHeader_file.Width = 400;
            // 
            // columnHeader_setting
            // 
            this.columnHeader_setting.Text = "设置";
            this.columnHeader_setting.Width = 70;
            // 
            // columnHeader_state
            // 
            this.columnHeader_state.Text = "状态";
            this.columnHeader_state.Width = 70;
            // 
            // progressBar_page
            // 
            this.progressBar_page.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar_page.Location = new System.Drawing.Point(12, 353);
            this.progressBar_page.Name = "progressBar_page";
            this.progressBar_page.Size = new System.Drawing.Size(560, 20);
            this.progressBar_page.TabIndex = 7;
            // 
            // label_progress
            // 
            this.label_progress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_progress.AutoEllipsis = true;
            this.label_progress.Location = new System.Drawing.Point(12, 331);
            this.label_progress.Name = "label_progress";
            this.label_progress.Size = new System.Drawing.Size(560, 16);
            this.label_progress.TabIndex = 6;
            // 
            // openFileDialog_pdf
            // 
            this.openFileDialog_pdf.Filter = "PDF文件(*.pdf)|*.pdf";
            this.openFileDialog_pdf.Multiselect = true;
            this.openFileDialog_pdf.Title = "添加PDF文件";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 385);
            this.Controls.Add(this.label_progress);
            this.Controls.Add(this.progressBar_page);
            this.Controls.Add(this.listView_files);
            this.Controls.Add(this.button_stop);
            this.Controls.Add(this.button_start);
            this.Controls.Add(this.button_fileSetting);
            this.Controls.Add(this.button_defaultSetting);
            this.Controls.Add(this.button_addFiles);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PDF转图片";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button button_addFiles;
        private System.Windows.Forms.Button button_defaultSetting;
        private System.Windows.Forms.Button button_fileSetting;
        private System.Windows.Forms.Button button_start;
        private System.Windows.Forms.Button button_stop;
        private System.Windows.Forms.ListView listView_files;
        private System.Windows.Forms.ColumnHeader columnHeader_file;
        private System.Windows.Forms.ColumnHeader columnHeader_setting;
        private System.Windows.Forms.ColumnHeader columnHeader_state;
        private System.Windows.Forms.ProgressBar progressBar_page;
        private System.Windows.Forms.Label label_progress;
        private System.Windows.Forms.OpenFileDialog openFileDialog_pdf;
    }
}
