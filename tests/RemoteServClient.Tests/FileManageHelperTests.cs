/*
 * Exercises FileManageHelper on real files in fresh temporary folders, with new folders for each
 * test, so the tests share no files. Packing is checked through the model the helper fills by ref.
 * Unpacking is checked through the returned text and the running file count, and moving through
 * the message returned when the copy cannot be made.
 */
using System.IO;
using System.Linq;
using Ionic.Zip;
using RemoteServClientForm.Model;
using RemoteServClientForm.ServiceHelper;
using Xunit;

namespace RemoteServClient.Tests
{
    public class FileManageHelperTests
    {
        private readonly FileManageHelper helper = new FileManageHelper();

        [Fact]
        public void GetFileSetForUpload_PacksOnlyExistingDataFiles()
        {
            string data = TestFiles.NewFolder();
            string upload = TestFiles.NewFolder();
            FileTransferModel model = new FileTransferModel();
            // Four paths are listed but only the first three files are written, so saknas.txt is
            // missing on disk.
            model.SendFiles = new[] { "a.txt", "b.exe", "c.DLL", "saknas.txt" }.Select(n => Path.Combine(data, n)).ToList();
            foreach (string file in model.SendFiles.Take(3))
                File.WriteAllText(file, "innehåll");

            // The helper is expected to fill FileName, FileLen and HashValue on the model it gets
            // by ref.
            Assert.True(helper.GetFileSetForUpload(upload, data, ref model));

            string zipFile = Path.Combine(upload, model.FileName);
            Assert.Equal(new FileInfo(zipFile).Length, model.FileLen);
            Assert.True(helper.verifyTransferedFileHash(zipFile, model.HashValue));
            // Lower-casing the hash must make the check fail, so the comparison is expected to be
            // case-sensitive.
            Assert.False(helper.verifyTransferedFileHash(zipFile, model.HashValue.ToLower()));
            using (ZipFile zip = ZipFile.Read(zipFile))
                Assert.Equal(new[] { "a.txt" }, zip.Select(e => e.FileName));
        }

        [Fact]
        public void GetFileSetForUpload_NothingQualifies_ReturnsFalse()
        {
            string data = TestFiles.NewFolder();
            string upload = TestFiles.NewFolder();
            FileTransferModel model = new FileTransferModel();
            // The one existing file is an exe, which is left out, so no file qualifies and no zip
            // file may remain in the upload folder.
            model.SendFiles = new[] { TestFiles.Write(data, "prog.exe", "x"), Path.Combine(data, "saknas.txt") }.ToList();

            Assert.False(helper.GetFileSetForUpload(upload, data, ref model));
            Assert.Empty(Directory.GetFiles(upload));
        }

        [Fact]
        public void UnZipFiles_MovesEachEntryIntoTarget()
        {
            string zipDir = TestFiles.NewFolder();
            string target = TestFiles.NewFolder();
            using (ZipFile zip = new ZipFile())
            {
                zip.AddEntry("a.txt", "A");
                zip.AddEntry("b.txt", "B");
                zip.Save(Path.Combine(zipDir, "svar.zip"));
            }
            // Starting at 1 and expecting 3 after two entries shows that the count is added to,
            // not reset.
            int anFiler = 1;

            Assert.Equal("filerna a.txt b.txt", helper.UnZipFiles("svar.zip", target, zipDir, ref anFiler));
            Assert.Equal(3, anFiler);
            Assert.Equal("B", File.ReadAllText(Path.Combine(target, "b.txt")));
            Assert.False(File.Exists(Path.Combine(zipDir, "a.txt")));
        }

        [Fact]
        public void UnZipFiles_EntryOutsideTarget_Throws()
        {
            string zipDir = TestFiles.NewFolder();
            string target = TestFiles.NewFolder();
            using (ZipFile zip = new ZipFile())
            {
                // The entry name climbs out of the target folder with ../.
                zip.AddEntry("../utanfor.txt", "X");
                zip.Save(Path.Combine(zipDir, "svar.zip"));
            }
            int anFiler = 0;

            Assert.StartsWith("Ogiltigt filnamn", Assert.Throws<IOException>(() => helper.UnZipFiles("svar.zip", target, zipDir, ref anFiler)).Message);
            // Nothing may be written next to the target folder before the exception is thrown.
            Assert.False(File.Exists(Path.Combine(Path.GetDirectoryName(target), "utanfor.txt")));
        }

        [Fact]
        public void MoveFile_CopyFails_ReturnsMessageAndKeepsSource()
        {
            string from = TestFiles.NewFolder();
            string source = TestFiles.Write(from, "prog.exe", "x");
            // This folder is never created, so copying into it fails.
            string missingDir = Path.Combine(from, "saknas");

            Assert.Equal("Filen prog.exe kan ej flyttas till " + missingDir, helper.MoveFile(from, missingDir, "prog.exe"));
            Assert.True(File.Exists(source));
        }
    }
}
