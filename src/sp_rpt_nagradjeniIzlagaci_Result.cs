/*
 * Holds one report row of an award: the exhibition, species, group, class, placing, cage, name and
 * points, four Podaci text slots, a single-entry grade and a collection flag.
 */
namespace Izlozba.Servis.DAL
{
    using System;
    
    public partial class sp_rpt_nagradjeniIzlagaci_Result
    {
        public int Izlozba_ID { get; set; }
        public string Ime_izlozbe { get; set; }
        public string Ime_Vrste { get; set; }
        public string SlovoGrupe { get; set; }
        public string Ime_Grupe { get; set; }
        public int Broj_Klase { get; set; }
        public string Ime_Klase { get; set; }
        public Nullable<int> Mjesto { get; set; }
        public Nullable<int> Broj_Kafeza { get; set; }
        public string Ime { get; set; }
        /// <summary>
        /// Points are a string here, unlike the int points in the other report rows, so sorting or
        /// adding them needs parsing first.
        /// </summary>
        public string Bodovi { get; set; }
        public Nullable<System.DateTime> Prvi_dan { get; set; }
        public Nullable<System.DateTime> Zadnji_dan { get; set; }
        public string Podaci1 { get; set; }
        public string Podaci2 { get; set; }
        public string Podaci3 { get; set; }
        public string Podaci4 { get; set; }
        public string Ocjena1Poj { get; set; }
        /// <summary>
        /// IsKolekcija decides which of the fields apply: the four Podaci slots fit a collection,
        /// while Ocjena1Poj fits a single entry.
        /// </summary>
        public bool IsKolekcija { get; set; }
    }
}
