/*
 * Entity row holding an optional numeric Parameter for a Biomass and Type text pair.
 */
namespace Data
{
    using System;
    
    public partial class ParameterBiomass
    {
        public int idParameters { get; set; }
        public string Biomass { get; set; }
        public string Type { get; set; }
        public Nullable<double> Parameter { get; set; }
    }
}
