/*
 * Loads the recent-projects list from SenesteProjekter.xlsx in the user's roaming AppData PrinoRel
 * folder by reading the first worksheet row by row. The first four cells of each row become an
 * ObjectRecentProject, until a row whose first cell is empty ends the scan and is dropped. Any
 * failure shows a message box and returns the rows gathered so far.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;

namespace PrinoRel
{
    class ClassRecentProjects
    {
        private FormPrinoRel form = new FormPrinoRel();
        private static string filePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

        string fileSenesteProjekter = filePath + @"\PrinoRel\SenesteProjekter.xlsx";

        public List<ObjectRecentProject> GetInfoAboutRecentProjects()
        {
            List<ObjectRecentProject> InfoAboutRecentProjects = new List<ObjectRecentProject>();
            InfoAboutRecentProjects.Clear();

            try
            {
                using (XLWorkbook workbook = new XLWorkbook(fileSenesteProjekter))
                {
                    var sheet = workbook.Worksheet(1);

                    int row_i = 1;
                    // Any non-empty value works here, because it only makes the loop run once
                    // before the first real read.
                    string program_i = "hgfhg";
                    string filename_i = "";
                    string path_i = "";
                    string date_i = "";
                
                    while (program_i != "")
                    {
                        program_i = Convert.ToString(sheet.Row(row_i).Cell(1).Value);
                        filename_i = Convert.ToString(sheet.Row(row_i).Cell(2).Value);
                        path_i = Convert.ToString(sheet.Row(row_i).Cell(3).Value);
                        date_i = Convert.ToString(sheet.Row(row_i).Cell(4).Value);

                        ObjectRecentProject obP = new ObjectRecentProject(program_i, filename_i, path_i, date_i);
                        InfoAboutRecentProjects.Add(obP);

                        row_i += 1;
                    }
                    // Drops the empty row that ended the loop. For example, rows 1–3 filled and
                    // row 4 empty give four entries, and three are returned. An empty row 1
                    // returns an empty list.
                    InfoAboutRecentProjects.RemoveAt((InfoAboutRecentProjects.Count)-1);
                }
            }
            catch
            {
                MessageBox.Show("Programmet kunne ikke læse filen " + fileSenesteProjekter);
            }
            
            return InfoAboutRecentProjects;
        }
    }
}
