using ZenmeTix.Common;

namespace ZenmeTix.Presentation
{
    /// <summary>
    /// Softwareinfos: wo Programm und Datenbank liegen.
    /// </summary>
    public class ProgramInfo : About
    {
        public ProgramInfo()
            : base("Softwareinfos", string.Format("Programmordner: {0}\nDatenbank: {1}:{2}", Globals.strProgrammRoot, Globals.strDbServer, Globals.strDbFile))
        {
        }
    }
}
