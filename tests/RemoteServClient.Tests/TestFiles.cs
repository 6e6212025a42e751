/*
 * Helpers that give each test a unique temporary folder and write files, including the
 * sendinfo.xml that FileTransferModel and MainForm are given.
 */
using System;
using System.IO;
using System.Linq;

namespace RemoteServClient.Tests
{
    static class TestFiles
    {
        public static string NewFolder()
        {
            // Format N gives the GUID's 32 hex digits without hyphens; the folders are not deleted
            // afterwards.
            string dir = Path.Combine(Path.GetTempPath(), "RemoteServClient.Tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static string Write(string dir, string name, string text)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// Skriver en fil med sändinformation; ett tomt avsnitt utelämnas
        /// </summary>
        public static string SendInfo(string dir, int herdid, string commandLine, string[] send, string[] receive)
        {
            // For example, section("send", new[] { "/a" }) gives
            // <send><pathfilename>/a</pathfilename></send>; values are inserted without XML
            // escaping.
            Func<string, string[], string> section = (name, files) => files.Length == 0 ? "" :
                "<" + name + ">" + string.Concat(files.Select(f => "<pathfilename>" + f + "</pathfilename>")) + "</" + name + ">";
            // The file is always named sendinfo.xml, so a second call in the same folder
            // overwrites it.
            return Write(dir, "sendinfo.xml", "<sendinfo><herdid>" + herdid + "</herdid><commandline>" + commandLine + "</commandline>"
                + section("send", send) + section("receive", receive) + "</sendinfo>");
        }
    }
}
