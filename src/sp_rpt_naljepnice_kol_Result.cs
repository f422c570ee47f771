/*
 * Holds one label row for a collection entry. It has the same layout as the general label row,
 * plus Sklad and a Suma string.
 */
namespace Izlozba.Servis.DAL
{
    using System;
    
    public partial class sp_rpt_naljepnice_kol_Result
    {
        public int Izlozba_ID { get; set; }
        public string SlovoGrupe { get; set; }
        public string Ime_Grupe { get; set; }
        public int Broj_Klase { get; set; }
        public string Ime_Klase { get; set; }
        public string Sklad { get; set; }
        public Nullable<int> Mjesto { get; set; }
        public Nullable<int> Broj_Kafeza { get; set; }
        public string Ime { get; set; }
        public Nullable<int> Bodovi { get; set; }
        public string Ime_Drustva { get; set; }
        public string Ocjena1 { get; set; }
        public string Ocjena2 { get; set; }
        public string Ocjena3 { get; set; }
        public string Ocjena4 { get; set; }
        public bool IsKolekcija { get; set; }
        /// <summary>
        /// Suma is text, not a number, so it cannot be compared with the nullable int Bodovi
        /// without converting it.
        /// </summary>
        public string Suma { get; set; }
        public string Ime_sudije { get; set; }
    }
}
