/*
 * Checks IniFile against temporary files: reads of anything missing give "", writes create
 * sections and keys, and existing values are replaced in place.
 */
using System.IO;
using Xunit;

namespace QuaroRia.Tests
{
    public class IniFileTests
    {
        [Fact]
        public void MissingFileSectionOrKeyReadsEmptyAndWritingCreatesThem()
        {
            string path = Path.GetTempFileName();
            File.Delete(path);
            IniFile ini = new IniFile(path);
            Assert.Equal("", ini.IniReadValue("General", "SaveMode"));

            ini.IniWriteValue("General", "SaveMode", "1");
            Assert.Equal("", ini.IniReadValue("General", "SavePath"));
            Assert.Equal("", ini.IniReadValue("Page", "SaveMode"));
            ini.IniWriteValue("Page", "PageRange", "3");
            ini.IniWriteValue("General", "SavePath", "/tmp");

            // SavePath lands after SaveMode inside [General], before [Page], not at the end of the
            // file.
            Assert.Equal(new[] { "[General]", "SaveMode=1", "SavePath=/tmp", "[Page]", "PageRange=3" }, File.ReadAllLines(path));
            File.Delete(path);
        }

        [Fact]
        public void WritingAKeyReplacesItsValueInPlaceAndKeepsTheRest()
        {
            string path = Path.GetTempFileName();
            // The comment line before the first section and the blank line are kept, so the file
            // still has 7 lines after the write.
            File.WriteAllLines(path, new[] { "; defaults", "[General]", "SaveMode = 0", "SavePath=C:\\", "", "[Page]", "SaveMode=7" });
            IniFile ini = new IniFile(path);

            // Lower-case names still find [General] and SaveMode, and the SaveMode under [Page] is
            // left alone.
            ini.IniWriteValue("general", "savemode", "1");

            Assert.Equal("1", ini.IniReadValue("General", "SaveMode"));
            Assert.Equal("C:\\", ini.IniReadValue("General", "SavePath"));
            Assert.Equal("7", ini.IniReadValue("Page", "SaveMode"));
            Assert.Equal(7, File.ReadAllLines(path).Length);
            File.Delete(path);
        }
    }
}
