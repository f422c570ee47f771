/*
 * Entity Framework Core context over MySQL. It exposes one set per table, maps keys and foreign
 * keys by hand, and wraps each reporting stored procedure as a method taking a show ID.
 * Navigations load lazily through proxies, so an entity read back from the database fetches its
 * club, place or entries on first access. Every wrapper goes through Call, which runs a CALL
 * statement and maps the returned columns onto a result class.
 */
namespace Izlozba.Servis.DAL
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Microsoft.EntityFrameworkCore;

	public class DBEntities : DbContext
	{
		public virtual DbSet<Users> Users { get; set; }
		public virtual DbSet<Uzgajivac> Uzgajivac { get; set; }
		public virtual DbSet<Vrsta_Izlozbe> Vrsta_Izlozbe { get; set; }
		public virtual DbSet<sysdiagrams> sysdiagrams { get; set; }
		public virtual DbSet<Drustvo> Drustvo { get; set; }
		public virtual DbSet<Mjesto> Mjesto { get; set; }
		public virtual DbSet<Ptica> Ptica { get; set; }
		public virtual DbSet<Izlozba> Izlozba { get; set; }

		protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
		{
			// The connection string comes from the DBEntities environment variable and falls back
			// to a local server when the variable is unset.
			var cs = Environment.GetEnvironmentVariable("DBEntities") ?? "Server=localhost;Database=Izlozba;User=izlozba;Password=izlozba";
			// AutoDetect queries the server for its version, so configuring the context needs a
			// reachable database. Lazy loading works only on entities EF materializes as proxies,
			// not on objects created with new.
			optionsBuilder.UseLazyLoadingProxies().UseMySql(cs, ServerVersion.AutoDetect(cs));
		}

		protected override void OnModelCreating(ModelBuilder modelBuilder)
		{
			// Keys are declared explicitly because names such as Drustvo_ID match neither the Id
			// nor the type-name-plus-Id convention. Without these calls EF would reject the types
			// as keyless.
			modelBuilder.Entity<Users>().HasKey(e => e.User_ID);
			modelBuilder.Entity<Uzgajivac>().HasKey(e => e.Uzgajivac_ID);
			modelBuilder.Entity<Vrsta_Izlozbe>().HasKey(e => e.Vrsta_Izlozbe_ID);
			modelBuilder.Entity<sysdiagrams>().HasKey(e => e.diagram_id);
			modelBuilder.Entity<Drustvo>().HasKey(e => e.Drustvo_ID);
			modelBuilder.Entity<Mjesto>().HasKey(e => e.Mjesto_ID);
			modelBuilder.Entity<Ptica>().HasKey(e => e.Ptica_ID);
			modelBuilder.Entity<Izlozba>().HasKey(e => e.Izlozba_ID);
			// WithMany and WithOne take no argument because the other side has no navigation back.
			modelBuilder.Entity<Users>().HasOne(e => e.Drustvo).WithMany().HasForeignKey(e => e.Drustvo_ID);
			modelBuilder.Entity<Uzgajivac>().HasOne(e => e.Drustvo).WithMany().HasForeignKey(e => e.Drustvo_ID);
			modelBuilder.Entity<Uzgajivac>().HasOne(e => e.Mjesto).WithMany().HasForeignKey(e => e.Mjesto_ID);
			// Uzgajivac has two relationships to Ptica, so each is pinned to its own key. Ptica
			// follows Uzgajivac_ID and Ptica1 follows Sudac_ID, and the tests check that neither
			// list shows the other's entries.
			modelBuilder.Entity<Uzgajivac>().HasMany(e => e.Ptica).WithOne().HasForeignKey(e => e.Uzgajivac_ID);
			modelBuilder.Entity<Uzgajivac>().HasMany(e => e.Ptica1).WithOne().HasForeignKey(e => e.Sudac_ID);
			modelBuilder.Entity<Vrsta_Izlozbe>().HasMany(e => e.Izlozba).WithOne().HasForeignKey(e => e.Vrsta_Izlozbe_ID);
		}

		/// <summary>
		/// Each wrapper passes its own name through nameof. The method name must therefore equal
		/// the procedure name, and renaming either one breaks the call.
		/// </summary>
		public virtual List<sp_rpt_NeocjenjenePtice_Result> sp_rpt_NeocjenjenePtice(int Izlozba_ID)
			=> Call<sp_rpt_NeocjenjenePtice_Result>(nameof(sp_rpt_NeocjenjenePtice), Izlozba_ID);
		public virtual List<sp_rpt_OsvojeniBodoviIMedaljePoDrustvima_Result> sp_rpt_OsvojeniBodoviIMedaljePoDrustvima(int Izlozba_ID)
			=> Call<sp_rpt_OsvojeniBodoviIMedaljePoDrustvima_Result>(nameof(sp_rpt_OsvojeniBodoviIMedaljePoDrustvima), Izlozba_ID);
		public virtual List<sp_rpt_OsvojeniBodoviIMedaljePoIzlagacima_Result> sp_rpt_OsvojeniBodoviIMedaljePoIzlagacima(int Izlozba_ID)
			=> Call<sp_rpt_OsvojeniBodoviIMedaljePoIzlagacima_Result>(nameof(sp_rpt_OsvojeniBodoviIMedaljePoIzlagacima), Izlozba_ID);
		public virtual List<sp_rpt_PopisIzlagaca_Result> sp_rpt_PopisIzlagaca(int Izlozba_ID)
			=> Call<sp_rpt_PopisIzlagaca_Result>(nameof(sp_rpt_PopisIzlagaca), Izlozba_ID);
		public virtual List<sp_rpt_PrijavljenePticePoIzlozbi_Result> sp_rpt_PrijavljenePticePoIzlozbi(int Izlozba_ID)
			=> Call<sp_rpt_PrijavljenePticePoIzlozbi_Result>(nameof(sp_rpt_PrijavljenePticePoIzlozbi), Izlozba_ID);
		public virtual List<sp_rpt_PticeISuci_Result> sp_rpt_PticeISuci(int Izlozba_ID)
			=> Call<sp_rpt_PticeISuci_Result>(nameof(sp_rpt_PticeISuci), Izlozba_ID);
		public virtual List<sp_rpt_nagradjeniIzlagaci_Result> sp_rpt_nagradjeniIzlagaci(int Izlozba_ID)
			=> Call<sp_rpt_nagradjeniIzlagaci_Result>(nameof(sp_rpt_nagradjeniIzlagaci), Izlozba_ID);
		public virtual List<sp_rpt_nagradjeniIzlagaciGrupe_Result1> sp_rpt_nagradjeniIzlagaciGrupe(int Izlozba_ID)
			=> Call<sp_rpt_nagradjeniIzlagaciGrupe_Result1>(nameof(sp_rpt_nagradjeniIzlagaciGrupe), Izlozba_ID);
		public virtual List<sp_rpt_naljepnice_Result> sp_rpt_naljepnice(int Izlozba_ID)
			=> Call<sp_rpt_naljepnice_Result>(nameof(sp_rpt_naljepnice), Izlozba_ID);
		public virtual List<sp_rpt_naljepnice_kol_Result> sp_rpt_naljepnice_kol(int Izlozba_ID)
			=> Call<sp_rpt_naljepnice_kol_Result>(nameof(sp_rpt_naljepnice_kol), Izlozba_ID);
		public virtual List<sp_rpt_naljepnice_poj_Result> sp_rpt_naljepnice_poj(int Izlozba_ID)
			=> Call<sp_rpt_naljepnice_poj_Result>(nameof(sp_rpt_naljepnice_poj), Izlozba_ID);

		/// <summary>
		/// SqlQueryRaw turns {0} into a parameter carrying Izlozba_ID, while the procedure name is
		/// concatenated into the SQL text. Columns map to properties of T by name, and ToList runs
		/// the query at once.
		/// </summary>
		List<T> Call<T>(string procedure, int Izlozba_ID)
			=> Database.SqlQueryRaw<T>("CALL " + procedure + "({0})", Izlozba_ID).ToList();
	}
}
