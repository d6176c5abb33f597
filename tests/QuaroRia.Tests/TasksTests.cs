/*
 * Runs the PDF-to-image conversion end to end through the Tasks queue and checks two things: the
 * progress the static delegates report and the files left on disk. Each test builds a PDF with
 * known page sizes in a fresh WorkDir and takes its defaults from Options. It changes only the
 * settings under test, then calls Convert, which blocks until the end delegate fires. With these
 * defaults the tests expect the images in a folder named after the PDF inside the output folder.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace QuaroRia.Tests
{
    public class TasksTests
    {
        /// <summary>
        /// These are the baseline settings every test starts from: all pages, 72 dpi both ways,
        /// default names and no multi-frame TIFF. imgType picks the format, which the theory below
        /// maps from 0 for bmp to 6 for tga.
        /// </summary>
        internal static OptionItem Options(string pdf, string outDir, int imgType)
        {
            OptionItem opi = new OptionItem();
            opi.index = 0;
            opi.path = pdf;
            opi.SaveMode = 1;
            opi.SavePath = outDir;
            opi.PageRange = 0;
            opi.CustomPages = "";
            opi.UseTemplate = 0;
            opi.ReplaceMode = 0;
            opi.Template = "###<File_Name>###";
            opi.ImgType = imgType;
            opi.DpiX = 72;
            opi.DpiY = 72;
            opi.BitCount = 0;
            opi.GrayScale = 0;
            opi.JpgQuality = 80;
            opi.TiffCompress = 0;
            opi.Tiff_IsAppend = 0;
            return opi;
        }

        /// <summary>
        /// Converts as the program does, through the queue with the four delegates attached, and
        /// returns what the delegates reported.
        /// </summary>
        static List<string> Convert(OptionItem opi)
        {
            List<string> events = new List<string>();
            ManualResetEvent done = new ManualResetEvent(false);
            // The delegates are static, so each call replaces the handlers left by the previous
            // test.
            Tasks.ConvertWillStartDelegateMethod = (n, source, dest) => events.Add("start " + n);
            Tasks.PageProgressDelegateMethod = n => events.Add("page " + n);
            Tasks.TotalProgressDelegateMethod = o => events.Add("state " + o.state);
            // The end delegate is the only sign that the run finished, after a failure as well.
            // After 60 seconds the assert fails instead of hanging.
            Tasks.ConvertDidEndDelegateMethod = () => done.Set();
            Tasks tasks = new Tasks();
            tasks.Push(opi);
            tasks.start();
            Assert.True(done.WaitOne(60000));
            return events;
        }

        static string[] Files(string dir)
        {
            // Comparing sorted bare names ignores directory order and full paths.
            return Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(n => n).ToArray();
        }

        [Fact]
        public void CustomPagesAreWrittenUnderDefaultNamesAtTheirDpi()
        {
            using (WorkDir wd = new WorkDir())
            {
                OptionItem opi = Options(Pdf.Make(wd.File("doc.pdf"), 5), wd.Path, 3);
                opi.PageRange = 5;
                opi.CustomPages = "1,,4-2";   // an empty item is dropped; a backward range gives its two ends only
                opi.DpiX = 144;

                // Three pages are selected, so start reports 3 and the page events count 1 to 3,
                // although the third image is page 4.
                Assert.Equal(new[] { "start 3", "page 1", "page 2", "page 3", "state 1" }, Convert(opi));
                Assert.Equal(new[] { "doc10001.png", "doc10002.png", "doc10004.png" }, Files(wd.File("doc")));
                using (Image page4 = Image.FromFile(wd.File("doc/doc10004.png")))
                {
                    // Page 4 is 100 + 10 × 4 = 140 points wide, and at DpiX 144 that becomes 140 ×
                    // 144 / 72 = 280 pixels. DpiY stays 72, so the 100-point height stays 100.
                    Assert.Equal(new Size(280, 100), page4.Size);
                }
            }
        }

        [Fact]
        public void NameTemplateCountsWithDigits()
        {
            using (WorkDir wd = new WorkDir())
            {
                OptionItem opi = Options(Pdf.Make(wd.File("doc.pdf"), 3), wd.Path, 1);
                opi.PageRange = 3;
                opi.UseTemplate = 1;
                opi.Template = "##<File_Name>#";

                Convert(opi);
                // PageRange 3 writes only pages 1 and 3 of three. Each run of # becomes the page
                // number padded to the run's length, so page 3 gives 03 and 3.
                Assert.Equal(new[] { "01doc1.jpeg", "03doc3.jpeg" }, Files(wd.File("doc")));
            }
        }

        [Fact]
        public void NameTemplateCountsWithLetters()
        {
            using (WorkDir wd = new WorkDir())
            {
                OptionItem opi = Options(Pdf.Make(wd.File("doc.pdf"), 2), wd.Path, 0);
                opi.UseTemplate = 1;
                opi.ReplaceMode = 1;
                opi.Template = "<File_Name>##";

                Convert(opi);
                // Letter mode counts in base 26 with A as zero, so over two letters page 1 is AB
                // and page 2 is AC.
                Assert.Equal(new[] { "docAB.bmp", "docAC.bmp" }, Files(wd.File("doc")));
            }
        }

        [Fact]
        public void MultiFrameTiffHoldsEveryPageInOneFile()
        {
            using (WorkDir wd = new WorkDir())
            {
                OptionItem opi = Options(Pdf.Make(wd.File("doc.pdf"), 3), wd.Path, 2);
                opi.Tiff_IsAppend = 1;

                Assert.Equal("state 1", Convert(opi).Last());
                // Tiff_IsAppend writes every page as a frame of one file, named after the PDF with
                // no page number.
                Assert.Equal(new[] { "doc.tiff" }, Files(wd.File("doc")));
                using (Image tiff = Image.FromFile(wd.File("doc/doc.tiff")))
                {
                    Assert.Equal(3, tiff.GetFrameCount(FrameDimension.Page));
                }
            }
        }

        [Fact]
        public void FileThatIsNotAPdfOrAPageThatFailsEndsWithState2()
        {
            using (WorkDir wd = new WorkDir())
            {
                File.WriteAllText(wd.File("bad.pdf"), "not a pdf");
                OptionItem opi = Options(wd.File("bad.pdf"), wd.Path, 3);
                opi.PageRange = 1;

                // Even an unreadable PDF ends the run and reports state 2 last.
                Assert.Equal("state 2", Convert(opi).Last());

                // page 1 cannot be written where a folder has its name; page 2 is written
                opi = Options(Pdf.Make(wd.File("doc.pdf"), 2), wd.Path, 3);
                // A folder under the first page's output name makes that write fail.
                Directory.CreateDirectory(wd.File("doc/doc10001.png"));
                // The failed page reports no progress, the run still goes on to page 2, and the
                // final state is 2.
                Assert.Equal(new[] { "start 2", "page 2", "state 2" }, Convert(opi));
            }
        }

        [Theory]
        [InlineData(0, "doc10001.bmp", "42-4D")]
        [InlineData(1, "doc10001.jpeg", "FF-D8")]
        [InlineData(2, "doc10001.tiff", "49-49")]
        [InlineData(3, "doc10001.png", "89-50")]
        [InlineData(4, "doc10001.gif", "47-49")]
        [InlineData(5, "doc10001.pcx", "0A-05")]
        [InlineData(6, "doc10001.tga", "00-00")]
        public void EveryFormatOfTheDialogIsWritten(int imgType, string name, string magic)
        {
            using (WorkDir wd = new WorkDir())
            {
                OptionItem opi = Options(Pdf.Make(wd.File("doc.pdf"), 1), wd.Path, imgType);

                Assert.Equal("state 1", Convert(opi).Last());
                byte[] image = File.ReadAllBytes(wd.File("doc/" + name));
                // The first two bytes are each format's signature: BM for BMP, FF D8 for JPEG, II
                // for little-endian TIFF, the PNG signature start and GI for GIF. PCX gives
                // manufacturer byte 0A with version 5, and TGA gives zero ID length and no colour
                // map.
                Assert.Equal(magic, System.BitConverter.ToString(image, 0, 2));
            }
        }
    }
}
