namespace Izlozba.Servis.BLL
{
	public class Connection
	{
		public Connection()
		{

		}

		/// <summary>
		/// A single context shared by every caller for the whole process; Entity Framework contexts
		/// are not thread-safe.
		/// </summary>
		public static DAL.DBEntities dm = new DAL.DBEntities();
	}
}
