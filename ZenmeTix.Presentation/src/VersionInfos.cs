using ZenmeTix.DataAdapter;

namespace ZenmeTix.Presentation
{
    /// <summary>
    /// Versionsinfos: Programm- und Datenbankversion.
    /// </summary>
    public class VersionInfos : About
    {
        public VersionInfos()
            : base("Versionsinfos", string.Format("Datenbankversion: {0}", new SystemDA().LoadDBVersion()))
        {
        }
    }
}
