/*
 * A plain data object with a DateTime, integer and string fields, and a Value/Argument pair of a
 * double and a string; it holds no logic.
 */
using System;

namespace ZenmeTix.BusinessEntities
{
    public class ChartBE
    {
        public DateTime Datum { get; set; }
        public int Jahr { get; set; }
        public int Monat { get; set; }
        public int Tag { get; set; }
        public int KW { get; set; }
        public string Beschriftung { get; set; }
        public string Planungstyp { get; set; }
        public string Planungsstatus { get; set; }
        public string Ressourcenname { get; set; }
        public string Ressourcengruppe { get; set; }
        public string Kunde { get; set; }

        public double Value { get; set; }
        public string Argument { get; set; }
        
    }
}
