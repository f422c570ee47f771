/*
 * Integration tests that write through the shared Connection.dm context, read back, and check
 * keys, relationships, lazy loading, projection and per-request contexts. Parallel runs are off
 * because every test shares one static context and one database. Rows are never deleted, so each
 * check looks up the IDs it has just generated.
 */
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Izlozba.Servis.Tests
{
	using System;
	using System.Linq;
	using System.Threading;
	using System.Threading.Tasks;
	using BLL;
	using DAL;
	using Microsoft.EntityFrameworkCore;
	using Xunit;

	public class DALTests
	{
		static readonly DBEntities dm = Connection.dm;

		/// <summary>
		/// Also used by the report seeding. With no arguments it only flushes pending changes.
		/// </summary>
		internal static void Save(params object[] entities)
		{
			dm.AddRange(entities);
			dm.SaveChanges();
		}

		static T Fresh<T>(int id) where T : class
		{
			// Without clearing, Find would return the tracked instance. That is a plain object
			// that cannot lazily load and reflects memory rather than stored rows.
			dm.ChangeTracker.Clear();
			return dm.Find<T>(id);
		}

		[Fact]
		public async Task EachRequestHasItsOwnContextAndSeesOthersChanges()
		{
			var d = new Drustvo { Naziv = "Stari" };
			Save(d);
			// Suppressing flow keeps the test's execution context from reaching the task, so each
			// call acts as a separate request. Disposing the control after Task.Run starts
			// restores flow.
			Task<T> Request<T>(Func<T> job)
			{
				using (ExecutionContext.SuppressFlow())
					return Task.Run(job);
			}
			Assert.NotSame(await Request(() => Connection.dm), await Request(() => Connection.dm));
			await Request(() => Connection.dm.Database.ExecuteSqlRaw("UPDATE Drustvo SET Naziv = 'Novi' WHERE Drustvo_ID = {0}", d.Drustvo_ID));
			// A context that still held the cached row would answer Stari here.
			Assert.Equal("Novi", await Request(() => Connection.dm.Drustvo.Find(d.Drustvo_ID).Naziv));
		}

		[Fact]
		public void UserReadsItsClubLazilyAndNeedsOne()
		{
			var user = new Users { Username = "ana", Password = "tajna", IsActive = true, Drustvo = new Drustvo { Naziv = "Zeba" } };
			Save(user);
			Assert.Equal("Zeba", Fresh<Users>(user.User_ID).Drustvo.Naziv);
			Assert.Throws<DbUpdateException>(() => Save(new Users { Username = "bez drustva" }));
			// The failed user stays tracked as Added, so every later SaveChanges on the shared
			// context would retry it and fail.
			dm.ChangeTracker.Clear();
		}

		[Fact]
		public void BreederHasClubPlaceAndEntriesAsExhibitorAndAsJudge()
		{
			var drustvo = new Drustvo { Naziv = "Cizak" };
			var uzgajivac = new Uzgajivac { Ime = "Ivo", Drustvo = drustvo, Mjesto = new Mjesto { Naziv = "Split" }, IsUzgajivac = true };
			var sudac = new Uzgajivac { Ime = "Ana", Drustvo = drustvo, IsSudac = true };
			var vrsta = new Vrsta_Izlozbe { Ime_Vrste = "Klupska" };
			vrsta.Izlozba.Add(new Izlozba { Ime_izlozbe = "Jesen" });
			// Both breeders point at one Drustvo instance, so only one club row is inserted.
			Save(uzgajivac, sudac, vrsta);
			var ptica = new Ptica { Izlozba_ID = vrsta.Izlozba.Single().Izlozba_ID, Klasa_ID = 1 };
			uzgajivac.Ptica.Add(ptica);
			sudac.Ptica1.Add(ptica);
			dm.SaveChanges();

			var u = Fresh<Uzgajivac>(uzgajivac.Uzgajivac_ID);
			Assert.Equal(("Cizak", "Split"), (u.Drustvo.Naziv, u.Mjesto.Naziv));
			Assert.Equal(ptica.Ptica_ID, u.Ptica.Single().Ptica_ID);
			Assert.Empty(u.Ptica1);
			// The earlier Fresh already detached sudac, so Find loads a proxy from the database.
			var s = dm.Uzgajivac.Find(sudac.Uzgajivac_ID);
			Assert.Equal(ptica.Ptica_ID, s.Ptica1.Single().Ptica_ID);
			Assert.Null(s.Mjesto);
			Assert.Empty(s.Ptica);
		}

		[Fact]
		public void BreedersProjectIntoIdAndName()
		{
			var u = new Uzgajivac { Ime = "Marko", Drustvo = new Drustvo { Naziv = "Grlica" } };
			Save(u);
			var r = dm.Uzgajivac.Select(e => new UzgajivaciIDiIme { Uzgajivac_ID = e.Uzgajivac_ID, Ime = e.Ime }).Single(e => e.Uzgajivac_ID == u.Uzgajivac_ID);
			Assert.Equal("Marko", r.Ime);
		}

		[Fact]
		public void ShowKindHasItsShows()
		{
			var vrsta = new Vrsta_Izlozbe { Ime_Vrste = "Drzavna" };
			vrsta.Izlozba.Add(new Izlozba { Ime_izlozbe = "Zima", Prvi_dan = new DateTime(2026, 1, 10), Zadnji_dan = new DateTime(2026, 1, 11) });
			vrsta.Izlozba.Add(new Izlozba { Ime_izlozbe = "Ljeto" });
			Save(vrsta, new Vrsta_Izlozbe { Ime_Vrste = "Druga" });
			// The lazily loaded collection has no defined order, so ordering by key fixes the
			// order the assertion expects.
			var izlozbe = Fresh<Vrsta_Izlozbe>(vrsta.Vrsta_Izlozbe_ID).Izlozba.OrderBy(i => i.Izlozba_ID).ToList();
			Assert.Equal(new[] { "Zima", "Ljeto" }, izlozbe.Select(i => i.Ime_izlozbe));
			Assert.Equal(new DateTime(2026, 1, 11), izlozbe[0].Zadnji_dan);
		}

		[Fact]
		public void DiagramDefinitionComesBackUnchanged()
		{
			var d = new sysdiagrams { name = "glavni", principal_id = 1, version = 1, definition = new byte[] { 0, 255, 39, 92, 10 } };
			Save(d);
			Assert.Equal(new byte[] { 0, 255, 39, 92, 10 }, Fresh<sysdiagrams>(d.diagram_id).definition);
		}
	}
}
