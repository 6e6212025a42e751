using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace RemoteServClientForm.Model
{
    /// <summary>
    /// Modellen som används från dequee-klienten och till overheadservern
    /// </summary>
    public class FileTransferModel
    {

        /// <summary>
        /// Ska användas om filen ska sändas emellan klienter
        /// Annars noll
        /// </summary>
        public string ToUser { get; set; }

        /// <summary>
        /// Filnamnet - ska användas för att skicka sändningsbesked
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// Programmet som ska startas
        /// </summary>
        public string ExeFileName { get; set; }

        /// <summary>
        /// ZipFilens längd
        /// </summary>
        public Int64 FileLen { get; set; }

        /// <summary>
        /// Hashvärdet - för att verifiera att sändningen har gått rätt till
        /// </summary>
        public string HashValue { get; set; }

        /// <summary>
        /// Verifieringsnamn olika i olika klientprogram för att identifiera avsändaren
        /// I Dequee är det PC-NAmn
        /// </summary>
        public string FromUser { get; set; }

        /// <summary>
        /// True om ext program ska startas efter leverans
        /// </summary>
        public bool SendResponse { get; set; }


        /// <summary>
        /// Default är 0
        /// </summary>
        public int Herdid { get; set; }

        /// <summary>
        /// Om det behövs lite kommandorader med fullständiga path
        /// </summary>
        public string CommandLine { get; set; }

        /// <summary>
        /// Innehåller de filer som ska skickas
        /// </summary>
        public List<string> SendFiles { get; set; }

        /// <summary>
        /// Innehåller ev filer i svarsväg
        /// </summary>
        public List<string> ReplyFiles { get; set; }


        /// <summary>
        /// Values are written into this instance without clearing it first, so a second load
        /// appends to both lists.
        /// </summary>
        private bool HelperLoadConfig(string fullFileName)
        {
            //Kontrollerar om all data finns
            if (!File.Exists(fullFileName))
                return false;

            try
            {
                string section = "";
                using (XmlReader reader = XmlReader.Create(fullFileName))
                {
                
                    while (reader.Read())
                    {
                        if (reader.IsStartElement())
                        {
                            // Element names are matched case-insensitively.
                            string item = reader.Name.ToLower();
                            switch (item)
                            {
                                case "herdid": //InstansID+Ombudstyp
                                    // The value comes from the node right after the start tag,
                                    // which is the text only when the element holds text directly.
                                    if (reader.Read())
                                    {
                                        int herd = 0;
                                        // Text that does not parse leaves 0, which then fails the
                                        // final check.
                                        int.TryParse(reader.Value, out herd);
                                        Herdid = herd;
                                    }
                                    break;
                                case "send": //Ska sändas till Overhead
                                case "receive":
                                    // The section stays in force until the next send or receive
                                    // start tag; end tags do not reset it.
                                    section = reader.Name.ToLower();
                                    break;
                                case "pathfilename":
                                    if (reader.Read())
                                    {
                                        // Any pathfilename outside a send section, including one
                                        // before any section, goes to ReplyFiles.
                                        if (section == "send")
                                        {
                                            if (SendFiles == null)
                                                SendFiles = new List<string>();

                                            SendFiles.Add(reader.Value);

                                        }
                                        else
                                        {
                                            if (ReplyFiles == null)
                                                ReplyFiles = new List<string>();                                          

                                            ReplyFiles.Add(reader.Value);
                                        }
                                    }
                                    break;
                                case "commandline":
                                    if (reader.Read())
                                    {
                                        // The commandline element fills ExeFileName; CommandLine
                                        // is not set here.
                                        ExeFileName = reader.Value;
                                    }
                                    break;

                            }                          
                        }                      
                    }

                    // Herdid must be at least 1000000, and a program name plus at least one send
                    // and one reply file are required; values already read stay even when false is
                    // returned.
                    if (Herdid < 1000000 || string.IsNullOrEmpty(ExeFileName) || SendFiles == null || SendFiles.Count == 0 || ReplyFiles == null || ReplyFiles.Count == 0)
                        return false;
                    return true;
                }

            }
            catch (Exception)
            {

                // Any read or parse error gives false, leaving whatever was loaded so far in the
                // model.
                return false;
            }
        }

        /// <summary>
        /// Läser in modellen
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public bool Load(string filePath)
        {
            // Only the folder is checked here; a missing file inside it gives false instead of an
            // exception.
            if (!(Directory.Exists(Path.GetDirectoryName(filePath))))
                throw new IOException("Katalog och fil med sändinformation saknas!");

            return HelperLoadConfig(filePath);
        }

    }

    /// <summary>
    /// Svarsmodell som server skickar
    /// </summary>
    public class FileTransferRespons
    {
        /// <summary>
        /// Statuskoden
        /// </summary>
         public StatusCode TransferStatus { get; set; }
      

         /// <summary>
         /// Meddelande till klienten 
         /// Vid felsituationer anges det här
         /// </summary>
         public string ResponsMessage { get; set; }
    }
}
