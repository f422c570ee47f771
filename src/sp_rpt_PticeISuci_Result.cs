/*
 * Holds one report row pairing a bird entry with its judge. Each row carries the group letter and
 * name, the class number and name, the cage, a collection flag, four ring numbers and the judge's
 * id and name.
 */
namespace Izlozba.Servis.DAL
{
    using System;
    
    public partial class sp_rpt_PticeISuci_Result
    {
        public int Izlozba_ID { get; set; }
        public string Ime_izlozbe { get; set; }
        public string Ime_Grupe { get; set; }
        public string Ime_Klase { get; set; }
        public string SlovoGrupe { get; set; }
        public int Broj_Klase { get; set; }
        public Nullable<int> Broj_Kafeza { get; set; }
        public bool IsKolekcija { get; set; }
        public string Broj_Prstena1 { get; set; }
        public string Broj_Prstena2 { get; set; }
        public string Broj_Prstena3 { get; set; }
        public string Broj_Prstena4 { get; set; }
        /// <summary>
        /// Nullable, so an entry that has no judge yet keeps a null id here, and Ime may then be
        /// empty as well.
        /// </summary>
        public Nullable<int> Sudac_ID { get; set; }
        public string Ime { get; set; }
        public string Ime_Vrste { get; set; }
    }
}
