using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xunit;

// The tests share Application.OpenForms and the working folder, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PrinoRel.Tests
{
    // One temporary %AppData%, %LocalAppData% and working folder for the whole run, set before any
    // code under test reads them: ClassLicens and ClassRecentProjects keep ApplicationData in static
    // fields. The working folder holds the files named C:\Program Files (x86)\..., as MONO_IOMAP=all
    // resolves them.
    static class Helpers
    {
        public static readonly string Root = Path.Combine(Path.GetTempPath(), "prinorel-tests-" + Guid.NewGuid().ToString("N"));
        public static readonly string AppData = Path.Combine(Root, "config", "PrinoRel");
        public static readonly string LocalAppData = Path.Combine(Root, "data", "PrinoRel");

        static Helpers()
        {
            Directory.CreateDirectory(AppData);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Root, "config"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Root, "data"));
            Environment.CurrentDirectory = Root;
        }

        public static void Init()
        {
        }

        // Runs action, answers every modal dialog that it opens and returns the dialogs' texts.
        public static List<string> Dialogs(Action action, DialogResult answer = DialogResult.OK)
        {
            List<string> texts = new List<string>();
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !before.Contains(f)).ToList())
                {
                    FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    texts.Add(message != null ? (string)message.GetValue(form) : string.Join(" ", form.Controls.Cast<Control>().Select(c => c.Text)));
                    form.DialogResult = answer;
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return texts;
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        public static void Call(object owner, string name, params object[] args)
        {
            owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }

        // Writes rows from (firstRow, firstColumn) of the given sheet, adding the sheets up to it.
        public static void Workbook(string path, int sheet, int firstRow, int firstColumn, params string[][] rows)
        {
            using (XLWorkbook workbook = new XLWorkbook())
            {
                for (int i = 1; i <= sheet; i++)
                {
                    workbook.AddWorksheet("Ark" + i);
                }
                for (int r = 0; r < rows.Length; r++)
                {
                    for (int c = 0; c < rows[r].Length; c++)
                    {
                        workbook.Worksheet(sheet).Cell(firstRow + r, firstColumn + c).SetValue(rows[r][c]);
                    }
                }
                workbook.SaveAs(path);
                if (path.StartsWith(@"C:\"))
                {
                    // With MONO_IOMAP=all, File.Exists takes such a path as one file name in the working
                    // folder, while FileStream turns its backslashes into folders: it goes in both places.
                    string copy = "copy" + Path.GetExtension(path);
                    workbook.SaveAs(copy);
                    File.Move(copy, path);
                }
            }
        }
    }
}
