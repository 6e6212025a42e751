/*
 * Packs the files listed in a transfer model into a zip in an upload directory, then records the
 * zip's name, SHA-256 hash and length back into that model. Received archives go the other way:
 * they are extracted into the directory that holds them and then copied into a target directory.
 * Smaller helpers move, hash and delete files and create directories. GetFileStreamHash is used
 * both when the zip is built and by verifyTransferedFileHash, so sender and receiver compare
 * strings in the same format.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Ionic.Zip;

namespace RemoteServClientForm.ServiceHelper
{
    /// <summary>
    /// Helper-klass för filbearbetning
    /// </summary>
    internal class FileManageHelper
    {
        /// <summary>
        /// Zippar filerna
        /// </summary>
        /// <param name="uploadDir">Katalog för upload temporärt lagringsutrymme</param>
        /// <param name="datafileDirectory">Aktuell datayta</param>
        /// <param name="thisFileTransfer">Modell med sändinformation</param>
        /// <param name="programDataMarker">Markör som ska ersättas, Default är %COMMONAPPDATA%</param>
        /// <returns></returns>
        public bool GetFileSetForUpload(string uploadDir, string datafileDirectory, ref RemoteServClientForm.Model.FileTransferModel thisFileTransfer, string programDataMarker = "%COMMONAPPDATA%")
        {

            // Holds the resolved paths already zipped, so a path listed twice in SendFiles is
            // added only once.
            List<string> proccessedfiles = new List<string>();
            // The name is the local time down to the second, so two calls within the same second
            // produce the same zip name.
            string zipFileName = Path.Combine(uploadDir, DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".zip");
            // FileName is set before any check, so it stays set even when the method later throws
            // or returns false.
            thisFileTransfer.FileName = Path.GetFileName(zipFileName);

            // SendFiles must be non-null here, and an empty list throws IOException instead of
            // returning false.
            if (thisFileTransfer.SendFiles.Count == 0)
                throw new IOException("Inga filer att sända !");
            
            int anFiles = 0;
            string itemExt = "";
            string thisFile = "";
            using (ZipFile zip = new ZipFile())
            {
                foreach (string fileName in thisFileTransfer.SendFiles)
                {
                    // The marker is swapped for the common application data folder, so
                    // "%COMMONAPPDATA%\x\a.txt" resolves under that folder.
                    thisFile = fileName.Replace(programDataMarker, Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));
                    // The extension is lowercased, so ".EXE" and ".Dll" are excluded as well.
                    itemExt = Path.GetExtension(thisFile).ToLower();
                    try
                    {
                        // Missing files and repeated paths are skipped without an error.
                        if (itemExt != ".exe" && itemExt != ".dll" && File.Exists(thisFile) && !proccessedfiles.Contains(thisFile)) //Exe och dll ska inte skickas
                        {
                            // The empty archive directory puts every file at the root of the zip,
                            // with no source folders kept.
                            zip.AddFile(thisFile, "");
                            proccessedfiles.Add(thisFile);
                            anFiles++;
                            
                        }

                    }
                    catch (FileNotFoundException)
                    {
                        // The message names the list entry as written, before the marker was
                        // replaced.
                        throw new FileNotFoundException(string.Format("Filen {0} kan ej hittas", fileName));
                    }


                }
                // If nothing qualified, no zip is saved, and the hash and length in the model are
                // left unchanged.
                if (anFiles == 0)
                {
                    return false;
                }
               
                zip.Save(zipFileName);
                
            }

            // The hash and length are read from the saved file once the using block has closed the
            // zip.
            thisFileTransfer.HashValue =GetFileStreamHash(zipFileName);
            FileInfo fileinfo = new FileInfo(zipFileName);

            thisFileTransfer.FileLen = fileinfo.Length;

            return File.Exists(zipFileName);
        }

      
        /// <summary>
        /// Packar upp filer
        /// </summary>
        /// <param name="zipFile"></param>
        /// <param name="targetDirectory"></param>
        /// <param name="anFiler"></param>
        /// <returns></returns>
        public string UnZipFiles(string zipFile, string targetDirectory, string zipFilePath, ref int anFiler)
        {
            List<string> proccessedfiles = new List<string>();
            
            string besked = "";
            using (ZipFile zip = ZipFile.Read(Path.Combine(zipFilePath, zipFile)))
            {
                // The text starts with "filen" for one entry or "filerna" for several, and each
                // entry name is appended after a space, for example "filerna a.txt b.txt". An
                // empty archive gives "".
                if (zip.Count == 1)
                {
                   besked ="filen" ;
                }
                else if (zip.Count > 1)
                {
                    besked="filerna";
                }

                //Packa upp till tmpkatalog
                foreach (ZipEntry e in zip)
                {
                    // Each entry name must stay inside both the staging and the target directory.
                    // One bad name throws, and entries already extracted stay on disk.
                    if (!IsInsideDirectory(zipFilePath, e.FileName) || !IsInsideDirectory(targetDirectory, e.FileName))
                        throw new IOException(string.Format("Ogiltigt filnamn i arkivet: {0}", e.FileName));

					// Extraction goes into zipFilePath, the folder that holds the archive, and
					// overwrites existing files there.
					e.Extract(zipFilePath, ExtractExistingFileAction.OverwriteSilently);
                   
                    besked = besked + " " + e.FileName;
                    proccessedfiles.Add(e.FileName);
                    // anFiler is added to, not reset, so the caller's starting value carries
                    // through.
                    anFiler++;
                }
            }

           

            foreach (string filename in proccessedfiles)
            {
                //Flytta till målkatalog
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(targetDirectory, filename)));
                // Directory entries are only created, not moved.
                if (Directory.Exists(Path.Combine(zipFilePath, filename)))
                    continue; //Katalogpost, inget att flytta
                // Copying with overwrite and then deleting acts as a move that replaces any file
                // already in the target.
                File.Copy(Path.Combine(zipFilePath, filename), Path.Combine(targetDirectory, filename), true);
                File.Delete(Path.Combine(zipFilePath, filename));
            }

            return besked;          
        }

        /// <summary>
        /// Resolves the name against the base directory and compares the path prefixes without
        /// regard to case. The trailing separator keeps "C:\tmp2" from matching base "C:\tmp", and
        /// "..\x" under "C:\tmp" resolves to "C:\x" and is rejected. An empty base means the
        /// current directory.
        /// </summary>
        private static bool IsInsideDirectory(string baseDir, string relativeName)
        {
            string root = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." : baseDir);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(Path.Combine(root, relativeName));
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Returns "" on success or a message if the copy fails. A failed delete is ignored, so the
        /// source file can remain.
        /// </summary>
        public string MoveFile(string fromDir, string toDir, string fileName)
        {
            //Flytta till målkatalog
            try
            {
                File.Copy(Path.Combine(fromDir, fileName), Path.Combine(toDir, fileName), true);
            }
            catch (Exception)
            {
                return string.Format("Filen {0} kan ej flyttas till {1}", fileName, toDir);
            }

            try
            {
                File.Delete(Path.Combine(fromDir, fileName));
            }
            catch (Exception)
            {
            }
           
            return "";
        }

        /// <summary>
        /// Returnerar en HashSträng för en fil
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public string GetFileStreamHash(string fileName)
        {
            FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);
            SHA256Managed cryptoTransformSHA256 = new SHA256Managed();
            // The result is uppercase hex pairs joined by dashes, 32 pairs for SHA-256, for
            // example "3A-F0-…".
            string fileHashValue = BitConverter.ToString(cryptoTransformSHA256.ComputeHash(fs));
            fs.Close();
            fs.Dispose();
            return fileHashValue;
        }

        /// <summary>
        /// Verifierar om filens hashvärde stämmer med angivet värde
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="transferedFileHashValue"></param>
        /// <returns></returns>
        public bool verifyTransferedFileHash(string fileName, string transferedFileHashValue)
        {
            string uploadedFilehash = GetFileStreamHash(fileName);
            // The comparison is ordinal and case-sensitive, so the expected value must use exactly
            // that dashed uppercase format.
            if (string.Equals(uploadedFilehash, transferedFileHashValue))
                return true;
            return false;
        }

        /// <summary>
        /// Kontrollerar katalog 
        /// </summary>
        /// <param name="pathName"></param>
        /// <param name="errorMsg"></param>
        /// <returns></returns>
        public bool CheckDirectory(string pathName, ref string errorMsg)
        {
            // Cleared first, so a message from an earlier call is never returned with true.
            errorMsg = "";
            if (!Directory.Exists(pathName))
            {
                try
                {
                    Directory.CreateDirectory(pathName);
                }
                catch (Exception)
                {
                    errorMsg = string.Format("Kan ej skapa katalog {0}" + Environment.NewLine, pathName);
                    return false;
                }
             
            }
            return true;
        }

        /// <summary>
        /// Försök att radera en fil
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public bool TryToDelete(string fileName)
        {
            try
            {
                // A file that does not exist counts as deleted.
                if (File.Exists(fileName)) //Ta bort alla temporära
                {
                    File.Delete(fileName);
                    return !File.Exists(fileName);
                }
                else
                    return true;
            }
            catch (IOException)
            {
                // Only IOException is caught; an access-denied error, for example, is passed on to
                // the caller.
                return false;
            }
        }


    }
}
