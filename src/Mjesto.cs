/*
 * Entity an Uzgajivac references through Mjesto_ID; the tests leave it unset for judges.
 */
namespace Izlozba.Servis.DAL
{
	public class Mjesto
	{
		public int Mjesto_ID { get; set; }
		public string Naziv { get; set; }
	}
}
