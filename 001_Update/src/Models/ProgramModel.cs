/*
 * Holds one program's name, version and download URL, and derives where its download is saved and
 * what file type it is.
 */
using System;

namespace Update.Models
{
    using Enums;
    using IO = System.IO;
    public class ProgramModel
    {
        public string Name { get; set; }
        public string DownLoadURL { get; set; }

        public Version Version { get; set; }

        public string DownloadedFilePath
        {
            get
            {
                // Name 'app', version 1.2.3 and a URL ending in '.msi' give <local app
                // data>\PrinoRel\app_123.msi; Version must be set before this is read.
                return CheckForUpdates.AppDataFolderPath + Name + "_" + Version.ToString().Replace(".", "") + fileTypeExtension;
            }
        }
        public string fileTypeExtension
        {
            get
            {
                return IO.Path.GetExtension(DownLoadURL);
            }
        }

        public fileDownloaded fileDownloaded { get; set; } = fileDownloaded.NotDownloaded;

    }
}
