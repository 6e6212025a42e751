using System;
using System.Configuration;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using RemoteServClientForm.Model;
using RemoteServClientForm.ServiceHelper;
using RemoteServerClient.ralvitraRemoteService;

namespace RemoteServClientForm
{
    /// <summary>
    /// Huvudfönstret: sänder, hämtar filer och program via fjärrtjänsten
    /// </summary>
    public partial class MainForm : Form
    {
        private readonly FileManageHelper fileHelper = new FileManageHelper();
        private readonly string userName = ConfigurationManager.AppSettings["UserName"];
        private readonly string passWord = ConfigurationManager.AppSettings["PassWord"];
        private readonly string uploadDir;
        private readonly string downloadDir;

        /// <summary>
        /// Senast inlästa sändinformation, används av Hämta och Hämta program
        /// </summary>
        private FileTransferModel fileTransfer;

        public MainForm(string sendInfoFile)
        {
            InitializeComponent();
            txtSendInfo.Text = sendInfoFile;

            string workDir = Path.Combine(Path.GetTempPath(), "RemoteServClientForm");
            uploadDir = Path.Combine(workDir, "Upload");
            downloadDir = Path.Combine(workDir, "Download");
            string errorMsg = "";
            if (!fileHelper.CheckDirectory(uploadDir, ref errorMsg) || !fileHelper.CheckDirectory(downloadDir, ref errorMsg))
                WriteLine(errorMsg);
        }

        private void WriteLine(string text)
        {
            txtLog.AppendText(text + Environment.NewLine);
        }

        /// <summary>
        /// Kör ett jobb med en ny klient; alla fel skrivs i loggen
        /// </summary>
        private void RunJob(Action<RemoteService2Client> job)
        {
            RemoteService2Client client = null;
            // Anropen görs utan fönstrets SynchronizationContext: Mono:s WCF postar annars delar av
            // det synkrona anropet till fönstrets tråd, som väntar på anropet, och det låser sig
            SynchronizationContext context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                client = new RemoteService2Client();
                job(client);
                client.Close();
            }
            catch (Exception ex)
            {
                WriteLine("Fel: " + ex.Message);
                if (client != null)
                    client.Abort();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            RunJob(client => WriteLine("Serverns tid: " + client.GetDateTime()));
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            RunJob(client =>
            {
                FileTransferModel model = new FileTransferModel();
                if (!model.Load(txtSendInfo.Text))
                {
                    WriteLine(string.Format("Sändinformationen i {0} är ofullständig", txtSendInfo.Text));
                    return;
                }
                // I Dequee är avsändaren PC-namnet
                model.FromUser = Environment.MachineName;
                fileTransfer = model;

                if (!fileHelper.GetFileSetForUpload(uploadDir, Path.GetDirectoryName(txtSendInfo.Text), ref model))
                {
                    WriteLine("Det finns inga filer att sända");
                    return;
                }

                string zipFile = Path.Combine(uploadDir, model.FileName);
                string returnMsg;
                int returnCode;
                using (FileStream zip = File.OpenRead(zipFile))
                    returnCode = client.UploadFile(model.FileLen, model.FileName, model.HashValue, passWord, userName, zip, out returnMsg);
                WriteLine(string.Format("Sändning {0}: {1} {2}", model.FileName, returnCode, returnMsg));
                fileHelper.TryToDelete(zipFile);
            });
        }

        private void btnFetch_Click(object sender, EventArgs e)
        {
            RunJob(client =>
            {
                if (!HasFileTransfer())
                    return;
                int returnCode;
                string returnMsg;
                Stream fileByteStream;
                string hashValue = client.DownloadFile(fileTransfer.FromUser, fileTransfer.FileName, passWord, userName, out returnCode, out returnMsg, out fileByteStream);
                if (!SaveDownload(fileTransfer.FileName, hashValue, returnCode, returnMsg, fileByteStream))
                    return;

                int anFiler = 0;
                WriteLine("Hämtade " + fileHelper.UnZipFiles(fileTransfer.FileName, Path.GetDirectoryName(fileTransfer.ReplyFiles[0]), downloadDir, ref anFiler));
            });
        }

        private void btnFetchProgram_Click(object sender, EventArgs e)
        {
            RunJob(client =>
            {
                if (!HasFileTransfer())
                    return;
                string exeName = Path.GetFileName(fileTransfer.ExeFileName);
                int returnCode;
                string returnMsg;
                Stream fileByteStream;
                string hashValue = client.DownloadServerExeFile(fileTransfer.FromUser, exeName, passWord, userName, out returnCode, out returnMsg, out fileByteStream);
                if (!SaveDownload(exeName, hashValue, returnCode, returnMsg, fileByteStream))
                    return;

                string exeDir = Path.GetDirectoryName(fileTransfer.ExeFileName);
                string moveMsg = fileHelper.MoveFile(downloadDir, exeDir, exeName);
                WriteLine(moveMsg == "" ? string.Format("Programmet {0} har hämtats till {1}", exeName, exeDir) : moveMsg);
            });
        }

        private bool HasFileTransfer()
        {
            if (fileTransfer == null)
                WriteLine("Ingen sändinformation är inläst, sänd först");
            return fileTransfer != null;
        }

        /// <summary>
        /// Sparar en hämtad fil i download-katalogen och kontrollerar dess hashvärde
        /// </summary>
        private bool SaveDownload(string fileName, string hashValue, int returnCode, string returnMsg, Stream fileByteStream)
        {
            string fullName = Path.Combine(downloadDir, fileName);
            using (fileByteStream)
            {
                if (returnCode != 0)
                {
                    WriteLine(returnMsg);
                    return false;
                }
                using (FileStream file = File.Create(fullName))
                    fileByteStream.CopyTo(file);
            }

            if (fileHelper.verifyTransferedFileHash(fullName, hashValue))
                return true;
            WriteLine(string.Format("Filen {0} har fel hashvärde och tas bort", fileName));
            fileHelper.TryToDelete(fullName);
            return false;
        }
    }
}
