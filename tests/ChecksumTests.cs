using System.IO;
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

            string text = File.ReadAllText(file);
            File.WriteAllText(file, text.Replace("Id=\"A\"", "Id=\"B\""));
            uint stored = 0, calculated = 0;
            Assert.True(Checksum.ReadChecksum(file, ref stored));
            Checksum.CalculateChecksum(file, ref calculated, HashOptions.FileWithChecksum);
            Assert.NotEqual(stored, calculated);
            File.Delete(file);
        }
    }
}
