/*
 * Tests the dialog logic of OptionForm on a shown form built from an OptionItem that
 * TasksTests.Options returns: which format group each image type shows, which controls each choice
 * enables, the folder picker, the checks OK makes before accepting, and the key filter of the
 * custom page box. Each test runs inside a WorkDir.
 */
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace QuaroRia.Tests
{
    public class OptionFormTests
    {
        static OptionItem Image()
        {
            return TasksTests.Options(null, null, 1);
        }

        [Fact]
        public void OneFormatGroupShowsForTheChosenType()
        {
            using (new WorkDir())
            using (OptionForm form = new OptionForm(true, null, Image()))
            {
                form.Show();
                // Visible reads false for controls on a tab page that is not shown, so the page
                // holding the format groups is selected first.
                Ui.Get<TabControl>(form, "tabOption").SelectedIndex = 3;
                string[] groups = { "groupBox_bmpSetting", "groupBox_jpegSetting", "groupBox_TIFFSetting", "groupBox_pngSetting", "groupBox_gifSetting", "groupBox_pcxSetting", "groupBox_tgaSetting" };
                for (int type = 0; type < groups.Length; type++)
                {
                    Ui.Get<ComboBox>(form, "comboBox_imageType").SelectedIndex = type;
                    // Exactly one group is visible for each type, and the index order is BMP,
                    // JPEG, TIFF, PNG, GIF, PCX, TGA.
                    Assert.Equal(new[] { groups[type] }, groups.Where(g => Ui.Get<GroupBox>(form, g).Visible).ToArray());
                }
            }
        }

        [Fact]
        public void EnabledControlsFollowTheChoices()
        {
            using (new WorkDir())
            using (OptionForm form = new OptionForm(true, null, Image()))
            {
                form.Show();
                // The custom folder box is disabled until its radio button is chosen, which also
                // enables the browse button.
                Assert.False(Ui.Get<TextBox>(form, "textBox_customSaveDir").Enabled);
                Ui.Get<RadioButton>(form, "radioButton_customSaveDir").Checked = true;
                Assert.True(Ui.Get<Button>(form, "button_selectSavePath").Enabled);

                Assert.False(Ui.Get<TextBox>(form, "textBox_pageRangeCustom").Enabled);
                Ui.Get<RadioButton>(form, "radioButton_pageRangeCustom").Checked = true;
                Assert.True(Ui.Get<TextBox>(form, "textBox_pageRangeCustom").Enabled);

                Ui.Get<CheckBox>(form, "checkBox_useNameTemplate").Checked = true;
                Assert.True(Ui.Get<TextBox>(form, "textBox_nameFormat").Enabled);

                Ui.Get<ComboBox>(form, "comboBox_imageType").SelectedIndex = 0;
                // BMP grayscale is disabled at the first bit count and enabled at 8 bits.
                Assert.False(Ui.Get<RadioButton>(form, "radioButton_bmpGrayscale").Enabled);
                Ui.Get<ComboBox>(form, "comboBox_bmpBitCount").SelectedIndex = 1;   // 8 bits
                Assert.True(Ui.Get<RadioButton>(form, "radioButton_bmpGrayscale").Enabled);

                Ui.Get<ComboBox>(form, "comboBox_imageType").SelectedIndex = 2;
                Ui.Get<ComboBox>(form, "comboBox_tiffBitCount").SelectedIndex = 3;  // 1 bit
                // At 1 bit compression 3 is available and 6 is not; at 24 bits it is the other way
                // round.
                Assert.True(Ui.Get<RadioButton>(form, "radioButton_tiffCompress3").Enabled);
                Assert.False(Ui.Get<RadioButton>(form, "radioButton_tiffCompress6").Enabled);
                Ui.Get<ComboBox>(form, "comboBox_tiffBitCount").SelectedIndex = 0;  // 24 bits
                Assert.False(Ui.Get<RadioButton>(form, "radioButton_tiffCompress3").Enabled);
                Assert.True(Ui.Get<RadioButton>(form, "radioButton_tiffCompress6").Enabled);
            }
        }

        [Fact]
        public void FolderBrowserFillsTheCustomFolder()
        {
            using (WorkDir wd = new WorkDir())
            using (OptionForm form = new OptionForm(true, null, Image()))
            {
                form.Show();
                Ui.Get<RadioButton>(form, "radioButton_customSaveDir").Checked = true;
                // SelectedPath is set before the dialog opens, so accepting it returns this
                // folder.
                Ui.Get<FolderBrowserDialog>(form, "folderBrowserDialog_savePath").SelectedPath = wd.Path;

                Ui.WithDialog(() => Ui.Click(form, "button_selectSavePath"), dialog => dialog.AcceptButton.PerformClick());

                Assert.Equal(wd.Path, Ui.Get<TextBox>(form, "textBox_customSaveDir").Text);
            }
        }

        [Fact]
        public void OkRefusesAnEmptyFolderBadCustomPagesAndAJpegQualityThatIsNoNumber()
        {
            using (WorkDir wd = new WorkDir())
            using (OptionForm form = new OptionForm(true, new ArrayList(), Image()))
            {
                bool confirmed = false;
                form.delegateMethod = f => confirmed = true;
                form.Show();
                // Snapshot of Setting.ini to prove a refused OK saves nothing.
                string ini = System.IO.File.ReadAllText(wd.File("Setting.ini"));

                // The checks run in order, folder, pages, JPEG quality, so each step fixes one
                // input before testing the next.
                Ui.Get<TextBox>(form, "textBox_customSaveDir").Text = "";
                Assert.Equal("自定义存储路径不能为空", Ui.Message(() => Ui.Click(form, "button_option_ok")));
                Ui.Get<TextBox>(form, "textBox_customSaveDir").Text = wd.Path;

                Ui.Get<RadioButton>(form, "radioButton_pageRangeCustom").Checked = true;
                Ui.Get<TextBox>(form, "textBox_pageRangeCustom").Text = "";
                Assert.Equal("自定义页码不能为空", Ui.Message(() => Ui.Click(form, "button_option_ok")));
                // Both a trailing dash and a trailing comma are refused.
                foreach (string pages in new[] { "1-", "1," })
                {
                    Ui.Get<TextBox>(form, "textBox_pageRangeCustom").Text = pages;
                    Assert.Equal("自定义页码必须以数字结束", Ui.Message(() => Ui.Click(form, "button_option_ok")));
                }
                Ui.Get<TextBox>(form, "textBox_pageRangeCustom").Text = "1";

                Ui.Get<TextBox>(form, "textBox_jpegQuality").Text = "abc";
                Assert.Equal("请输入数字", Ui.Message(() => Ui.Click(form, "button_option_ok")));

                // After every refusal the dialog stays open, the delegate has not run and the file
                // text is unchanged.
                Assert.True(form.Visible);
                Assert.False(confirmed);
                Assert.Equal(ini, System.IO.File.ReadAllText(wd.File("Setting.ini")));
            }
        }

        [Fact]
        public void PageRangeKeyFilterLetsOnlyDigitsAndSeparatorsAfterADigitThrough()
        {
            using (new WorkDir())
            using (OptionForm form = new OptionForm(true, null, Image()))
            {
                form.Show();
                TextBox pages = Ui.Get<TextBox>(form, "textBox_pageRangeCustom");
                // The handler is called directly through reflection so the test can read Handled
                // on the same KeyPressEventArgs afterwards.
                MethodInfo keyPress = typeof(OptionForm).GetMethod("textBox_pageRangeCustom_KeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
                KeyPressEventArgs key = null;
                System.Action<char> press = c => { key = new KeyPressEventArgs(c); keyPress.Invoke(form, new object[] { pages, key }); };

                // A letter is refused with a message and swallowed.
                Assert.Equal("输入非法", Ui.Message(() => press('a')));
                Assert.True(key.Handled);
                pages.Text = "";
                // A separator is refused in an empty box and straight after another separator.
                Assert.Equal("请输入数字", Ui.Message(() => press(',')));
                Assert.True(key.Handled);
                pages.Text = "1-";
                // The caret goes to the end of the text, where the next key would be typed.
                pages.SelectionStart = 2;
                Assert.Equal("请输入数字", Ui.Message(() => press('-')));
                Assert.True(key.Handled);
                // A digit is let through, and so is a comma after a digit.
                press('3');
                Assert.False(key.Handled);
                pages.Text = "1-3";
                pages.SelectionStart = 3;
                press(',');
                Assert.False(key.Handled);
            }
        }
    }
}
