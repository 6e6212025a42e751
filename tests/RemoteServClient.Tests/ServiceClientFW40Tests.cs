/*
 * Sends 100000 bytes through the event-based async client to the stub and fetches them back,
 * checking the return codes, the hash and the bytes.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Threading;
using ServiceClientFW40.ralvitraRemoteService;
using Xunit;

namespace RemoteServClient.Tests
{
    [Collection("Tjänst")]
    public class ServiceClientFW40Tests
    {
        [Fact]
        public void EventBasedCalls_SendFileAndFetchItBack()
        {
            byte[] bytes = Enumerable.Range(0, 100000).Select(i => (byte)(i * 7)).ToArray();
            // Hashed as the stub hashes, with BitConverter.ToString of SHA-256, so the stub's
            // upload check matches.
            string hashValue = BitConverter.ToString(SHA256.Create().ComputeHash(bytes));
            UploadFileCompletedEventArgs uploaded = null;
            DownloadFileCompletedEventArgs downloaded = null;
            MemoryStream fetched = new MemoryStream();
            // One event serves both calls: each WaitOne consumes one Set, so the second wait ends
            // only when the download handler has run.
            AutoResetEvent done = new AutoResetEvent(false);

            using (ServiceHost host = RemoteService2Stub.Program.Start(RemoteService2Stub.Program.DefaultAddress, TestFiles.NewFolder()))
            {
                RemoteService2Client client = new RemoteService2Client(new BasicHttpBinding { TransferMode = TransferMode.Streamed, MaxReceivedMessageSize = int.MaxValue },
                    new EndpointAddress(RemoteService2Stub.Program.DefaultAddress));
                client.UploadFileCompleted += (sender, e) => { uploaded = e; done.Set(); };
                client.DownloadFileCompleted += (sender, e) =>
                {
                    downloaded = e;
                    if (e.Error == null)
                        e.FileByteStream.CopyTo(fetched);
                    done.Set();
                };

                client.UploadFileAsync(bytes.Length, "data.bin", hashValue, "", "", new MemoryStream(bytes));
                Assert.True(done.WaitOne(30000));
                Assert.Equal(0, uploaded.Result);
                client.DownloadFileAsync("test", "data.bin", "", "");
                Assert.True(done.WaitOne(30000));
            }

            // The event args were kept in locals, so they can still be checked after the host is
            // closed.
            Assert.Equal(0, downloaded.returnCode);
            Assert.Equal(hashValue, downloaded.Result);
            Assert.Equal(bytes, fetched.ToArray());
        }
    }
}
