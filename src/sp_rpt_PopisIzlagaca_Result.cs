/*
 * Holds one report row listing a breeder entered in an exhibition, with species, registration
 * number, address, place and phone, the breeder's Drustvo and its number, and the exhibition
 * dates.
 */
namespace Izlozba.Servis.DAL
{
    using System;
    
    public partial class sp_rpt_PopisIzlagaca_Result
    {
        public int Izlozba_ID { get; set; }
        public string Ime_izlozbe { get; set; }
        public string Ime_Vrste { get; set; }
        public string Maticni_Broj { get; set; }
        public string Adresa { get; set; }
        public string Mjesto { get; set; }
        public string Telefon { get; set; }
        public string Ime_uzgajivaca { get; set; }
        public string Naziv_drustva { get; set; }
        public string Maticni_drustva { get; set; }
        /// <summary>
        /// Nullable dates, so a row can arrive without a first or last day.
        /// </summary>
        public Nullable<System.DateTime> Prvi_dan { get; set; }
        public Nullable<System.DateTime> Zadnji_dan { get; set; }
    }
}
