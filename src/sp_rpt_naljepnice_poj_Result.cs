/*
 * Holds one label row for a single entry, with the general label layout but with Ime_sudije moved
 * to the end. IsKolekcija is still present, even though all rows here are single entries.
 */
namespace Izlozba.Servis.DAL
{
    using System;
    
    public partial class sp_rpt_naljepnice_poj_Result
    {
        public int Izlozba_ID { get; set; }
        public string SlovoGrupe { get; set; }
        public string Ime_Grupe { get; set; }
        public int Broj_Klase { get; set; }
        public string Ime_Klase { get; set; }
        public Nullable<int> Mjesto { get; set; }
        public Nullable<int> Broj_Kafeza { get; set; }
        public string Ime { get; set; }
        public Nullable<int> Bodovi { get; set; }
        public string Ime_Drustva { get; set; }
        /// <summary>
        /// Grades are strings, so they can hold text as well as numbers.
        /// </summary>
        public string Ocjena1 { get; set; }
        public string Ocjena2 { get; set; }
        public string Ocjena3 { get; set; }
        public string Ocjena4 { get; set; }
        public bool IsKolekcija { get; set; }
        public string Ime_sudije { get; set; }
    }
}
