/*
 * Entity row storing a software name, an optional date, and IP, MAC and NAMEPC strings.
 */
namespace Data
{
    using System;
    
    public partial class Connection
    {
        public int idConnection { get; set; }
        public string Software { get; set; }
        /// <summary>
        /// Null when no date is stored.
        /// </summary>
        public Nullable<System.DateTime> Date { get; set; }
        public string IP { get; set; }
        public string MAC { get; set; }
        public string NAMEPC { get; set; }
    }
}
