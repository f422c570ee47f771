/*
 * Holds one report row of results for one Izlagac at an exhibition: species, Drustvo, medal
 * counts, bird count, points and the exhibition's first and last day.
 */
namespace Izlozba.Servis.DAL
{
    using System;
    
    public partial class sp_rpt_OsvojeniBodoviIMedaljePoIzlagacima_Result
    {
        public int Izlozba_ID { get; set; }
        public string Ime_izlozbe { get; set; }
        public string Izlagac { get; set; }
        public string Ime_Vrste { get; set; }
        public string Drustvo { get; set; }
        /// <summary>
        /// The same counts as in the per-Drustvo row, but in a different order; code that maps by
        /// position rather than by name must follow this order.
        /// </summary>
        public Nullable<int> Zlato { get; set; }
        public Nullable<int> Srebro { get; set; }
        public Nullable<int> Bronca { get; set; }
        public Nullable<int> Ptice { get; set; }
        public Nullable<int> Bodovi { get; set; }
        public Nullable<System.DateTime> Prvi_dan { get; set; }
        public Nullable<System.DateTime> Zadnji_dan { get; set; }
    }
}
