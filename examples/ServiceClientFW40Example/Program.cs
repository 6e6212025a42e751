using System;
using System.IO;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Threading;
using ServiceClientFW40.ralvitraRemoteService;

namespace ServiceClientFW40Example
{
    /// <summary>
    /// Exempel på ServiceClientFW40: serverns tid, sänd en fil och hämta tillbaka den, hämta ett program
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.WriteLine("Användning: ServiceClientFW40Example <adress> <fil> <katalog>");
                return;
            }
            string fileName = Path.GetFileName(args[1]);
            BasicHttpBinding binding = new BasicHttpBinding { TransferMode = TransferMode.Streamed, MaxReceivedMessageSize = int.MaxValue };
            RemoteService2Client client = new RemoteService2Client(binding, new EndpointAddress(args[0]));
            AutoResetEvent done = new AutoResetEvent(false);
            try
            {
                // Händelsebaserat: GetDateTimeAsync och GetDateTimeCompleted
                client.GetDateTimeCompleted += (sender, e) =>
                {
                    Console.WriteLine(e.Error == null ? "Serverns tid: " + e.Result : "Fel: " + e.Error.Message);
                    done.Set();
                };
                client.GetDateTimeAsync();
                done.WaitOne();

                // Synkront: UploadFile
                string returnMsg;
                using (FileStream file = File.OpenRead(args[1]))
                    Console.WriteLine("UploadFile: {0} {1}", client.UploadFile(file.Length, fileName, Hash(args[1]), "", "", file, out returnMsg), returnMsg);

                // Händelsebaserat: DownloadFileAsync och DownloadFileCompleted
                client.DownloadFileCompleted += (sender, e) =>
                {
                    if (e.Error == null)
                        Save("DownloadFile", e.returnCode, e.returnMsg, e.FileByteStream, e.Result, args[2], fileName);
                    else
                        Console.WriteLine("Fel: " + e.Error.Message);
                    done.Set();
                };
                client.DownloadFileAsync(Environment.MachineName, fileName, "", "");
                done.WaitOne();

                // Begin/End: DownloadServerExeFile, sparas i underkatalogen exe
                int returnCode;
                Stream fileByteStream;
                IAsyncResult result = client.BeginDownloadServerExeFile(Environment.MachineName, fileName, "", "", null, null);
                string hashValue = client.EndDownloadServerExeFile(result, out returnCode, out returnMsg, out fileByteStream);
                Save("DownloadServerExeFile", returnCode, returnMsg, fileByteStream, hashValue, Path.Combine(args[2], "exe"), fileName);
                client.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Fel: " + ex.Message);
                client.Abort();
            }
        }

        static void Save(string call, int returnCode, string returnMsg, Stream fileByteStream, string hashValue, string directory, string fileName)
        {
            Console.WriteLine("{0}: {1} {2}", call, returnCode, returnMsg);
            string path = Path.Combine(directory, fileName);
            using (fileByteStream)
            {
                if (returnCode != 0)
                    return;
                Directory.CreateDirectory(directory);
                using (FileStream file = File.Create(path))
                    fileByteStream.CopyTo(file);
            }
            Console.WriteLine("{0}: sparad som {1}, hashvärdet {2}", call, path, Hash(path) == hashValue ? "stämmer" : "stämmer inte");
        }

        static string Hash(string path)
        {
            using (FileStream file = File.OpenRead(path))
            using (SHA256 sha = SHA256.Create())
                return BitConverter.ToString(sha.ComputeHash(file));
        }
    }
}
