/*
 * Holds command-line values: the raw arguments, an EDITORMODE, and program identifiers. Nothing
 * equals zero.
 */
using System.Windows.Forms;

namespace GALMEVIA
{
    internal struct COMMANDLINEPARA
    {
        public string[] Args;
        public EDITORMODE Mode;
        public string Programmer;
        public string Program;
        public short Number;
    }
    internal enum EDITORMODE
    {
        Nothing = 0,
        Load,
        Display,
        Edit,
        Upload,
    }
}
