/*
 * Entity row linking a Biomass text to an optional numeric PPM.
 */
namespace Data
{
    using System;
    
    public partial class BiomassPPM
    {
        public int idPPM { get; set; }
        public string Biomass { get; set; }
        public Nullable<double> PPM { get; set; }
    }
}
