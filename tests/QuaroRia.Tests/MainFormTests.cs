/*
 * Drives MainForm through its real controls and dialogs inside a WorkDir: opening the window,
 * adding files, editing default and per-file options, converting and stopping. Row, Item and
 * Select work on the list rows and m_items by row index, and ConvertTheList clicks Start and waits
 * until Start is enabled again. Conversion tests make real PDFs with Pdf.Make and check the image
 * files and row states that result.
 */
using System.Collections;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace QuaroRia.Tests
{
    public class MainFormTests
    {
        static MainForm Open()
        {
            MainForm form = new MainForm();
            // Showing the form raises Load, which reads the defaults from Setting.ini.
            form.Show();
            return form;
        }

        static string[] Row(MainForm form, int index)
        {
            // Cells come back in column order: file, setting, state.
            return Ui.Get<ListView>(form, "listView_files").Items[index].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }

        static OptionItem Item(MainForm form, int index)
        {
            return (OptionItem)Ui.Get<ArrayList>(form, "m_items")[index];
        }

        static void Select(MainForm form, params int[] rows)
        {
            foreach (ListViewItem row in Ui.Get<ListView>(form, "listView_files").Items)
            {
                row.Selected = rows.Contains(row.Index);
            }
        }

        static void ConvertTheList(MainForm form)
        {
            Ui.Click(form, "button_start");
            // Without a Stop click only convertDidEnd re-enables Start, so this waits out the
            // whole run; DoEvents then runs any UI updates still queued.
            Ui.WaitFor(() => Ui.Get<Button>(form, "button_start").Enabled);
            Application.DoEvents();
        }

        [Fact]
        public void ProgramStartsTheMainWindow()
        {
            using (new WorkDir())
            {
                string title = null;
                // Application.Run blocks, so the check runs on a WinForms timer ticking inside
                // that message loop; closing the window ends Run and lets the entry point's Invoke
                // return.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    MainForm main = Application.OpenForms.OfType<MainForm>().FirstOrDefault(f => f.Visible);
                    if (main == null) return;
                    timer.Stop();
                    title = main.Text;
                    main.Close();
                };
                timer.Start();
                // Runs Program.Main, found as the assembly's entry point.
                typeof(MainForm).Assembly.EntryPoint.Invoke(null, null);
                Assert.Equal("PDF转图片", title);
            }
        }

        [Fact]
        public void AddedFilesBecomeWaitingRowsOnTheDefaults()
        {
            using (new WorkDir())
            using (MainForm form = Open())
            {
                form.addFiles(new[] { "/in/one.pdf", "/in/two.pdf" });

                Assert.Equal(new[] { "/in/two.pdf", "默认", "等待" }, Row(form, 1));
                // The second file gets index 1, matching its row.
                Assert.Equal(1, Item(form, 1).index);
                Assert.Equal("/in/two.pdf", Item(form, 1).path);
                Assert.True(Item(form, 1).UseDefault);
            }
        }

        [Fact]
        public void DefaultsComeFromSettingIniAndOkSavesThemForTheNextStart()
        {
            using (WorkDir wd = new WorkDir())
            {
                // Written before the form opens, so Load picks these values up and the dialog must
                // show them.
                IniFile ini = new IniFile(wd.File("Setting.ini"));
                ini.IniWriteValue("Image", "ImgType", "2");
                ini.IniWriteValue("Image", "DpiX", "300");
                ini.IniWriteValue("Image", "TiffCompress", "4");
                using (MainForm form = Open())
                {
                    Ui.WithDialog(() => Ui.Click(form, "button_defaultSetting"), dialog =>
                    {
                        Assert.Equal("300", Ui.Get<ComboBox>(dialog, "comboBox_dpiX").Text);
                        Assert.True(Ui.Get<RadioButton>(dialog, "radioButton_tiffCompress4").Checked);
                        Ui.Get<RadioButton>(dialog, "radioButton_pageRangeOdd").Checked = true;
                        Ui.Get<ComboBox>(dialog, "comboBox_dpiY").SelectedItem = "200";
                        Ui.Click(dialog, "button_option_ok");
                    });
                    // The odd-pages choice is stored as PageRange 3; the default dialog edits
                    // m_defaultOpi directly, so the change shows without any callback.
                    Assert.Equal(3, Ui.Get<OptionItem>(form, "m_defaultOpi").PageRange);
                    Assert.Equal(200, Ui.Get<OptionItem>(form, "m_defaultOpi").DpiY);
                }
                // Checked after the form is gone: the values are in Setting.ini for the next
                // start.
                Assert.Equal("3", ini.IniReadValue("Page", "PageRange"));
                Assert.Equal("200", ini.IniReadValue("Image", "DpiY"));

                // A fresh form reads the saved file again, so the dialog reopens with the same
                // choices.
                using (MainForm form = Open())
                {
                    Ui.WithDialog(() => Ui.Click(form, "button_defaultSetting"), dialog =>
                    {
                        Assert.True(Ui.Get<RadioButton>(dialog, "radioButton_pageRangeOdd").Checked);
                        Assert.Equal("200", Ui.Get<ComboBox>(dialog, "comboBox_dpiY").Text);
                        dialog.Close();
                    });
                }
            }
        }

        [Fact]
        public void SelectedRowsGetTheirOwnSettings()
        {
            using (new WorkDir())
            using (MainForm form = Open())
            {
                form.addFiles(new[] { "/in/one.pdf", "/in/two.pdf", "/in/three.pdf" });
                int openForms = Application.OpenForms.Count;
                // With no row selected the handler returns before creating a dialog, so the
                // open-form count stays the same.
                Ui.Click(form, "button_fileSetting");   // nothing selected: no dialog
                Assert.Equal(openForms, Application.OpenForms.Count);

                Select(form, 0, 2);
                Ui.WithDialog(() => Ui.Click(form, "button_fileSetting"), dialog =>
                {
                    Ui.Get<ComboBox>(dialog, "comboBox_imageType").SelectedIndex = 3;
                    Ui.Click(dialog, "button_option_ok");
                });

                // Rows 0 and 2 switched to custom settings, row 1 kept the defaults, and
                // m_defaultOpi still has ImgType 1, so the dialog worked on a copy.
                Assert.Equal(new[] { "自定义", "默认", "自定义" }, Enumerable.Range(0, 3).Select(i => Row(form, i)[1]).ToArray());
                Assert.Equal(3, Item(form, 2).ImgType);
                Assert.False(Item(form, 2).UseDefault);
                Assert.Equal(1, Ui.Get<OptionItem>(form, "m_defaultOpi").ImgType);

                Select(form, 2);
                // With one row that has its own settings selected, the dialog opens on that row's
                // options instead of the defaults.
                Ui.WithDialog(() => Ui.Click(form, "button_fileSetting"), dialog =>
                {
                    Assert.Equal(3, Ui.Get<ComboBox>(dialog, "comboBox_imageType").SelectedIndex);
                    dialog.Close();
                });
            }
        }

        [Fact]
        public void StartConvertsEachFileWithItsSettingsAndShowsItsState()
        {
            using (WorkDir wd = new WorkDir())
            using (MainForm form = Open())
            {
                File.WriteAllText(wd.File("bad.pdf"), "not a pdf");
                // bad.pdf is plain text, so its row must end as failed while the two real files
                // succeed.
                form.addFiles(new[] { Pdf.Make(wd.File("one.pdf"), 2), Pdf.Make(wd.File("two.pdf"), 1), wd.File("bad.pdf") });
                Select(form, 0);
                Ui.WithDialog(() => Ui.Click(form, "button_fileSetting"), dialog =>
                {
                    Ui.Get<ComboBox>(dialog, "comboBox_imageType").SelectedIndex = 3;
                    Ui.Click(dialog, "button_option_ok");
                });

                ConvertTheList(form);

                Assert.Equal(new[] { "成功", "成功", "失败" }, Enumerable.Range(0, 3).Select(i => Row(form, i)[2]).ToArray());
                // Row 0 with image type 3 gives PNG files and row 1 on the defaults gives JPEG;
                // OrderBy is needed because Directory.GetFiles returns no fixed order.
                Assert.Equal(new[] { "one10001.png", "one10002.png" }, Directory.GetFiles(wd.File("one")).Select(Path.GetFileName).OrderBy(n => n));
                Assert.Equal(new[] { "two10001.jpeg" }, Directory.GetFiles(wd.File("two")).Select(Path.GetFileName));
                Assert.Equal("转换完成", Ui.Get<Label>(form, "label_progress").Text);
                Assert.False(Ui.Get<Button>(form, "button_stop").Enabled);
            }
        }

        [Fact]
        public void StopHaltsTheConversionAndStartGoesOnWithTheQueue()
        {
            using (WorkDir wd = new WorkDir())
            {
                IniFile ini = new IniFile(wd.File("Setting.ini"));
                // 500 dpi on a 40-page file slows the run enough for Stop to land in the middle of
                // it.
                ini.IniWriteValue("Image", "DpiX", "500");
                ini.IniWriteValue("Image", "DpiY", "500");
                using (MainForm form = Open())
                {
                    form.addFiles(new[] { Pdf.Make(wd.File("long.pdf"), 40), Pdf.Make(wd.File("short.pdf"), 1) });
                    ProgressBar progress = Ui.Get<ProgressBar>(form, "progressBar_page");

                    Ui.Click(form, "button_start");
                    Assert.True(Ui.Get<Button>(form, "button_stop").Enabled);
                    Ui.WaitFor(() => progress.Value > 0);
                    Ui.Click(form, "button_stop");
                    // Updates posted before Stop get half a second to arrive; after that the bar
                    // must stay put for another 1.5 seconds.
                    Ui.Pump(500);
                    int stoppedAt = progress.Value;
                    Ui.Pump(1500);

                    Assert.Equal(stoppedAt, progress.Value);
                    Assert.Equal("已停止", Ui.Get<Label>(form, "label_progress").Text);
                    Assert.True(Ui.Get<Button>(form, "button_start").Enabled);
                    Assert.False(Ui.Get<Button>(form, "button_stop").Enabled);
                    // The second file never started.
                    Assert.Equal("等待", Row(form, 1)[2]);

                    ConvertTheList(form);

                    // The next Start goes on with the queue: the interrupted file is not converted
                    // and stays waiting, and the second file succeeds.
                    Assert.Equal(new[] { "等待", "成功" }, new[] { Row(form, 0)[2], Row(form, 1)[2] });
                }
            }
        }
    }
}
