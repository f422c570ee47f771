namespace Izlozba.Servis.DAL
{
	using System;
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
			var cs = Environment.GetEnvironmentVariable("DBEntities") ?? "Server=localhost;Database=Izlozba;User=izlozba;Password=izlozba";
			optionsBuilder.UseLazyLoadingProxies().UseMySql(cs, ServerVersion.AutoDetect(cs));
		}

		protected override void OnModelCreating(ModelBuilder modelBuilder)
		{
			modelBuilder.Entity<Users>().HasKey(e => e.User_ID);
			modelBuilder.Entity<Uzgajivac>().HasKey(e => e.Uzgajivac_ID);
			modelBuilder.Entity<Vrsta_Izlozbe>().HasKey(e => e.Vrsta_Izlozbe_ID);
			modelBuilder.Entity<sysdiagrams>().HasKey(e => e.diagram_id);
			modelBuilder.Entity<Drustvo>().HasKey(e => e.Drustvo_ID);
			modelBuilder.Entity<Mjesto>().HasKey(e => e.Mjesto_ID);
			modelBuilder.Entity<Ptica>().HasKey(e => e.Ptica_ID);
			modelBuilder.Entity<Izlozba>().HasKey(e => e.Izlozba_ID);
			modelBuilder.Entity<Users>().HasOne(e => e.Drustvo).WithMany().HasForeignKey(e => e.Drustvo_ID);
			modelBuilder.Entity<Uzgajivac>().HasOne(e => e.Drustvo).WithMany().HasForeignKey(e => e.Drustvo_ID);
			modelBuilder.Entity<Uzgajivac>().HasOne(e => e.Mjesto).WithMany().HasForeignKey(e => e.Mjesto_ID);
			modelBuilder.Entity<Uzgajivac>().HasMany(e => e.Ptica).WithOne().HasForeignKey(e => e.Uzgajivac_ID);
			modelBuilder.Entity<Uzgajivac>().HasMany(e => e.Ptica1).WithOne().HasForeignKey(e => e.Sudac_ID);
			modelBuilder.Entity<Vrsta_Izlozbe>().HasMany(e => e.Izlozba).WithOne().HasForeignKey(e => e.Vrsta_Izlozbe_ID);
		}
	}
}
