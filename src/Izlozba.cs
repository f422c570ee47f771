/*
 * Entity owned by one Vrsta_Izlozbe through Vrsta_Izlozbe_ID. Both dates may be null, and the
 * tests save shows without them.
 */
namespace Izlozba.Servis.DAL
{
	using System;

	public class Izlozba
	{
		public int Izlozba_ID { get; set; }
		public int Vrsta_Izlozbe_ID { get; set; }
		public string Ime_izlozbe { get; set; }
		public Nullable<DateTime> Prvi_dan { get; set; }
		public Nullable<DateTime> Zadnji_dan { get; set; }
	}
}
