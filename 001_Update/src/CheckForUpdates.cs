/*
 * Checks a web endpoint for a newer release of a named program, downloads it into a local
 * application data folder, and starts it when it is an .msi installer. The constructor runs every
 * step in a fixed order: it picks the message language, records the installed name and version,
 * then fetches and parses the online record. It then compares the versions, downloads and
 * installs. Fields carry results between the steps, and programToDownload stays null unless the
 * online version is newer, so download and install then do nothing.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Diagnostics;
using System.Windows.Forms;

namespace Update
{
    using Models;
    using Enums;
    using Language;
    public class CheckForUpdates
    {
        private ILanguageModel language { get; set; }

        ProgramModel installedProgram = new ProgramModel();
        ProgramModel onlineProgram = new ProgramModel();
        /// <summary>
        /// Null means no update is needed; compareOnlineWithInstalled sets it only when the online
        /// version is higher.
        /// </summary>
        ProgramModel programToDownload = null;

        public CheckForUpdates(LanguageType languageType, string programName, Version currentVersion)
        {
            // Language has to be set first because the download failure dialog and the install
            // prompt read their texts from it.
            setLanguage(languageType);

            getCurrentPrinoRelVersion(programName, currentVersion);
            getOnlinePrinorelVersion(programName);

            compareOnlineWithInstalled();

            downLoadProgram();
            runInstallation();
        }

        
        public static string AppDataFolderPath
        {
            get
            {
                // The trailing backslash lets ProgramModel append a file name directly, and the
                // folder is created on access so DownloadFile has a target directory.
                string path = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\PrinoRel\\";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                return path;
            }

        }
        private void setLanguage(LanguageType languageType)
        {
            switch (languageType)
            {
                case LanguageType.Danish:
                    language = new DanishModel();
                    break;
                case LanguageType.English:
                case LanguageType.Unknown:
                    language = new EnglishModel();
                    break;
                default:
                    // Reached only for enum values outside the three named ones, such as an
                    // integer cast to LanguageType.
                    throw new Exception("Language not implemented");
            }
        }
        private void getCurrentPrinoRelVersion(string programName, Version version)
        {

            installedProgram.Name = programName;
            installedProgram.Version = version;

        }
        private void getOnlinePrinorelVersion(string programName)
        {

            string URL = "http://updates.example/wp-content/uploads/Programfiloversigt.php?programName=" + programName;

            try
            {
                string[] fileContent;

                using (WebClient client = new WebClient())
                using (Stream stream = client.OpenRead(URL))
                using (StreamReader reader = new StreamReader(stream))
                {
                    String content = reader.ReadToEnd();

                    fileContent = content.Split('|');
                }

                // Parsing happens inside the try, so a short record or an unparsable version also
                // surfaces as the list-not-found exception below.
                onlineProgram = getProgramFromString(fileContent);

            }
            catch
            {
                throw new Exception("Online program list could not be found.");
            }

        }
        private ProgramModel getProgramFromString(string[] fileContent)
        {
            if (fileContent.Length >= 4)
            {
                ProgramModel program = new ProgramModel()
                {
                    Name = fileContent[1].ToLower(),
                    DownLoadURL = fileContent[2],
                    Version = new Version(fileContent[3].ToLower())
                };
                return program;
            }
            else
            {
                throw new Exception("Online program is wrong format");
            }
        }
        private void compareOnlineWithInstalled()
        {
            // Without an installed version (no third argument) the online version counts as newer.
            if (onlineProgram.Version.CompareTo(installedProgram.Version) > 0)
            {
                programToDownload = new ProgramModel()
                {
                    DownLoadURL = onlineProgram.DownLoadURL,
                    Name = onlineProgram.Name,
                    Version = onlineProgram.Version,
                    fileDownloaded = onlineProgram.fileDownloaded
                }; 
            }
        }
        private void downLoadProgram()
        {
            if (programToDownload != null)
            {
                try
                {
                    WebClient client = new WebClient();
                    // The target path is built from the name, the version and the URL's extension,
                    // so it is known before any file exists.
                    client.DownloadFile(new Uri(programToDownload.DownLoadURL), programToDownload.DownloadedFilePath);
                    programToDownload.fileDownloaded = fileDownloaded.Automatically;
                    Thread.Sleep(2000);

                }
                catch
                {
                    
                    // Any download failure asks the user: Yes hands the URL to Process.Start so it
                    // can be fetched by hand, and No sets the state to NotDownloaded.
                    DialogResult result = MessageBox.Show(language.DownloadMessage, language.DownloadHeader, MessageBoxButtons.YesNo);
                    if (result == DialogResult.Yes)
                    {
                        Process.Start(programToDownload.DownLoadURL);
                        programToDownload.fileDownloaded = fileDownloaded.Manually;
                    }
                    else
                    {
                        programToDownload.fileDownloaded = fileDownloaded.NotDownloaded;
                    }
                    
                }

            }
        }
        private void runInstallation()
        {
            if (programToDownload != null)
            {
                // Only .msi files, judged by the URL's extension, are run; any other download is
                // saved but left alone.
                if (programToDownload.fileTypeExtension == ".msi")
                {
                    if (programToDownload.fileDownloaded == fileDownloaded.Automatically)
                    {
                        Process TempProcess = new Process { StartInfo = { FileName = programToDownload.DownloadedFilePath } };
                        TempProcess.Start();
                        // Waiting keeps the updater running until the installer exits.
                        TempProcess.WaitForExit();
                    }
                    else if(programToDownload.fileDownloaded == fileDownloaded.Manually)
                    {
                        // After a manual download the user is told to install the file, and the
                        // box stays open until they press OK.
                        MessageBox.Show(language.InstallMessage, language.InstallHeader);
                    }
                }
            }
        }
    }
}
