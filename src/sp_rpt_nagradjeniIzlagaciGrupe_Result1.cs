/*
 * Holds one report row of points per Izlagac within a group letter at an exhibition, with species,
 * group, Drustvo and dates. Points are also broken down into Lipohromski, Melaninski and Mutacije.
 */
namespace Izlozba.Servis.DAL
{
    using System;
    
    public partial class sp_rpt_nagradjeniIzlagaciGrupe_Result1
    {
        public string SlovoGrupe { get; set; }
        public string Ime { get; set; }
        public int Izlozba_ID { get; set; }
        public string Ime_izlozbe { get; set; }
        public Nullable<System.DateTime> Prvi_dan { get; set; }
        public Nullable<System.DateTime> Zadnji_dan { get; set; }
        public string Ime_Vrste { get; set; }
        public string Ime_Grupe { get; set; }
        public string Ime_Drustva { get; set; }
        /// <summary>
        /// The total and its three parts are nullable, and nothing in this class requires the parts
        /// to add up to the total.
        /// </summary>
        public Nullable<int> Bodovi { get; set; }
        public Nullable<int> Lipohromski { get; set; }
        public Nullable<int> Melaninski { get; set; }
        public Nullable<int> Mutacije { get; set; }
    }
}
