/*
 * Process-wide holder for the version that ClassInstallation reads from the installation workbook.
 */
using ClosedXML.Excel;
using System;
using System.Windows.Forms;

namespace PrinoRel
{
    public class InstallationsVersion
    {
        public static string Version { get; set; }
    }
}
