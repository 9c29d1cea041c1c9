/*
 * Drives a hidden Excel instance through COM to run the TjekLicenser macro. Separately, it uses
 * ClosedXML to read pairs of program name and license status from Licensoversigt.xlsx in the
 * user's roaming AppData folder. The two public methods share only the file paths held in fields.
 */
using ClosedXML.Excel;
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace PrinoRel
{
    internal class ClassLicens
    {
        FormPrinoRel form = new FormPrinoRel();

        // Excel-filen LicensTjek.xlsm indeholder VBA-makroen TjekLicenser
        string fileLicensTjek = @"C:\Program Files (x86)\PrinoRel\Programmoduler\LicensTjek.xlsm";
        /// <summary>
        /// Static fields are initialized before any instance exists, so the instance initializer
        /// below can build the overview path from this one.
        /// </summary>
        static string filePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        string fileLicensoversigt = filePath + @"\PrinoRel\Licensoversigt.xlsx";

        // Åbner LicensTjek.xlsm i en skjult Excel-instans og kører makroen TjekLicenser
        public void OpenLicenseCheckFileFromProtectedArea()
        {
            Microsoft.Office.Interop.Excel.Application xlApp = new Microsoft.Office.Interop.Excel.Application();
            FileInfo fileInfo = new FileInfo(fileLicensTjek);
            if (fileInfo.Exists)
            {
                xlApp.Visible = false;
                xlApp.Workbooks.Open(fileLicensTjek);
                // Qualifying the macro with its workbook name lets Excel's Run find it in the
                // workbook that was just opened.
                RunMacro(xlApp, new object[] { "LicensTjek.xlsm!TjekLicenser" });
                xlApp.Workbooks.Close();
            }
            else
            {
                MessageBox.Show("Programmet kunne ikke finde filen " + fileLicensTjek);
            }
        }

        private void RunMacro(object oApp, object[] oRunArgs)
        {
            // This is a late-bound call: reflection invokes Run on the COM object and passes the
            // array as its arguments.
            oApp.GetType().InvokeMember("Run", BindingFlags.InvokeMethod, null, oApp, oRunArgs);
        }

        public List<ObjectLicens> GetInfoAboutLicensProgrammes()
        {
            List<ObjectLicens> TheList = new List<ObjectLicens>();
            TheList.Clear();
            try
            {
                XLWorkbook workbook_licenseOverview = new XLWorkbook(fileLicensoversigt);
                IXLWorksheet worksheet = workbook_licenseOverview.Worksheet(1);
                int i = 1;
                // Any non-empty seed makes the loop body run at least once.
                string programmeName = "hgfhg";
                string LicenseActivated = "";
                // While der kan læses programmer fra Licenssoversigt
                while (programmeName != "")
                {
                    programmeName = Convert.ToString(worksheet.Row(i).Cell(1).Value);
                    LicenseActivated = Convert.ToString(worksheet.Row(i).Cell(2).Value);
                    ObjectLicens objectLicens = new ObjectLicens(programmeName, LicenseActivated);
                    TheList.Add(objectLicens);
                    i++;
                }
                // The blank row that ended the loop was still added. For example, filled rows 1–3
                // give four entries, and this trims them to three.
                TheList.RemoveAt(TheList.Count - 1);

            }
            catch { }
            // If the workbook cannot be opened, the list returned is empty.
            return TheList;
        }



    }
    
}
