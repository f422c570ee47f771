/*
 * Models one user account: login name, password, an active flag, and Drustvo_ID linking it to one
 * Drustvo.
 */
namespace Izlozba.Servis.DAL
{
    public partial class Users
    {
        public int User_ID { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public bool IsActive { get; set; }
        public int Drustvo_ID { get; set; }
    
        public virtual Drustvo Drustvo { get; set; }
    }
}
