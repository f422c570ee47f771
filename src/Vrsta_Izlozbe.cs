/*
 * Entity class pairing a Vrsta_Izlozbe ID and name with a collection of Izlozba objects, which the
 * constructor starts empty.
 */
namespace Izlozba.Servis.DAL
{
	using System.Collections.Generic;

	public class Vrsta_Izlozbe
	{
		public Vrsta_Izlozbe()
		{
			this.Izlozba = new HashSet<Izlozba>();
		}

		public int Vrsta_Izlozbe_ID { get; set; }
		public string Ime_Vrste { get; set; }

		public virtual ICollection<Izlozba> Izlozba { get; set; }
	}
}
