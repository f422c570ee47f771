/*
 * Entity linked by plain foreign keys to its show, its Klasa_ID, its exhibitor and an optional
 * judge, with no navigation properties of its own.
 */
namespace Izlozba.Servis.DAL
{
	using System;

	/// <summary>
	/// An entry of a show: one bird, or a collection of four when IsKolekcija.
	/// </summary>
	public class Ptica
	{
		public int Ptica_ID { get; set; }
		public int Izlozba_ID { get; set; }
		public int Klasa_ID { get; set; }
		public int Uzgajivac_ID { get; set; }
		/// <summary>
		/// Stays null until a judge is set through Uzgajivac.Ptica1.
		/// </summary>
		public Nullable<int> Sudac_ID { get; set; }
		public Nullable<int> Broj_Kafeza { get; set; }
		public bool IsKolekcija { get; set; }
		public string Broj_Prstena1 { get; set; }
		public string Broj_Prstena2 { get; set; }
		public string Broj_Prstena3 { get; set; }
		public string Broj_Prstena4 { get; set; }
		public Nullable<int> Ocjena1 { get; set; }
		public Nullable<int> Ocjena2 { get; set; }
		public Nullable<int> Ocjena3 { get; set; }
		public Nullable<int> Ocjena4 { get; set; }
		/// <summary>
		/// In the report tests, grades 90, 91, 92 and 93 with Sklad 5 come back as Suma 366 and
		/// Bodovi 371.
		/// </summary>
		public Nullable<int> Sklad { get; set; }
		public Nullable<int> Mjesto { get; set; }
	}
}
