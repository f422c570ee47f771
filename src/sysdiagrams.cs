/*
 * Holds one diagram record: a name, an owner id, a diagram id, an optional version, and the
 * diagram's raw bytes.
 */
namespace Izlozba.Servis.DAL
{
    using System;
    
    public partial class sysdiagrams
    {
        public string name { get; set; }
        public int principal_id { get; set; }
        public int diagram_id { get; set; }
        public Nullable<int> version { get; set; }
        public byte[] definition { get; set; }
    }
}
