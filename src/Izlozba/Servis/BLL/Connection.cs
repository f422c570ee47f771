namespace Izlozba.Servis.BLL
{
	public class Connection
	{
		public Connection()
		{

		}

		/// <summary>
		/// The context of the calling request: made on first use in each logical call flow and shared with the tasks
		/// that flow starts after that, as Entity Framework contexts are not thread-safe and must not live for the whole process.
		/// </summary>
		public static DAL.DBEntities dm => context.Value ??= new DAL.DBEntities();

		static readonly System.Threading.AsyncLocal<DAL.DBEntities> context = new System.Threading.AsyncLocal<DAL.DBEntities>();
	}
}
