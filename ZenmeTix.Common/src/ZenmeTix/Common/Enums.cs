/*
 * Declares shared enumerations and integer constants naming menu groups, menu items, message
 * kinds, reporting types and to-do parent types.
 */
namespace ZenmeTix.Common
{
    public enum MenueGroups
    {
        None,
        Uebersicht,
        Planung,
        Kunden,
        Organisation,
        Auswertungen,
        Formulare,
        System,
        Registrierung
    }

    public enum MenueItems
    {
        /// <summary>
        /// None is 0, the default.
        /// </summary>
        None,
        Startseite,
        Listenauswertungen,
        Chartauswertungen,
        Druckauswertungen,
        Kunden,
        Planung,
        ToDo,
        Pin,
        Formulare,
        Designer,
        Vorlagen,
        Benutzergruppen,
        Benutzer,
        Einstellungen,
        Kennwort,
        Update,
        Bestellen,
        Lizenzschluessel
    }

    /// <summary>
    /// Plain int constants, not an enum; values run from 1 to 4.
    /// </summary>
    public struct MessageType
    {
        public const int mTypeWarning = 1;
        public const int mTypeError = 2;
        public const int mTypeQuestion = 3;
        public const int mTypeInformation = 4;
    }
    
    public enum ReportingType
    {
        /// <summary>
        /// Numbering starts at 1, so the default value 0 names no member.
        /// </summary>
        Statistics = 1,
        Chart = 2,
        List = 3
    }

    public enum ToDoParentTypes
    {
        ScheduleItem = 1
    }
}
