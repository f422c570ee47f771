/*
 * A flat pair of Uzgajivac_ID and Ime, with no navigation properties.
 */
namespace Izlozba.Servis.DAL
{
	public class UzgajivaciIDiIme
	{
		public int Uzgajivac_ID { get; set; }
		public string Ime { get; set; }
	}
}
