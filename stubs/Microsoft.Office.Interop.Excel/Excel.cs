// Stand-in for Excel's interop assembly, Microsoft.Office.Interop.Excel. Excel is a host program
// that can't be had here (no COM, no Excel), so this holds only what PrinoRel's ClassLicens calls.
// It reads no workbook and runs no VBA: the licence macro TjekLicenser grants nothing and writes
// nothing. Run checks, as Excel does, that the macro's workbook is open, and then only reports the
// macro it was asked to run through System.Diagnostics.Trace.
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public bool Visible { get; set; }

        public Workbooks Workbooks { get; } = new Workbooks();

        // Macro is "Workbook.xlsm!MacroName".
        public object Run(object Macro)
        {
            string macro = Macro.ToString();
            int bang = macro.IndexOf('!');
            if (bang < 0 || !Workbooks.open.Contains(macro.Substring(0, bang)))
            {
                throw new COMException("Cannot run the macro '" + macro + "'. The macro may not be available in this workbook.");
            }
            Trace.WriteLine("Excel stand-in: macro " + macro + " not run, no VBA here.");
            return null;
        }
    }

    public class Workbooks
    {
        internal List<string> open = new List<string>();

        public void Open(string Filename)
        {
            if (!File.Exists(Filename))
            {
                throw new COMException("'" + Filename + "' could not be found.");
            }
            open.Add(Filename.Substring(Filename.LastIndexOfAny(new[] { '\\', '/' }) + 1));
        }

        public void Close()
        {
            open.Clear();
        }
    }
}
