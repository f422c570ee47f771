/*
 * Holds one report row of totals for a Drustvo at an exhibition and species: bird count, gold,
 * silver and bronze counts, points, and the first and last day.
 */
namespace Izlozba.Servis.DAL
{
    using System;
    
    public partial class sp_rpt_OsvojeniBodoviIMedaljePoDrustvima_Result
    {
        public int Izlozba_ID { get; set; }
        public string Ime_izlozbe { get; set; }
        public string Ime_Vrste { get; set; }
        public string Drustvo { get; set; }
        /// <summary>
        /// Every count here is nullable, so a missing value stays null instead of zero, and adding
        /// them up needs explicit null handling.
        /// </summary>
        public Nullable<int> Ptice { get; set; }
        public Nullable<int> Zlato { get; set; }
        public Nullable<int> Srebro { get; set; }
        public Nullable<int> Bronca { get; set; }
        public Nullable<int> Bodovi { get; set; }
        public Nullable<System.DateTime> Prvi_dan { get; set; }
        public Nullable<System.DateTime> Zadnji_dan { get; set; }
    }
}
