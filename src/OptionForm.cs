/*
 * Shows a four-tab options dialog for save location, page range, file naming and image output, and
 * copies the choices into an OptionItem. On Load, starting values come from the OptionItem when
 * exactly one item index was passed, and from Setting.ini otherwise; the controls are then set
 * from them. Choosing an image type fills the matching format group from the OptionItem. On OK,
 * updateSettings checks the controls and writes them into the OptionItem, saveDefaultSettings also
 * writes them to Setting.ini when the form was opened for defaults, and the callback delegate
 * receives the form before it closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuaroRia
{
    public partial class OptionForm : Form
    {
        /// <summary>
        /// Callback type invoked from the OK handler with this form after m_opi has been updated,
        /// so the caller can read the accepted values from it.
        /// </summary>
        public delegate void OptionDelegateMethod(OptionForm opForm);

        /// <summary>
        /// Set by the caller before showing the form; when it is null, OK still checks the values,
        /// saves them and closes, but notifies no one.
        /// </summary>
        public OptionDelegateMethod delegateMethod = null;

        /// <summary>
        /// When true, OK also writes the accepted values to Setting.ini through
        /// saveDefaultSettings.
        /// </summary>
        public readonly bool bDefaultSetting;
        /// <summary>
        /// Only its count is read: exactly one entry makes Load take its starting values from m_opi
        /// instead of Setting.ini, and null or any other count uses the file.
        /// </summary>
        public readonly System.Collections.ArrayList indexSelectedItem;

        /// <summary>
        /// The reference is readonly, but updateSettings overwrites the object's fields on OK, so
        /// the caller sees the result through the same instance. DPI, bit count, grayscale, JPEG
        /// quality and TIFF options are always filled from it, even when Load reads the other
        /// values from the file.
        /// </summary>
        public readonly OptionItem m_opi;

        /// <summary>
        /// Stores the arguments only; the controls are filled later in Load, which needs m_opi to
        /// be non-null because the image-type handler reads it in every case.
        /// </summary>
        public OptionForm(bool bDefault, System.Collections.ArrayList indexes, OptionItem opi)
        {
            // Must run first because it creates every control and wires the handlers that Load and
            // the buttons rely on.
            InitializeComponent();

            bDefaultSetting = bDefault;
            indexSelectedItem = indexes;
            m_opi = opi;
        }

        #region 事件

        /// <summary>
        /// Picks a source for eight starting values, then pushes them into the controls tab by tab.
        /// The image type is assigned last because that assignment raises
        /// comboBox_imageType_SelectedIndexChanged, which fills DPI and the format group.
        /// </summary>
        private void OptionForm_Load(object sender, EventArgs e)
        {
            int saveMode;
            string savePath;
            int pageRange;
            string customPages;
            int useTemplate;
            int replaceMode;
            string template;
            int imgType;

                // A single selected index means the settings of one item are being edited, so that
                // item's own OptionItem is shown.
                if (indexSelectedItem != null && indexSelectedItem.Count == 1)
                {
                    saveMode = m_opi.SaveMode;
                    savePath = m_opi.SavePath;
                    pageRange = m_opi.PageRange;
                    customPages = m_opi.CustomPages;
                    useTemplate = m_opi.UseTemplate;
                    replaceMode = m_opi.ReplaceMode;
                    template = m_opi.Template;
                    imgType = m_opi.ImgType;
                }
                else
                {
                    // The relative path resolves against the process's current directory.
                    // Convert.ToInt32 throws FormatException if a returned value is not integer
                    // text.
                    IniFile ini = new IniFile(".\\Setting.ini");
                    saveMode = Convert.ToInt32(ini.IniReadValue("General", "SaveMode"));
                    savePath = ini.IniReadValue("General", "SavePath");
                    pageRange = Convert.ToInt32(ini.IniReadValue("Page", "PageRange"));
                    customPages = ini.IniReadValue("Page", "CustomPages");
                   useTemplate = Convert.ToInt32(ini.IniReadValue("Name", "UseTemplate"));
                   replaceMode = Convert.ToInt32(ini.IniReadValue("Name", "ReplaceMode"));
                   template = ini.IniReadValue("Name", "Template");
                   imgType = Convert.ToInt32(ini.IniReadValue("Image", "ImgType"));
                }

                // 0 means source directory and any other value means custom. Enabled is set here
                // as well as in the radio handler, because checking radioButton_sourceDir leaves
                // radioButton_customSaveDir unchecked as it already was, so that radio's
                // CheckedChanged does not fire on this path.
                if (saveMode == 0)
                {
                    textBox_customSaveDir.Enabled = false;
                    button_selectSavePath.Enabled = false;
                    radioButton_sourceDir.Checked = true;
                }
                else
                {
                    textBox_customSaveDir.Enabled = true;
                    button_selectSavePath.Enabled = true;
                    radioButton_customSaveDir.Checked = true;
                }
                // The path is shown even in source-directory mode, so the last custom folder is
                // still there if the user switches back.
                textBox_customSaveDir.Text = savePath;

                // Codes 0 to 5 follow the order in which updateSettings and saveDefaultSettings
                // test the radios. Any other value leaves every page-range radio unchecked and the
                // custom box in its designer state, and updateSettings then treats that state as
                // custom.
                switch (pageRange)
                {
                    case 0:
                        radioButton_pageRangeAll.Checked = true;
                        textBox_pageRangeCustom.Enabled = false;
                        break;
                    case 1:
                        radioButton_pageRangeFirst.Checked = true;
                        textBox_pageRangeCustom.Enabled = false;
                        break;
                    case 2:
                        radioButton_pageRangeLast.Checked = true;
                        textBox_pageRangeCustom.Enabled = false;
                        break;
                    case 3:
                        radioButton_pageRangeOdd.Checked = true;
                        textBox_pageRangeCustom.Enabled = false;
                        break;
                    case 4:
                        radioButton_pageRangeEven.Checked = true;
                        textBox_pageRangeCustom.Enabled = false;
                        break;
                    case 5:
                        radioButton_pageRangeCustom.Checked = true;
                        textBox_pageRangeCustom.Enabled = true;
                        break;

                    default:
                        break;
                }
                // Filled whatever the mode is, so the text reappears if the user picks custom.
                textBox_pageRangeCustom.Text = customPages;

                // Explicit Enabled assignments are needed because the checkbox starts unchecked,
                // and setting Checked to its current value raises no CheckedChanged, so the
                // handler would not run for 0.
                if (useTemplate == 0)
                {
                    checkBox_useNameTemplate.Checked = false;

                    radioButton_useNumbers.Enabled = false;
                    radioButton_useLetters.Enabled = false;
                    textBox_nameFormat.Enabled = false;
                }
                else
                {
                    checkBox_useNameTemplate.Checked = true;

                    radioButton_useNumbers.Enabled = true;
                    radioButton_useLetters.Enabled = true;
                    textBox_nameFormat.Enabled = true;
                }
                // 0 selects numbers and any other value selects letters, the same split
                // updateSettings uses when writing back.
                if (replaceMode == 0)
                {
                    radioButton_useNumbers.Checked = true;
                }
                else
                {
                    radioButton_useLetters.Checked = true;
                }
                textBox_nameFormat.Text = template;

                // Must be -1 to 6, since the list has seven types; a value outside that range
                // throws ArgumentOutOfRangeException. A change from the initial -1 raises
                // SelectedIndexChanged, while -1 itself leaves no type selected and every format
                // group hidden as designed.
                comboBox_imageType.SelectedIndex = imgType;
        }


        /// <summary>
        /// Radios in one group box uncheck each other, so this fires both when the custom radio is
        /// chosen and when the source radio takes the check. In each case it keeps the path box and
        /// browse button enabled only in custom mode.
        /// </summary>
        private void radioButton_customSaveDir_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_customSaveDir.Checked)
            {
                this.textBox_customSaveDir.Enabled = true;
                this.button_selectSavePath.Enabled = true;
            }
            else
            {
                this.textBox_customSaveDir.Enabled = false;
                this.button_selectSavePath.Enabled = false;
            }
        }

        /// <summary>
        /// Shows the folder picker without a new-folder button; only an OK result replaces the path
        /// text, so Cancel keeps whatever was typed.
        /// </summary>
        private void button_selectSavePath_Click(object sender, EventArgs e)
        {
            folderBrowserDialog_savePath.Description = "请选择图像文件保存目录";
            folderBrowserDialog_savePath.ShowNewFolderButton = false;
            if (folderBrowserDialog_savePath.ShowDialog() == DialogResult.OK)
            {
                textBox_customSaveDir.Text = folderBrowserDialog_savePath.SelectedPath;
            }
        }

        /// <summary>
        /// Runs on both check and uncheck, so the custom range box is editable only while the
        /// custom radio is selected.
        /// </summary>
        private void radioButton_pageRangeCustom_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_pageRangeCustom.Checked)
            {
                textBox_pageRangeCustom.Enabled = true;
            }
            else
            {
                textBox_pageRangeCustom.Enabled = false;
            }
        }

        /// <summary>
        /// Enables the replace-mode radios and template box only while the checkbox is ticked;
        /// their values are kept, and updateSettings still stores them while they are disabled.
        /// </summary>
        private void checkBox_useNameTemplate_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_useNameTemplate.Checked)
            {
                radioButton_useNumbers.Enabled = true;
                radioButton_useLetters.Enabled = true;
                textBox_nameFormat.Enabled = true;
            }
            else
            {
                radioButton_useNumbers.Enabled = false;
                radioButton_useLetters.Enabled = false;
                textBox_nameFormat.Enabled = false;
            }
        }

        private void tabOption_Selected(object sender, TabControlEventArgs e)
        {
        }

        /// <summary>
        /// Tests the shown text rather than the index: 24 (index 0) and 1 (index 3) disable both
        /// palette radios, while 8 and 4 enable them.
        /// </summary>
        private void comboBox_bmpBitCount_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(comboBox_bmpBitCount.Text) == 24 || Convert.ToInt32(comboBox_bmpBitCount.Text) == 1)
            {
                radioButton_bmpGrayscale.Enabled = false;
                radioButton_bmpColorized.Enabled = false;
            }
            else
            {
                radioButton_bmpGrayscale.Enabled = true;
                radioButton_bmpColorized.Enabled = true;
            }
        }

        /// <summary>
        /// Runs whenever the image type changes, including the assignment in Load. Each case shows
        /// one of the seven format groups, hides the other six and reloads that format's controls
        /// from m_opi. Edits made in a format group and not yet confirmed with OK are therefore
        /// replaced when the type changes.
        /// </summary>
        private void comboBox_imageType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // DPI is reloaded from m_opi on every type change; for example, DpiX 300 selects the
            // "300" entry, and a DPI picked but not yet confirmed reverts.
            comboBox_dpiX.Text = m_opi.DpiX.ToString();
            comboBox_dpiY.Text = m_opi.DpiY.ToString();
            switch (comboBox_imageType.SelectedIndex)
            {
                case 0:
                    groupBox_bmpSetting.Visible = true;

                    groupBox_jpegSetting.Visible = false;
                    groupBox_TIFFSetting.Visible = false;
                    groupBox_pngSetting.Visible = false;
                    groupBox_gifSetting.Visible = false;
                    groupBox_pcxSetting.Visible = false;
                    groupBox_tgaSetting.Visible = false;

                    // BitCount is a list index and must be -1 to 3 for this four-entry list.
                    // Assigning it raises comboBox_bmpBitCount_SelectedIndexChanged.
                    comboBox_bmpBitCount.SelectedIndex = m_opi.BitCount;
                    // Same 24-or-1 rule as comboBox_bmpBitCount_SelectedIndexChanged; for example,
                    // index 3 ("1") disables both palette radios.
                    if (Convert.ToInt32(comboBox_bmpBitCount.Text) == 24 || Convert.ToInt32(comboBox_bmpBitCount.Text) == 1)
                    {
                        radioButton_bmpGrayscale.Enabled = false;
                        radioButton_bmpColorized.Enabled = false;
                    }
                    else
                    {
                        radioButton_bmpGrayscale.Enabled = true;
                        radioButton_bmpColorized.Enabled = true;
                    }
                    // GrayScale 1 checks grayscale, 0 checks colour, and any other value leaves
                    // both unchecked, which updateSettings then stores as 0.
                    radioButton_bmpGrayscale.Checked = (m_opi.GrayScale == 1);
                    radioButton_bmpColorized.Checked = (m_opi.GrayScale == 0);
                    break;
                case 1:
                    groupBox_bmpSetting.Visible = false;
                    groupBox_jpegSetting.Visible = true;
                    groupBox_TIFFSetting.Visible = false;
                    groupBox_pngSetting.Visible = false;
                    groupBox_gifSetting.Visible = false;
                    groupBox_pcxSetting.Visible = false;
                    groupBox_tgaSetting.Visible = false;

                    // BitCount is an index into the visible format's combo box, not a bit depth.
                    // The JPEG list has only two entries ("24", "8"), so any index above 1 shows
                    // as 0 (24-bit), as SelectedIndex would otherwise throw
                    // ArgumentOutOfRangeException. m_opi keeps its value until OK.
                    comboBox_jpegBitCount.SelectedIndex = (m_opi.BitCount > 1) ? 0 : m_opi.BitCount;
                    // Quality is shown as plain text; updateSettings parses it back and refuses
                    // text that is not a number.
                    textBox_jpegQuality.Text = m_opi.JpgQuality.ToString();
                    break;
                case 2:
                    groupBox_bmpSetting.Visible = false;
                    groupBox_jpegSetting.Visible = false;
                    groupBox_TIFFSetting.Visible = true;
                    groupBox_pngSetting.Visible = false;
                    groupBox_gifSetting.Visible = false;
                    groupBox_pcxSetting.Visible = false;
                    groupBox_tgaSetting.Visible = false;

                    // Assigning the index first raises comboBox_tiffBitCount_SelectedIndexChanged,
                    // which decides which compression radios are enabled before the matching one
                    // is checked.
                    comboBox_tiffBitCount.SelectedIndex = m_opi.BitCount;
                    // Exactly one radio is checked when TiffCompress is 0 to 6; any other value
                    // leaves all seven unchecked, which updateSettings stores as 0.
                    radioButton_tiffCompress0.Checked = (m_opi.TiffCompress == 0);
                    radioButton_tiffCompress1.Checked = (m_opi.TiffCompress == 1);
                    radioButton_tiffCompress2.Checked = (m_opi.TiffCompress == 2);
                    radioButton_tiffCompress3.Checked = (m_opi.TiffCompress == 3);
                    radioButton_tiffCompress4.Checked = (m_opi.TiffCompress == 4);
                    radioButton_tiffCompress5.Checked = (m_opi.TiffCompress == 5);
                    radioButton_tiffCompress6.Checked = (m_opi.TiffCompress == 6);
                    // 1 ticks the multi-frame option; any other value clears it.
                    checkBox_tiffAppend.Checked = (m_opi.Tiff_IsAppend == 1);
                    break;
                case 3:
                    groupBox_bmpSetting.Visible = false;
                    groupBox_jpegSetting.Visible = false;
                    groupBox_TIFFSetting.Visible = false;
                    groupBox_pngSetting.Visible = true;
                    groupBox_gifSetting.Visible = false;
                    groupBox_pcxSetting.Visible = false;
                    groupBox_tgaSetting.Visible = false;

                    // PNG, like BMP, TIFF and PCX, has four entries, so BitCount must be -1 to 3
                    // here.
                    comboBox_pngBitCount.SelectedIndex = m_opi.BitCount;
                    radioButton_pngGrayscale.Checked = (m_opi.GrayScale == 1);
                    radioButton_pngColorized.Checked = (m_opi.GrayScale == 0);
                    break;
                case 4:
                    groupBox_bmpSetting.Visible = false;
                    groupBox_jpegSetting.Visible = false;
                    groupBox_TIFFSetting.Visible = false;
                    groupBox_pngSetting.Visible = false;
                    groupBox_gifSetting.Visible = true;
                    groupBox_pcxSetting.Visible = false;
                    groupBox_tgaSetting.Visible = false;

                    // The GIF list is "8", "4", "1", so the same BitCount index means a different
                    // depth here. For example, index 1 is 8-bit for BMP, TIFF, PNG and PCX but
                    // 4-bit for GIF. Indexes above 2 show as 0 (8-bit).
                    comboBox_gifBitCount.SelectedIndex = (m_opi.BitCount > 2) ? 0 : m_opi.BitCount;
                    radioButton_gifGrayscale.Checked = (m_opi.GrayScale == 1);
                    radioButton_gifColorized.Checked = (m_opi.GrayScale == 0);
                    break;
                case 5:
                    groupBox_bmpSetting.Visible = false;
                    groupBox_jpegSetting.Visible = false;
                    groupBox_TIFFSetting.Visible = false;
                    groupBox_pngSetting.Visible = false;
                    groupBox_gifSetting.Visible = false;
                    groupBox_pcxSetting.Visible = true;
                    groupBox_tgaSetting.Visible = false;

                    // Same four-entry list and index range as PNG.
                    comboBox_pcxBitCount.SelectedIndex = m_opi.BitCount;
                    radioButton_pcxGrayscale.Checked = (m_opi.GrayScale == 1);
                    radioButton_pcxColorized.Checked = (m_opi.GrayScale == 0);
                    break;
                case 6:
                    groupBox_bmpSetting.Visible = false;
                    groupBox_jpegSetting.Visible = false;
                    groupBox_TIFFSetting.Visible = false;
                    groupBox_pngSetting.Visible = false;
                    groupBox_gifSetting.Visible = false;
                    groupBox_pcxSetting.Visible = false;
                    groupBox_tgaSetting.Visible = true;

                    // The TGA list is "24", "8", "4", with no 1-bit entry. Index 3, valid for the
                    // four-entry formats, shows as 0 here.
                    comboBox_tgaBitCount.SelectedIndex = (m_opi.BitCount > 2) ? 0 : m_opi.BitCount;
                    radioButton_tgaGrayscale.Checked = (m_opi.GrayScale == 1);
                    radioButton_tgaColorized.Checked = (m_opi.GrayScale == 0);
                    break;
                // With seven entries in the list, only index -1 reaches this branch, which hides
                // every format group.
                default:
                    groupBox_bmpSetting.Visible = false;
                    groupBox_jpegSetting.Visible = false;
                    groupBox_TIFFSetting.Visible = false;
                    groupBox_pngSetting.Visible = false;
                    groupBox_gifSetting.Visible = false;
                    groupBox_pcxSetting.Visible = false;
                    groupBox_tgaSetting.Visible = false;

                    break;
            }
        }

        /// <summary>
        /// Order matters. Checking writes m_opi first and stops the close on failure, the file is
        /// written only for default settings, and the callback runs before Close, so the caller
        /// reads the form before it closes.
        /// </summary>
        private void button_option_ok_Click(object sender, EventArgs e)
        {
            // On false the form stays open, and fields assigned before the failing check keep
            // their new values in m_opi.
            if (!updateSettings()) return;

            if (bDefaultSetting)
            {
                saveDefaultSettings();
            }

            if (delegateMethod != null)
            {
                delegateMethod(this);
            }
            Close();
        }

        #endregion

        #region 自定义函数

        /// <summary>
        /// Copies the controls into m_opi tab by tab and returns false at the first refused input
        /// after showing a message. The checks are: a non-empty path, custom page text that is
        /// non-empty and does not end in a separator, and, for JPEG, integer quality.
        /// </summary>
        private bool updateSettings()
        {
            if (this.radioButton_customSaveDir.Checked)
            {
                m_opi.SaveMode = 1;
            }
            else
            {
                m_opi.SaveMode = 0;
            }

            // This check runs whatever save mode is chosen, so an empty path box is refused even
            // when saving to the source directory.
            if (this.textBox_customSaveDir.Text.Length == 0)
            {
                MessageBox.Show(this, "自定义存储路径不能为空");
                return false;
            }
            else
            {
                // string.Copy gives m_opi its own string instance rather than the control's.
                m_opi.SavePath = string.Copy(this.textBox_customSaveDir.Text);
            }

            // The final else also catches the case where no page-range radio is checked, so that
            // state is checked and stored as custom (5).
            if (this.radioButton_pageRangeAll.Checked)
            {
                m_opi.PageRange = 0;
            }
            else if (this.radioButton_pageRangeFirst.Checked)
            {
                m_opi.PageRange = 1;
            }
            else if (this.radioButton_pageRangeLast.Checked)
            {
                m_opi.PageRange = 2;
            }
            else if (this.radioButton_pageRangeOdd.Checked)
            {
                m_opi.PageRange = 3;
            }
            else if (this.radioButton_pageRangeEven.Checked)
            {
                m_opi.PageRange = 4;
            }
            else
            {
                string str = this.textBox_pageRangeCustom.Text;
                // Only emptiness and the last character are checked here; for example, "1-3,5"
                // passes while "1-3," and "7-" are refused. The KeyPress filter governs the rest
                // of the text.
                if (null == str || str.Length == 0)
                {
                    MessageBox.Show(this, "自定义页码不能为空");
                    return false;
                }
                else if (str.Substring(str.Length - 1, 1).Equals("-") || str.Substring(str.Length - 1, 1).Equals(","))
                {
                    MessageBox.Show(this, "自定义页码必须以数字结束");
                    return false;
                }
                m_opi.PageRange = 5;
            }
            // Stored for every mode, so the custom text survives a switch to another range.
            m_opi.CustomPages = System.String.Copy(this.textBox_pageRangeCustom.Text);

            if (this.checkBox_useNameTemplate.Checked)
            {
                m_opi.UseTemplate = 1;
            }
            else
            {
                m_opi.UseTemplate = 0;
            }

            // Any state other than numbers checked, including neither radio checked, stores
            // letters (1).
            if (this.radioButton_useNumbers.Checked)
            {
                this.m_opi.ReplaceMode = 0;
            }
            else
            {
                this.m_opi.ReplaceMode = 1;
            }

            m_opi.Template = System.String.Copy(this.textBox_nameFormat.Text);
            // DPI is stored from the combo text; for example, "200" becomes 200.
            m_opi.ImgType = comboBox_imageType.SelectedIndex;
            m_opi.DpiX = Convert.ToInt32(comboBox_dpiX.Text);
            m_opi.DpiY = Convert.ToInt32(comboBox_dpiY.Text);
            // Only the selected format's fields change, and values held for other formats stay as
            // they were in m_opi. BitCount is the list index, so its meaning depends on ImgType.
            switch (this.comboBox_imageType.SelectedIndex)
            {
                case 0:
                    m_opi.BitCount = comboBox_bmpBitCount.SelectedIndex;
                    m_opi.GrayScale = (this.radioButton_bmpGrayscale.Checked) ? 1 : 0;
                    break;
                case 1:
                    m_opi.BitCount = comboBox_jpegBitCount.SelectedIndex;
                    // Quality text that is not a number is refused with a message. Only the label
                    // shows the 10–100 range.
                    int jpgQuality;
                    // When this check fails, BitCount has already been written. For example, "85"
                    // is stored as 85, while "85%" is refused.
                    if (!int.TryParse(textBox_jpegQuality.Text, out jpgQuality))
                    {
                        MessageBox.Show(this, "请输入数字");
                        return false;
                    }
                    m_opi.JpgQuality = jpgQuality;
                    break;
                case 2:
                    m_opi.BitCount = comboBox_tiffBitCount.SelectedIndex;
                    if (radioButton_tiffCompress0.Checked)
                    {
                        m_opi.TiffCompress = 0;
                    }
                    else if (radioButton_tiffCompress1.Checked)
                    {
                        m_opi.TiffCompress = 1;
                    }
                    else if (radioButton_tiffCompress2.Checked)
                    {
                        m_opi.TiffCompress = 2;
                    }
                    else if (radioButton_tiffCompress3.Checked)
                    {
                        m_opi.TiffCompress = 3;
                    }
                    else if (radioButton_tiffCompress4.Checked)
                    {
                        m_opi.TiffCompress = 4;
                    }
                    else if (radioButton_tiffCompress5.Checked)
                    {
                        m_opi.TiffCompress = 5;
                    }
                    else if (radioButton_tiffCompress6.Checked)
                    {
                        m_opi.TiffCompress = 6;
                    }
                    else
                    {
                        // When no radio is checked, 0 is stored, the same code as the first
                        // option.
                        m_opi.TiffCompress = 0;
                    }
                    m_opi.Tiff_IsAppend = (this.checkBox_tiffAppend.Checked) ? 1 : 0;
                    break;
                case 3:
                    m_opi.BitCount = comboBox_pngBitCount.SelectedIndex;
                    m_opi.GrayScale = (this.radioButton_pngGrayscale.Checked) ? 1 : 0;
                    break;
                case 4:
                    m_opi.BitCount = comboBox_gifBitCount.SelectedIndex;
                    m_opi.GrayScale = (this.radioButton_gifGrayscale.Checked) ? 1 : 0;
                    break;
                case 5:
                    m_opi.BitCount = comboBox_pcxBitCount.SelectedIndex;
                    m_opi.GrayScale = (this.radioButton_pcxGrayscale.Checked) ? 1 : 0;
                    break;
                case 6:
                    m_opi.BitCount = comboBox_tgaBitCount.SelectedIndex;
                    m_opi.GrayScale = (this.radioButton_tgaGrayscale.Checked) ? 1 : 0;
                    break;
                default:
                    break;
            }

            return true;
        }

        /// <summary>
        /// Writes the visible control values, not m_opi, to Setting.ini; it runs only after
        /// updateSettings has accepted them. Each call passes a section, a key and the text.
        /// </summary>
        private void saveDefaultSettings()
        {
            IniFile ini = new IniFile(".\\Setting.ini");

            if (this.radioButton_customSaveDir.Checked)
            {
                ini.IniWriteValue("General", "SaveMode", "1");//1=customDirectory
            }
            else
            {
                ini.IniWriteValue("General", "SaveMode", "0");//0=sourceDirectory
            }
            // Written even in source-directory mode, which matches Load showing the path in both
            // modes.
            ini.IniWriteValue("General", "SavePath", this.textBox_customSaveDir.Text);

            // Same 0 to 5 codes that Load reads back, with the final else covering custom or no
            // radio checked.
            if (this.radioButton_pageRangeAll.Checked)
            {
                ini.IniWriteValue("Page", "PageRange", "0");
            }
            else if (this.radioButton_pageRangeFirst.Checked)
            {
                ini.IniWriteValue("Page", "PageRange", "1");
            }
            else if (this.radioButton_pageRangeLast.Checked)
            {
                ini.IniWriteValue("Page", "PageRange", "2");
            }
            else if (this.radioButton_pageRangeOdd.Checked)
            {
                ini.IniWriteValue("Page", "PageRange", "3");
            }
            else if (this.radioButton_pageRangeEven.Checked)
            {
                ini.IniWriteValue("Page", "PageRange", "4");
            }
            else
            {
                ini.IniWriteValue("Page", "PageRange", "5");
            }
            ini.IniWriteValue("Page", "CustomPages", this.textBox_pageRangeCustom.Text);

            if (this.checkBox_useNameTemplate.Checked)
            {
                ini.IniWriteValue("Name", "UseTemplate", "1");
            }
            else
            {
                ini.IniWriteValue("Name", "UseTemplate", "0");
            }

            if (this.radioButton_useNumbers.Checked)
            {
                ini.IniWriteValue("Name", "ReplaceMode", "0");
            }
            else
            {
                ini.IniWriteValue("Name", "ReplaceMode", "1");
            }

            ini.IniWriteValue("Name", "Template", this.textBox_nameFormat.Text);

            // DPI is saved as the combo text. This form's Load does not read DpiX, DpiY, BitCount,
            // GrayScale, JpgQuality, TiffCompress or Tiff_IsAppend back, and takes those from
            // m_opi instead.
            ini.IniWriteValue("Image", "DpiX", this.comboBox_dpiX.Text);

            ini.IniWriteValue("Image", "DpiY", this.comboBox_dpiY.Text);

            // Only the selected format's keys are written, so keys left from another format stay
            // in the file. BitCount is saved as the list index; for example, GIF's "4" entry is
            // saved as 1.
            switch (this.comboBox_imageType.SelectedIndex)
            {
                case 0:
                    ini.IniWriteValue("Image", "ImgType", "0");
                    ini.IniWriteValue("Image", "BitCount", this.comboBox_bmpBitCount.SelectedIndex.ToString());
                    ini.IniWriteValue("Image", "GrayScale", ((radioButton_bmpGrayscale.Checked) ? 1 : 0).ToString());
                    break;
                case 1:
                    ini.IniWriteValue("Image", "ImgType", "1");
                    ini.IniWriteValue("Image", "BitCount", this.comboBox_jpegBitCount.SelectedIndex.ToString());
                    // Saved as the raw text, which updateSettings has already parsed as an
                    // integer.
                    ini.IniWriteValue("Image", "JpgQuality", this.textBox_jpegQuality.Text);
                    break;
                case 2:
                    ini.IniWriteValue("Image", "ImgType", "2");
                    ini.IniWriteValue("Image", "BitCount", this.comboBox_tiffBitCount.SelectedIndex.ToString());
                    // Same mapping as updateSettings: the number of the checked radio, or 0 when
                    // none is checked.
                    int tiffCompress = 0;
                    if (radioButton_tiffCompress0.Checked)
                    {
                        tiffCompress = 0;
                    }
                    else if (radioButton_tiffCompress1.Checked)
                    {
                        tiffCompress = 1;
                    }
                    else if (radioButton_tiffCompress2.Checked)
                    {
                        tiffCompress = 2;
                    }
                    else if (radioButton_tiffCompress3.Checked)
                    {
                        tiffCompress = 3;
                    }
                    else if (radioButton_tiffCompress4.Checked)
                    {
                        tiffCompress = 4;
                    }
                    else if (radioButton_tiffCompress5.Checked)
                    {
                        tiffCompress = 5;
                    }
                    else if (radioButton_tiffCompress6.Checked)
                    {
                        tiffCompress = 6;
                    }
                    else
                    {
                        tiffCompress = 0;
                    }
                    ini.IniWriteValue("Image", "TiffCompress", tiffCompress.ToString());
                    ini.IniWriteValue("Image", "Tiff_IsAppend", (checkBox_tiffAppend.Checked ? 1 : 0).ToString());
                    break;
                case 3:
                    ini.IniWriteValue("Image", "ImgType", "3");
                    ini.IniWriteValue("Image", "BitCount", this.comboBox_pngBitCount.SelectedIndex.ToString());
                    ini.IniWriteValue("Image", "GrayScale", ((radioButton_pngGrayscale.Checked) ? 1 : 0).ToString());
                    break;
                case 4:
                    ini.IniWriteValue("Image", "ImgType", "4");
                    ini.IniWriteValue("Image", "BitCount", this.comboBox_gifBitCount.SelectedIndex.ToString());
                    ini.IniWriteValue("Image", "GrayScale", ((radioButton_gifGrayscale.Checked) ? 1 : 0).ToString());
                    break;
                case 5:
                    ini.IniWriteValue("Image", "ImgType", "5");
                    ini.IniWriteValue("Image", "BitCount", this.comboBox_pcxBitCount.SelectedIndex.ToString());
                    ini.IniWriteValue("Image", "GrayScale", ((radioButton_pcxGrayscale.Checked) ? 1 : 0).ToString());
                    break;
                case 6:
                    ini.IniWriteValue("Image", "ImgType", "6");
                    ini.IniWriteValue("Image", "BitCount", this.comboBox_tgaBitCount.SelectedIndex.ToString());
                    ini.IniWriteValue("Image", "GrayScale", ((radioButton_tgaGrayscale.Checked) ? 1 : 0).ToString());
                    break;
                default:
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Maps the selected depth to the compression radios that stay usable. 24-bit and 8-bit
        /// allow automatic, none, LZW, PACKBITS and JPEG; 4-bit also drops JPEG; 1-bit allows
        /// automatic, none, RLE, FAX G4 and LZW. Only Enabled changes, so a radio that is already
        /// checked keeps its check.
        /// </summary>
        private void comboBox_tiffBitCount_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.comboBox_tiffBitCount.SelectedIndex)
            {
                case 0://24位
                    this.radioButton_tiffCompress0.Enabled = true;
                    this.radioButton_tiffCompress1.Enabled = true;
                    this.radioButton_tiffCompress2.Enabled = false;
                    this.radioButton_tiffCompress3.Enabled = false;
                    this.radioButton_tiffCompress4.Enabled = true;
                    this.radioButton_tiffCompress5.Enabled = true;
                    this.radioButton_tiffCompress6.Enabled = true;
                    break;
                case 1://8位
                    this.radioButton_tiffCompress0.Enabled = true;
                    this.radioButton_tiffCompress1.Enabled = true;
                    this.radioButton_tiffCompress2.Enabled = false;
                    this.radioButton_tiffCompress3.Enabled = false;
                    this.radioButton_tiffCompress4.Enabled = true;
                    this.radioButton_tiffCompress5.Enabled = true;
                    this.radioButton_tiffCompress6.Enabled = true;
                    break;
                case 2://4位
                    this.radioButton_tiffCompress0.Enabled = true;
                    this.radioButton_tiffCompress1.Enabled = true;
                    this.radioButton_tiffCompress2.Enabled = false;
                    this.radioButton_tiffCompress3.Enabled = false;
                    this.radioButton_tiffCompress4.Enabled = true;
                    this.radioButton_tiffCompress5.Enabled = true;
                    this.radioButton_tiffCompress6.Enabled = false;
                    break;
                case 3://1位
                    this.radioButton_tiffCompress0.Enabled = true;
                    this.radioButton_tiffCompress1.Enabled = true;
                    this.radioButton_tiffCompress2.Enabled = true;
                    this.radioButton_tiffCompress3.Enabled = true;
                    this.radioButton_tiffCompress4.Enabled = true;
                    this.radioButton_tiffCompress5.Enabled = false;
                    this.radioButton_tiffCompress6.Enabled = false;
                    break;
                // No selection (-1) gets the same set as 24-bit.
                default:
                    this.radioButton_tiffCompress0.Enabled = true;
                    this.radioButton_tiffCompress1.Enabled = true;
                    this.radioButton_tiffCompress2.Enabled = false;
                    this.radioButton_tiffCompress3.Enabled = false;
                    this.radioButton_tiffCompress4.Enabled = true;
                    this.radioButton_tiffCompress5.Enabled = true;
                    this.radioButton_tiffCompress6.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Closes without touching m_opi, Setting.ini or the callback.
        /// </summary>
        private void button_option_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Filters each typed character: backspace, digits, ',' and '-' pass, and anything else
        /// shows a message and is dropped by setting Handled.
        /// </summary>
        private void textBox_pageRangeCustom_KeyPress(object sender, KeyPressEventArgs e)
        {
            string text = textBox_pageRangeCustom.Text;
            if (
                    (e.KeyChar != ('\x0008'))
                    && (e.KeyChar != ',')
                    && (e.KeyChar != '-')
                    && (e.KeyChar != '0')
                    && !char.IsDigit(e.KeyChar)
                )
            {
                MessageBox.Show(this, "输入非法");
                e.Handled = true;
                return;
            }

            // A separator typed at caret position 0 is refused, so the text cannot begin with ','
            // or '-'.
            if (e.KeyChar == '-' || e.KeyChar == ',')
            {
                if (this.textBox_pageRangeCustom.SelectionStart == 0)
                {
                    e.Handled = true;
                    MessageBox.Show(this, "请输入数字");
                    return;
                }
            }

            // Looks at the end of the whole text, not at the character before the caret. After
            // "1-", only a digit or backspace is accepted, so "1-," and "1--" cannot be built by
            // typing at the end.
            if (text.Length > 0)
            {
                if (text.Substring(text.Length - 1).Equals("-")
                    || text.Substring(text.Length - 1).Equals(","))
                {
                    if ((!char.IsDigit(e.KeyChar)) && (e.KeyChar != '\x0008'))
                    {
                        e.Handled = true;
                        MessageBox.Show(this, "请输入数字");
                    }
                }
            }
        }
    }
}
