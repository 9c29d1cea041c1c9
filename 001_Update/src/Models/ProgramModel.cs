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
                string path = CheckForUpdates.AppDataFolderPath + Name + "_" + Version.ToString().Replace(".", "") + fileTypeExtension;
                return path;
            }
        }
        public string fileTypeExtension
        {
            get
            {
                string extension = IO.Path.GetExtension(DownLoadURL);
                return extension;
            }
        }

        public fileDownloaded fileDownloaded { get; set; } = fileDownloaded.NotDownloaded;

    }
}
