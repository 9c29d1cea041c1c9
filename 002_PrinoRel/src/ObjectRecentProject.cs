/*
 * Carries one spreadsheet row as four unvalidated strings, with Dato kept as text rather than
 * parsed into a date.
 */
namespace PrinoRel
{
    class ObjectRecentProject
    {
        public string Program { get; set; }
        public string Filnavn { get; set; }
        public string Sti { get; set; }
        public string Dato { get; set; }

        /// <summary>
        /// Argument order matters: ClassRecentProjects passes cell 2 as filnavn and cell 3 as sti.
        /// </summary>
        public ObjectRecentProject(string program, string filnavn, string sti, string dato)
        {
            Program = program;
            Sti = sti;
            Filnavn = filnavn;
            Dato = dato;
        }

    }
}
