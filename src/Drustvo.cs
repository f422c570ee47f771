/*
 * Entity that Users and Uzgajivac reference by Drustvo_ID, with no collection back.
 */
namespace Izlozba.Servis.DAL
{
	public class Drustvo
	{
		public int Drustvo_ID { get; set; }
		public string Naziv { get; set; }
		public string Maticni_Broj { get; set; }
	}
}
