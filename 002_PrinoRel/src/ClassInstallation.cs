using ClosedXML.Excel;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace PrinoRel
{
    internal class ClassInstallation
    {
        /// <summary>
        /// Denne procedure henter installationsfilen Installation.xlsm som er placeret i mappen Program Files (x86). Herfra læses 
        /// installationssti, version og sprog, versionen gemmes, og opdateringsprogrammet Update.exe startes med disse oplysninger. 
        /// </summary>
        public void HentInstallationsfil()
        {
            string strInstallationsfil = @"C:\Program Files (x86)\PrinoRel\Programmoduler\Installation.xlsm";
            string strUpdateExe = @"C:\Program Files (x86)\PrinoRel\Programmoduler\Update.exe";

            // Any failure here, not only a missing Update.exe, shows the same download message and
            // lets startup continue.
            try
            {
                using (XLWorkbook workbookInstallationsfil = new XLWorkbook(strInstallationsfil))
                {
                    IXLWorksheet worksheetInstallationsfil = workbookInstallationsfil.Worksheet(2);
                    IXLRow row4 = worksheetInstallationsfil.Row(4);
                    IXLCell cell4 = row4.Cell(3);
                    string strInstallationspath = Convert.ToString(cell4.Value);

                    IXLRow row5 = worksheetInstallationsfil.Row(5);
                    IXLCell cell5 = row5.Cell(3);
                    string strInstallationsversion = Convert.ToString(cell5.Value);

                    // The version is stored before the language is read, so it is already set if a
                    // later step throws.
                    InstallationsVersion.Version = strInstallationsversion;

                    IXLRow row3 = worksheetInstallationsfil.Row(3);
                    IXLCell cell3 = row3.Cell(3);
                    string strInstallationssprog = Convert.ToString(cell3.Value);
                    // Only the exact text "Dansk" maps to "da"; any other value, including blank,
                    // becomes "en".
                    if (strInstallationssprog == "Dansk") strInstallationssprog = "da"; else strInstallationssprog = "en";

                    // The path is quoted, so a path containing spaces reaches Update.exe as one argument.
                    Process.Start(strUpdateExe, strInstallationssprog + " \"" + strInstallationspath + "\" " + strInstallationsversion);
                }
            }

            catch { MessageBox.Show("Opdateringer kunne ikke downloades, evt. fordi programmet " + strUpdateExe + " ikke blev fundet i mappen."); }

        }

    }
    
}
