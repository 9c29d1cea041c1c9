/*
 * Pairs two string properties, Programnavn and AntalLicenser, which the constructor sets without
 * parsing or validation.
 */
namespace PrinoRel
{
    class ObjectLicens
    {
        public string Programnavn { get; set; }
        public string AntalLicenser { get; set; }
        
        public ObjectLicens(string programnavn,string antalLicenser)
        {
            Programnavn = programnavn;
            AntalLicenser = antalLicenser;
        }
    }
}
