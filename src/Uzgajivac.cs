/*
 * Entity class for one Uzgajivac record, with scalar columns, references to Drustvo and Mjesto,
 * and two separate Ptica collections.
 */
namespace Izlozba.Servis.DAL
{
	using System;
	using System.Collections.Generic;

	public class Uzgajivac
	{
		/// <summary>
		/// Both Ptica collections start as empty HashSets, so code can add to a new instance
		/// without checking for null.
		/// </summary>
		public Uzgajivac()
		{
			this.Ptica = new HashSet<Ptica>();
			Ptica1 = new HashSet<Ptica>();
		}

		public int Uzgajivac_ID { get; set; }
		public string Ime { get; set; }
		public string Adresa { get; set; }
		public string Telefon { get; set; }
		public string Maticni_Broj { get; set; }
		public int Drustvo_ID { get; set; }
		public bool IsSudac { get; set; }
		public bool IsUzgajivac { get; set; }
		/// <summary>
		/// This is nullable, unlike Drustvo_ID, so a record may have no Mjesto_ID value.
		/// </summary>
		public Nullable<int> Mjesto_ID { get; set; }

		public virtual Drustvo Drustvo { get; set; }
		public virtual Mjesto Mjesto { get; set; }
		public virtual ICollection<Ptica> Ptica { get; set; }
		public virtual ICollection<Ptica> Ptica1 { get; set; }
	}
}
