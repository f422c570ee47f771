/*
 * Checks each reporting procedure against a fixed dataset that Seed writes once, when the static
 * show field is first initialized. It creates two exhibitors in one club, a judge from another
 * club, and two shows of one kind. Four entries go into the first show and one into the second,
 * and the second show's entry must never appear.
 */
namespace Izlozba.Servis.Tests
{
	using System;
	using System.Linq;
	using BLL;
	using DAL;
	using Xunit;

	public class ReportTests
	{
		static readonly DBEntities dm = Connection.dm;
		static readonly int show = Seed();

		static int Seed()
		{
			var zeba = new Drustvo { Naziv = "Zeba", Maticni_Broj = "01" };
			var ivo = new Uzgajivac { Ime = "Ivo", Drustvo = zeba, Mjesto = new Mjesto { Naziv = "Split" }, Adresa = "Obala 1", Telefon = "021", Maticni_Broj = "007" };
			var marko = new Uzgajivac { Ime = "Marko", Drustvo = zeba };
			var sudac = new Uzgajivac { Ime = "Ana", Drustvo = new Drustvo { Naziv = "Cizak" }, IsSudac = true };
			var vrsta = new Vrsta_Izlozbe { Ime_Vrste = "Drzavna" };
			var izlozba = new Izlozba { Ime_izlozbe = "Jesen", Prvi_dan = new DateTime(2026, 10, 3) };
			var druga = new Izlozba { Ime_izlozbe = "Druga" };
			vrsta.Izlozba.Add(izlozba);
			vrsta.Izlozba.Add(druga);
			DALTests.Save(ivo, marko, sudac, vrsta);
			// The entry joins the judge's list only when graded, so ungraded entries keep a null
			// Sudac_ID.
			Ptica Entry(Uzgajivac u, int klasa, int kafez, string prsten, int? ocjena, int? mjesto, int? izlozba_ID = null)
			{
				var p = new Ptica { Izlozba_ID = izlozba_ID ?? izlozba.Izlozba_ID, Klasa_ID = klasa, Broj_Kafeza = kafez, Broj_Prstena1 = prsten, Ocjena1 = ocjena, Mjesto = mjesto };
				u.Ptica.Add(p);
				if (ocjena != null)
					sudac.Ptica1.Add(p);
				return p;
			}
			Entry(ivo, 1, 1, "R1", 90, 1);
			// A four-ring collection graded 90 to 93 with Sklad 5.
			var kolekcija = Entry(ivo, 2, 2, "R2", 90, 2);
			(kolekcija.IsKolekcija, kolekcija.Broj_Prstena2, kolekcija.Broj_Prstena3, kolekcija.Broj_Prstena4) = (true, "R3", "R4", "R5");
			(kolekcija.Ocjena2, kolekcija.Ocjena3, kolekcija.Ocjena4, kolekcija.Sklad) = (91, 92, 93, 5);
			Entry(marko, 1, 3, "R6", null, null);
			Entry(marko, 3, 4, null, 89, 3);
			Entry(ivo, 1, 1, "R7", 95, 1, druga.Izlozba_ID);
			// The new entries are tracked through the saved breeders' collections, so an empty
			// Save flushes them.
			DALTests.Save();
			return izlozba.Izlozba_ID;
		}

		[Fact]
		public void UnjudgedEntries()
		{
			var r = dm.sp_rpt_NeocjenjenePtice(show).Single();
			Assert.Equal(("Jesen", "Drzavna", "R6", 3, 1), (r.Ime_izlozbe, r.Ime_Vrste, r.Broj_Prstena1, r.Broj_Kafeza, r.Ukupno));
		}

		[Fact]
		public void PointsAndMedalsPerClubAndPerExhibitor()
		{
			var drustvo = dm.sp_rpt_OsvojeniBodoviIMedaljePoDrustvima(show).Single();
			// 90 + 371 + 89 = 550 from four entries, and places 1, 2 and 3 give one each of Zlato,
			// Srebro and Bronca. Ivo's 95 in the other show is excluded, so Ivo totals 461.
			Assert.Equal(("Zeba", 4, 1, 1, 1, 550, new DateTime(2026, 10, 3)), (drustvo.Drustvo, drustvo.Ptice, drustvo.Zlato, drustvo.Srebro, drustvo.Bronca, drustvo.Bodovi, drustvo.Prvi_dan));
			Assert.Equal(new[] { "Ivo Zeba 2 1 1 0 461", "Marko Zeba 2 0 0 1 89" }, dm.sp_rpt_OsvojeniBodoviIMedaljePoIzlagacima(show)
				.Select(r => $"{r.Izlagac} {r.Drustvo} {r.Ptice} {r.Zlato} {r.Srebro} {r.Bronca} {r.Bodovi}"));
		}

		[Fact]
		public void EnteredAndRingedPerExhibitor()
		{
			// Marko's cage 4 entry has no ring, so only one of his two entries counts as ringed.
			Assert.Equal(new[] { "Ivo 2 2", "Marko 2 1" }, dm.sp_rpt_PrijavljenePticePoIzlozbi(show).Select(r => $"{r.Izlagac} {r.Prijavljene} {r.Sa_prstenom}"));
		}

		[Fact]
		public void ExhibitorList()
		{
			// Marko's null fields format as empty text, which leaves the run of spaces.
			Assert.Equal(new[] { "Ivo 007 Obala 1 Split 021 Zeba 01", "Marko     Zeba 01" }, dm.sp_rpt_PopisIzlagaca(show)
				.Select(r => $"{r.Ime_uzgajivaca} {r.Maticni_Broj} {r.Adresa} {r.Mjesto} {r.Telefon} {r.Naziv_drustva} {r.Maticni_drustva}"));
		}

		[Fact]
		public void EntriesAndJudges()
		{
			// The collection is shown by its fourth ring, R5, and the ungraded R6 has no judge.
			Assert.Equal(new[] { "A1 1 R1 Ana", "A1 3 R6 ", "A2 2 R5 Ana", "A3 4  Ana" }, dm.sp_rpt_PticeISuci(show)
				.Select(r => $"{r.SlovoGrupe}{r.Broj_Klase} {r.Broj_Kafeza} {r.Broj_Prstena4 ?? r.Broj_Prstena1} {r.Ime}"));
		}

		[Fact]
		public void AwardedEntries()
		{
			// Ocjena1Poj is empty for the collection, whose ring-and-grade pairs come in Podaci1
			// to Podaci4.
			Assert.Equal(new[] { "1 1 Ivo 90 90 ", "2 2 Ivo 371  R2 90,R3 91,R4 92,R5 93", "3 3 Marko 89 89 " }, dm.sp_rpt_nagradjeniIzlagaci(show)
				.Select(r => $"{r.Broj_Klase} {r.Mjesto} {r.Ime} {r.Bodovi} {r.Ocjena1Poj} {(r.IsKolekcija ? string.Join(",", r.Podaci1, r.Podaci2, r.Podaci3, r.Podaci4) : "")}"));
		}

		[Fact]
		public void AwardedExhibitorsPerGroup()
		{
			Assert.Equal(new[] { "A Ivo Zeba 461 1 1 0", "A Marko Zeba 89 0 0 1" }, dm.sp_rpt_nagradjeniIzlagaciGrupe(show)
				.Select(r => $"{r.SlovoGrupe} {r.Ime} {r.Ime_Drustva} {r.Bodovi} {r.Lipohromski} {r.Melaninski} {r.Mutacije}"));
		}

		[Fact]
		public void Labels()
		{
			// Trim removes the trailing spaces left by the ungraded cage 3.
			Assert.Equal(new[] { "1 Ivo Zeba Ana 90 90", "3 Marko Zeba", "2 Ivo Zeba Ana 371 90 91 92 93", "4 Marko Zeba Ana 89 89" }, dm.sp_rpt_naljepnice(show)
				.Select(r => $"{r.Broj_Kafeza} {r.Ime} {r.Ime_Drustva} {r.Ime_sudije} {r.Bodovi} {r.Ocjena1} {r.Ocjena2} {r.Ocjena3} {r.Ocjena4}".Trim()));
			var kol = dm.sp_rpt_naljepnice_kol(show).Single();
			// 90 + 91 + 92 + 93 = 366, and adding Sklad 5 gives 371.
			Assert.Equal((2, "5", "366", 371), (kol.Broj_Kafeza, kol.Sklad, kol.Suma, kol.Bodovi));
			Assert.Equal(new int?[] { 1, 3, 4 }, dm.sp_rpt_naljepnice_poj(show).Select(r => r.Broj_Kafeza));
		}
	}
}
