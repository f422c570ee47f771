/*
 * Seeds a club, a place, an exhibitor, a judge and a show kind with one show through the context
 * from Connection.dm. It then adds one entry tied to both people and prints a breeder projection,
 * the kind's shows and the label report for that show.
 */
namespace Izlozba.Servis.Example
{
	using System;
	using System.Linq;
	using BLL;
	using DAL;

	class Program
	{
		static void Main()
		{
			var dm = Connection.dm;
			var drustvo = new Drustvo { Naziv = "Kanarinac", Maticni_Broj = "001" };
			var mjesto = new Mjesto { Naziv = "Zagreb" };
			var uzgajivac = new Uzgajivac { Ime = "Ivo Horvat", Drustvo = drustvo, Mjesto = mjesto, IsUzgajivac = true };
			var sudac = new Uzgajivac { Ime = "Ana Kovac", Drustvo = drustvo, IsSudac = true };
			var vrsta = new Vrsta_Izlozbe { Ime_Vrste = "Drzavna" };
			var izlozba = new Izlozba { Ime_izlozbe = "Izlozba 2026", Prvi_dan = new DateTime(2026, 12, 12), Zadnji_dan = new DateTime(2026, 12, 13) };
			vrsta.Izlozba.Add(izlozba);
			dm.AddRange(uzgajivac, sudac, vrsta);
			dm.SaveChanges();
			// Izlozba_ID is generated only by the first SaveChanges, and Ptica holds its show as a
			// bare key. So the entry is built after that save and needs a second one.
			var ptica = new Ptica { Izlozba_ID = izlozba.Izlozba_ID, Klasa_ID = 1, Broj_Kafeza = 1, Broj_Prstena1 = "HR-001" };
			uzgajivac.Ptica.Add(ptica);
			sudac.Ptica1.Add(ptica);
			dm.SaveChanges();
			// Detaching every tracked object makes the reads below come from the database rather
			// than from the objects created above.
			dm.ChangeTracker.Clear();

			foreach (var u in dm.Uzgajivac.Select(e => new UzgajivaciIDiIme { Uzgajivac_ID = e.Uzgajivac_ID, Ime = e.Ime }))
				Console.WriteLine($"{u.Uzgajivac_ID} {u.Ime}");
			foreach (var i in dm.Vrsta_Izlozbe.Find(vrsta.Vrsta_Izlozbe_ID).Izlozba)
				Console.WriteLine($"{vrsta.Ime_Vrste}: {i.Ime_izlozbe} {i.Prvi_dan:d}-{i.Zadnji_dan:d}");
			foreach (var n in dm.sp_rpt_naljepnice(izlozba.Izlozba_ID))
				Console.WriteLine($"{n.SlovoGrupe}{n.Broj_Klase} {n.Ime_Klase}, kavez {n.Broj_Kafeza}: {n.Ime}, {n.Ime_Drustva}, sudac {n.Ime_sudije}");
		}
	}
}
