/*
 * Subclasses FormPrinoRel. Its constructor implicitly runs the base parameterless constructor and
 * adds nothing.
 */
using ClosedXML.Excel;

using System.Windows.Forms;

namespace PrinoRel
{
    public class FormTest : FormPrinoRel
    {
        public FormTest()
        {
        }
    }
}
