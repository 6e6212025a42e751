// Ersättare (stand-in) för fjärrtjänsten RemoteService2, som programmet och båda klientbiblioteken anropar.
// Det är inte den riktiga tjänsten: filerna lagras i en lokal katalog, och användarnamn och lösenord
// tas emot som de är (någon inloggningstjänst byggs inte upp).
using System;
using System.IO;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Threading;
using RemoteServerClient.ralvitraRemoteService;

namespace RemoteService2Stub
{
    [ServiceContract(Name = "IRemoteService2")]
    public interface IRemoteService2Stub
    {
        [OperationContract(Action = "http://tempuri.org/IRemoteService2/GetDateTime", ReplyAction = "http://tempuri.org/IRemoteService2/GetDateTimeResponse")]
        string GetDateTime();

        [OperationContract(Action = "http://tempuri.org/IRemoteService2/DownloadFile", ReplyAction = "http://tempuri.org/IRemoteService2/DownloadFileResponse")]
        DownloadFileResponse2 DownloadFile(DownloadFileRequest2 request);

        [OperationContract(Action = "http://tempuri.org/IRemoteService2/DownloadServerExeFile", ReplyAction = "http://tempuri.org/IRemoteService2/DownloadServerExeFileResponse")]
        DownloadFileResponse2 DownloadServerExeFile(DownloadFileRequest2 request);

        [OperationContract(Action = "http://tempuri.org/IRemoteService2/UploadFile", ReplyAction = "http://tempuri.org/IRemoteService2/UploadFileResponse")]
        FileTransferReply2 UploadFile(FileTransferRequest2 request);
    }

    /// <summary>
    /// Lagrar mottagna filer i en katalog och skickar dem tillbaka; program hämtas från underkatalogen exe
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, UseSynchronizationContext = false)]
    public class RemoteService2Stub : IRemoteService2Stub
    {
        private readonly string folder;

        public RemoteService2Stub(string folder)
        {
            this.folder = folder;
            Directory.CreateDirectory(Path.Combine(folder, "exe"));
        }

        public string GetDateTime()
        {
            return DateTime.Now.ToString();
        }

        public FileTransferReply2 UploadFile(FileTransferRequest2 request)
        {
            string path = Path.Combine(folder, Path.GetFileName(request.fileName));
            using (FileStream file = File.Create(path))
                request.fileData.CopyTo(file);

            if (new FileInfo(path).Length == request.fileLen && Hash(path) == request.hashValue)
                return new FileTransferReply2 { returnCode = 0, returnMsg = "Filen är mottagen" };
            File.Delete(path);
            return new FileTransferReply2 { returnCode = 1, returnMsg = string.Format("Filen {0} har fel längd eller hashvärde", request.fileName) };
        }

        public DownloadFileResponse2 DownloadFile(DownloadFileRequest2 request)
        {
            return Send(folder, request.fileName);
        }

        public DownloadFileResponse2 DownloadServerExeFile(DownloadFileRequest2 request)
        {
            return Send(Path.Combine(folder, "exe"), request.fileName);
        }

        private static DownloadFileResponse2 Send(string directory, string fileName)
        {
            string path = Path.Combine(directory, Path.GetFileName(fileName ?? ""));
            if (!File.Exists(path))
                return new DownloadFileResponse2 { returnCode = 1, returnMsg = string.Format("Filen {0} finns inte på servern", fileName), FileByteStream = new MemoryStream() };
            // Filen läses in i minnet: Mono stänger inte svarets ström, och en öppen fil kan inte skrivas över
            return new DownloadFileResponse2 { returnCode = 0, returnMsg = "", hashValue = Hash(path), FileByteStream = new MemoryStream(File.ReadAllBytes(path)) };
        }

        private static string Hash(string path)
        {
            using (FileStream file = File.OpenRead(path))
            using (SHA256 sha = SHA256.Create())
                return BitConverter.ToString(sha.ComputeHash(file));
        }
    }

    public static class Program
    {
        public const string DefaultAddress = "http://localhost:8733/RemoteService2";

        /// <summary>
        /// Startar tjänsten på adressen, med filerna i katalogen
        /// </summary>
        public static ServiceHost Start(string address, string folder)
        {
            BasicHttpBinding binding = new BasicHttpBinding { TransferMode = TransferMode.Streamed, MaxReceivedMessageSize = int.MaxValue };
            ServiceHost host = new ServiceHost(new RemoteService2Stub(folder));
            host.AddServiceEndpoint(typeof(IRemoteService2Stub), binding, address);
            host.Open();
            return host;
        }

        static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : DefaultAddress;
            string folder = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "store");
            Start(address, folder);
            Console.WriteLine("Ersättare för RemoteService2 lyssnar på {0}, filer i {1}", address, Path.GetFullPath(folder));
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
