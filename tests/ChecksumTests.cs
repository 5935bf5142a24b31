/*
 * Checks that a file stamped by Checksum.CalculateChecksum with WriteChecksum passes XmlLib's
 * checksum check, and that the same file fails the check once one attribute is changed.
 */
using System.IO;
using System.Windows.Forms;
using FileChecksum;
using Xunit;

namespace GenericPlugIn.Tests
{
    public class ChecksumTests
    {
        [Fact]
        public void StampedFileIsAcceptedAndAChangedOneRefused()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "<ApplicationProgram Id=\"A\"/>");
            uint hash = 0;
            Checksum.CalculateChecksum(file, ref hash, HashOptions.WriteChecksum);

            Assert.True(XmlLib.HelperStatic.CheckFileChecksum(file));

            File.WriteAllText(file, File.ReadAllText(file).Replace("Id=\"A\"", "Id=\"B\""));
            // The failing check shows an error box; the closer answers it with OK and keeps its
            // text for the assertion below.
            using (DialogCloser dialogs = new DialogCloser(DialogResult.OK))
            {
                Assert.False(XmlLib.HelperStatic.CheckFileChecksum(file));
                Assert.Contains("Checksum error in file", dialogs.AllText);
            }
            File.Delete(file);
        }
    }
}
