/*
 * Holds two public parameterless methods that take no input and return nothing.
 */
namespace PrinoRel
{
    class ClassLanguage
    {

        public void GetSavedLanguageFromFile()
        {

        }

        public void UpdateFormTextToEnglish()
        {

        }
    }
}
