/*
 * Entity row pairing an integer key with a single text value.
 */
namespace Data
{
    public partial class Biomass
    {
        public int idBiomass { get; set; }
        public string Biomass1 { get; set; }
    }
}
