/*
 * Holds one row of a report with no behaviour of its own: an exhibition, a species, a collection
 * flag and four ring-number slots.
 */
namespace Izlozba.Servis.DAL
{
    using System;
    
    public partial class sp_rpt_NeocjenjenePtice_Result
    {
        public int Izlozba_ID { get; set; }
        public string Ime_izlozbe { get; set; }
        public string Ime_Vrste { get; set; }
        public bool IsKolekcija { get; set; }
        public string Broj_Prstena1 { get; set; }
        public string Broj_Prstena2 { get; set; }
        public string Broj_Prstena3 { get; set; }
        public string Broj_Prstena4 { get; set; }
        /// <summary>
        /// Both are nullable, so a row may have no cage number or total; read Value only after
        /// checking HasValue.
        /// </summary>
        public Nullable<int> Broj_Kafeza { get; set; }
        public Nullable<int> Ukupno { get; set; }
    }
}
