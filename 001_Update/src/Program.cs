/*
 * Reads the language, program name and installed version from the command line and runs the whole
 * update check through the CheckForUpdates constructor.
 */
using System;
using System.Windows.Forms;

namespace Update
{
    using Enums;
    using Models;
    static class Program
    {


        [STAThread]
        static void Main(string[] Args)
        {
            // Argument order is fixed as language code, program name, version; missing ones fall
            // back to Unknown, an empty name and null.
            LanguageType language = setLanguage(Args);
            string programName = setProgramName(Args);
            Version version = setVersion(Args);


            Application.EnableVisualStyles();

            try
            {
                // The instance is never used afterwards, because constructing it performs every
                // step.
                CheckForUpdates checkForUpdate = new CheckForUpdates(language, programName, version);
            }
            catch(Exception exception)
            {
                throw exception;
            }
        }

        private static LanguageType setLanguage(string[] Args)
        {
            LanguageType language = LanguageType.Unknown;

            if (Args.Length > 0)
            {
                
                string languageArg = Args[0].ToLower();
                // The code is lowercased first, so 'DA' also selects Danish; anything else stays
                // Unknown.
                if (languageArg == "da")
                {
                    language = LanguageType.Danish;
                }
                else if (languageArg == "en")
                {
                    language = LanguageType.English;
                }

            }
            return language;
        }

        private static string setProgramName(string[] Args)
        {

            string programName = "";
            if (Args.Length > 1)
            {
                programName = Args[1].ToLower();
            }

            return programName;
        }

        private static Version setVersion(string[] Args)
        {
            Version version = null;
            if (Args.Length > 2)
            {
                // A malformed version such as '1.x' throws here, before Main's try block.
                version = new Version(Args[2].ToLower());
            }
            return version;
        }
    }
}
