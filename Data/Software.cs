/*
 * Entity row pairing a Software1 text with an Activado text value.
 */
namespace Data
{
    public partial class Software
    {
        public int idSoftware { get; set; }
        public string Software1 { get; set; }
        public string Activado { get; set; }
    }
}
