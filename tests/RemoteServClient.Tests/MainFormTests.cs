/*
 * Runs MainForm's buttons against the stub service started at its default address, and reads the
 * results from the log box and the folders. Each test gets new folders and a new host, and Dispose
 * closes the host so the next test can listen on the same address. The Tjänst collection keeps
 * these tests from running in parallel with ServiceClientFW40Tests, which uses that address too.
 */
using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using Ionic.Zip;
using RemoteServClientForm;
using Xunit;

namespace RemoteServClient.Tests
{
    /// <summary>
    /// Programmets jobb genom MainForm, mot ersättaren för tjänsten på App.config:s adress
    /// </summary>
    [Collection("Tjänst")]
    public class MainFormTests : IDisposable
    {
        private readonly string store = TestFiles.NewFolder();
        private readonly string data = TestFiles.NewFolder();
        private readonly string reply = TestFiles.NewFolder();
        private readonly string program = TestFiles.NewFolder();
        private readonly ServiceHost host;
        private readonly MainForm form;

        public MainFormTests()
        {
            host = RemoteService2Stub.Program.Start(RemoteService2Stub.Program.DefaultAddress, store);
            TestFiles.Write(data, "a.txt", "första");
            TestFiles.Write(data, "b.txt", "andra");
            form = new MainForm(SendInfo(1000001));
            form.Show();
            // Processes pending window messages, so the form's Shown handler has run before a test
            // reads the log.
            Application.DoEvents();
        }

        public void Dispose()
        {
            form.Dispose();
            host.Close();
        }

        private string SendInfo(int herdid)
        {
            return TestFiles.SendInfo(data, herdid, Path.Combine(program, "Demo.exe"),
                new[] { Path.Combine(data, "a.txt"), Path.Combine(data, "b.txt") }, new[] { Path.Combine(reply, "a.txt") });
        }

        /// <summary>
        /// Find with true searches nested controls too, and PerformClick runs each handler before
        /// the next click, so the log is read after all of them.
        /// </summary>
        private string Click(params string[] buttons)
        {
            foreach (string button in buttons)
                ((Button)form.Controls.Find(button, true)[0]).PerformClick();
            return form.Controls.Find("txtLog", true)[0].Text;
        }

        [Fact]
        public void Shown_WritesServerTime()
        {
            Assert.Contains("Serverns tid: ", Click());
        }

        [Fact]
        public void Send_UploadsZipOfSendFiles()
        {
            Assert.Contains(": 0 Filen är mottagen", Click("btnSend"));
            using (ZipFile zip = ZipFile.Read(Directory.GetFiles(store, "*.zip").Single()))
                Assert.Equal(new[] { "a.txt", "b.txt" }, zip.Select(e => e.FileName));
        }

        [Fact]
        public void Fetch_UnpacksSentFilesIntoReplyFolder()
        {
            // Fetching depends on clicking Send first, since the store only holds what Send
            // uploaded.
            Assert.Contains("Hämtade filerna a.txt b.txt", Click("btnSend", "btnFetch"));
            Assert.Equal("andra", File.ReadAllText(Path.Combine(reply, "b.txt")));
        }

        [Fact]
        public void FetchProgram_MovesProgramIntoItsFolder()
        {
            // The stub creates the exe subfolder when it starts, and DownloadServerExeFile reads
            // from that folder.
            File.WriteAllText(Path.Combine(store, "exe", "Demo.exe"), "program");

            Assert.Contains("Programmet Demo.exe har hämtats till " + program, Click("btnSend", "btnFetchProgram"));
            Assert.Equal("program", File.ReadAllText(Path.Combine(program, "Demo.exe")));
        }

        [Fact]
        public void Send_IncompleteSendInfo_SendsNothing()
        {
            // Herdid 999999 makes the send info incomplete, as in FileTransferModelTests.
            form.Controls.Find("txtSendInfo", true)[0].Text = SendInfo(999999);

            Assert.Contains("är ofullständig", Click("btnSend"));
            // GetFiles lists only top-level files, so the exe subfolder does not count.
            Assert.Empty(Directory.GetFiles(store));
        }

        [Fact]
        public void Fetch_FileMissingOnServer_WritesServiceMessage()
        {
            Click("btnSend");
            // Removing the uploaded zip makes the service answer that the file is missing.
            foreach (string zip in Directory.GetFiles(store))
                File.Delete(zip);

            Assert.Contains("finns inte på servern", Click("btnFetch"));
        }
    }
}
