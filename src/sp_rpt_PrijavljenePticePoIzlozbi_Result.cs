/*
 * Holds one report row counting the birds an Izlagac entered at an exhibition per species and
 * Drustvo, and how many of them have a ring, along with the exhibition dates.
 */
namespace Izlozba.Servis.DAL
{
    using System;
    
    public partial class sp_rpt_PrijavljenePticePoIzlozbi_Result
    {
        public int Izlozba_ID { get; set; }
        public string Ime_izlozbe { get; set; }
        public string Ime_Vrste { get; set; }
        public string Drustvo { get; set; }
        public string Izlagac { get; set; }
        /// <summary>
        /// Sa_prstenom counts a part of Prijavljene, and both may be null.
        /// </summary>
        public Nullable<int> Prijavljene { get; set; }
        public Nullable<int> Sa_prstenom { get; set; }
        public Nullable<System.DateTime> Prvi_dan { get; set; }
        public Nullable<System.DateTime> Zadnji_dan { get; set; }
    }
}
