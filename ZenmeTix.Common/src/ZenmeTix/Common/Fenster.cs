/*
 * Defines eleven string constants in one struct; as const fields their values are compiled into
 * each caller.
 */
namespace ZenmeTix.Common
{
    public struct Fenster
    {
        public const string FnMain = "Hauptfenster";
        /// <summary>
        /// This value holds a non-ASCII character, so its byte form depends on the text encoding
        /// used.
        /// </summary>
        public const string FnStart = "Übersicht";
        public const string FnUser = "User";
        public const string FnScheduler = "Scheduler";
        public const string FnCustomer = "Customer";
        public const string FnPin = "Pin";
        public const string FnToDo = "ToDo";
        public const string FnListOutput = "Listenausgabe";
        public const string FnChartOutput = "Chartausgabe";
        public const string FnPrintOutput = "Druckausgabe";
        public const string FnForms = "Formular";
    }

}
