/*
 * Checks that FileTransferModel.Load reads a sendinfo.xml written by TestFiles.SendInfo, rejects
 * files that lack a required part, and lets an I/O failure escape as an exception.
 */
using System.IO;
using RemoteServClientForm.Model;
using Xunit;

namespace RemoteServClient.Tests
{
    public class FileTransferModelTests
    {
        [Fact]
        public void Load_CompleteSendInfo_FillsModel()
        {
            string dir = TestFiles.NewFolder();
            FileTransferModel model = new FileTransferModel();

            Assert.True(model.Load(TestFiles.SendInfo(dir, 1000000, "/prog/Demo.exe", new[] { "/data/a.txt", "/data/b.txt" }, new[] { "/reply/a.txt" })));
            Assert.Equal(1000000, model.Herdid);
            Assert.Equal("/prog/Demo.exe", model.ExeFileName);
            Assert.Equal(new[] { "/data/a.txt", "/data/b.txt" }, model.SendFiles);
            Assert.Equal(new[] { "/reply/a.txt" }, model.ReplyFiles);
        }

        /// <summary>
        /// Each case breaks one rule: herdid 999999 is just below the 1000000 accepted above, and
        /// the second case has no receive section.
        /// </summary>
        [Theory]
        [InlineData(999999, "/reply/a.txt")]
        [InlineData(1000000, null)]
        public void Load_MissingRequiredPart_ReturnsFalse(int herdid, string replyFile)
        {
            string dir = TestFiles.NewFolder();
            string[] reply = replyFile == null ? new string[0] : new[] { replyFile };

            Assert.False(new FileTransferModel().Load(TestFiles.SendInfo(dir, herdid, "/prog/Demo.exe", new[] { "/data/a.txt" }, reply)));
        }

        [Fact]
        public void Load_MissingFolder_ThrowsIOException()
        {
            // The folder saknas is never created, so reading fails with an IOException instead of
            // Load returning false.
            string path = Path.Combine(TestFiles.NewFolder(), "saknas", "sendinfo.xml");

            Assert.Throws<IOException>(() => new FileTransferModel().Load(path));
        }
    }
}
