/*
 * Main window of a PDF-to-image tool: it keeps one OptionItem per list row, lets the user give
 * rows their own options or edit the shared defaults, and hands copies of the rows to a Tasks
 * queue when conversion starts. Defaults are read from Setting.ini when the form loads. Tasks
 * reports back through four static delegates assigned in the constructor, and each handler posts
 * its UI update to the form's thread with BeginInvoke. Start and Stop toggle each other's Enabled
 * state, and the end-of-conversion callback restores them.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace QuaroRia
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// 默认参数，打开窗口时从 Setting.ini 读取；默认设置对话框就地修改它。
        /// </summary>
        private OptionItem m_defaultOpi;
        /// <summary>
        /// 列表中每一行对应一个 OptionItem，下标即行号。
        /// </summary>
        private ArrayList m_items = new ArrayList();
        private Tasks m_tasks = new Tasks();
        /// <summary>
        /// 已放入转换队列的行数。
        /// </summary>
        private int m_nPushed = 0;

        public MainForm()
        {
            InitializeComponent();

            // The delegates are static fields of Tasks, so the MainForm constructed last receives
            // every callback.
            Tasks.ConvertWillStartDelegateMethod = new Tasks.ConvertWillStart(convertWillStart);
            Tasks.PageProgressDelegateMethod = new Tasks.PageProgressed(pageProgressed);
            Tasks.TotalProgressDelegateMethod = new Tasks.TotalProgressed(totalProgressed);
            Tasks.ConvertDidEndDelegateMethod = new Tasks.ConvertDidEnd(convertDidEnd);
        }

        #region 事件

        private void MainForm_Load(object sender, EventArgs e)
        {
            m_defaultOpi = readDefaultSettings();
        }

        private void button_addFiles_Click(object sender, EventArgs e)
        {
            if (openFileDialog_pdf.ShowDialog(this) == DialogResult.OK)
            {
                addFiles(openFileDialog_pdf.FileNames);
            }
        }

        private void button_defaultSetting_Click(object sender, EventArgs e)
        {
            OptionForm opForm = new OptionForm(true, null, m_defaultOpi);
            opForm.ShowDialog(this);
        }

        private void button_fileSetting_Click(object sender, EventArgs e)
        {
            if (listView_files.SelectedIndices.Count == 0)
            {
                return;
            }
            ArrayList indexes = new ArrayList();
            foreach (int i in listView_files.SelectedIndices)
            {
                indexes.Add(i);
            }
            // 只选中一个拥有专有参数的文件时编辑它自己的参数，否则从默认参数开始
            OptionItem selected = (OptionItem)m_items[(int)indexes[0]];
            // The dialog gets a new OptionItem built from the source, not the row or m_defaultOpi
            // itself; rows only change when optionConfirmed copies the result back.
            OptionItem opi = new OptionItem((indexes.Count == 1 && !selected.UseDefault) ? selected : m_defaultOpi);
            OptionForm opForm = new OptionForm(false, indexes, opi);
            opForm.delegateMethod = new OptionForm.OptionDelegateMethod(optionConfirmed);
            opForm.ShowDialog(this);
        }

        private void button_start_Click(object sender, EventArgs e)
        {
            // m_nPushed carries over between clicks, so each row is pushed once: a second click
            // after adding files pushes only the new rows, and a click with nothing new just calls
            // start again.
            for (; m_nPushed < m_items.Count; m_nPushed++)
            {
                OptionItem item = (OptionItem)m_items[m_nPushed];
                // For rows on defaults, copyOptions applies m_defaultOpi to the pushed copy at the
                // moment the row is queued.
                OptionItem opi = new OptionItem(item);
                if (item.UseDefault)
                {
                    opi.copyOptions(m_defaultOpi);
                }
                m_tasks.Push(opi);
            }
            button_start.Enabled = false;
            button_stop.Enabled = true;
            m_tasks.start();
        }

        private void button_stop_Click(object sender, EventArgs e)
        {
            // Buttons and label are reset here, not in a callback from Tasks.
            m_tasks.stop();
            label_progress.Text = "已停止";
            button_start.Enabled = true;
            button_stop.Enabled = false;
        }

        #endregion

        #region 自定义函数

        internal void addFiles(string[] fileNames)
        {
            foreach (string fileName in fileNames)
            {
                OptionItem opi = new OptionItem();
                // index is the row number the item gets in both m_items and listView_files, since
                // both lists grow together here; totalProgressed uses it to find the row to
                // update.
                opi.index = m_items.Count;
                opi.path = fileName;
                m_items.Add(opi);
                listView_files.Items.Add(new ListViewItem(new string[] { fileName, "默认", "等待" }));
            }
        }

        /// <summary>
        /// 读取 saveDefaultSettings 写入的全部键，路径与 OptionForm 相同。
        /// </summary>
        private OptionItem readDefaultSettings()
        {
            IniFile ini = new IniFile(".\\Setting.ini");
            OptionItem opi = new OptionItem();
            // Each numeric key goes through Convert.ToInt32, so Setting.ini must hold integer text
            // for it.
            opi.SaveMode = Convert.ToInt32(ini.IniReadValue("General", "SaveMode"));
            opi.SavePath = ini.IniReadValue("General", "SavePath");
            opi.PageRange = Convert.ToInt32(ini.IniReadValue("Page", "PageRange"));
            opi.CustomPages = ini.IniReadValue("Page", "CustomPages");
            opi.UseTemplate = Convert.ToInt32(ini.IniReadValue("Name", "UseTemplate"));
            opi.ReplaceMode = Convert.ToInt32(ini.IniReadValue("Name", "ReplaceMode"));
            opi.Template = ini.IniReadValue("Name", "Template");
            opi.ImgType = Convert.ToInt32(ini.IniReadValue("Image", "ImgType"));
            opi.DpiX = Convert.ToInt32(ini.IniReadValue("Image", "DpiX"));
            opi.DpiY = Convert.ToInt32(ini.IniReadValue("Image", "DpiY"));
            opi.BitCount = Convert.ToInt32(ini.IniReadValue("Image", "BitCount"));
            opi.GrayScale = Convert.ToInt32(ini.IniReadValue("Image", "GrayScale"));
            opi.JpgQuality = Convert.ToInt32(ini.IniReadValue("Image", "JpgQuality"));
            opi.TiffCompress = Convert.ToInt32(ini.IniReadValue("Image", "TiffCompress"));
            opi.Tiff_IsAppend = Convert.ToInt32(ini.IniReadValue("Image", "Tiff_IsAppend"));
            return opi;
        }

        /// <summary>
        /// Wired as opForm.delegateMethod for the file-setting dialog only; the default-setting
        /// dialog gets no delegate.
        /// </summary>
        private void optionConfirmed(OptionForm opForm)
        {
            foreach (int i in opForm.indexSelectedItem)
            {
                OptionItem item = (OptionItem)m_items[i];
                // Each selected row gets the dialog's options and is marked as having its own
                // settings, which the setting column then shows.
                item.copyOptions(opForm.m_opi);
                item.UseDefault = false;
                listView_files.Items[i].SubItems[1].Text = "自定义";
            }
        }

        // 以下四个函数由转换线程调用，转到界面线程执行
        private void convertWillStart(int nCount, string source, string dest)
        {
            BeginInvoke(new MethodInvoker(delegate
            {
                label_progress.Text = "正在转换: " + source + " -> " + dest;
                // Value is reset before Maximum takes nCount, so the bar starts empty for each
                // file.
                progressBar_page.Value = 0;
                progressBar_page.Maximum = nCount;
            }));
        }

        private void pageProgressed(int nCur)
        {
            BeginInvoke(new MethodInvoker(delegate
            {
                progressBar_page.Value = nCur;
            }));
        }

        private void totalProgressed(OptionItem opi)
        {
            BeginInvoke(new MethodInvoker(delegate
            {
                // state 1 shows success; every other state shows failure.
                listView_files.Items[opi.index].SubItems[2].Text = (opi.state == 1) ? "成功" : "失败";
            }));
        }

        private void convertDidEnd()
        {
            BeginInvoke(new MethodInvoker(delegate
            {
                label_progress.Text = "转换完成";
                button_start.Enabled = true;
                button_stop.Enabled = false;
            }));
        }

        #endregion
    }
}
