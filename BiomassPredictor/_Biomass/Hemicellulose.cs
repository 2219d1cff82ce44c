/*
 * Returns hemicellulose records: the BiomassPPM rows for that biomass, and its ParameterBiomass
 * rows kept apart by Type, with R in one list and L in another. Each method uses a short-lived
 * context of its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Data;

namespace BiomassPredictor._Biomass
{
    public class Hemicellulose
    {
        public static List<BiomassPPM> getHemicellulosePPM()
        {
            using (var ctx = new bpEntities())
            {
                // The list is materialized here, while the context is still open, so callers
                // receive loaded rows.
                return ctx.BiomassPPM.
                    Where(q => q.Biomass == "Hemicellulose").
                    ToList();
            }
        }
        public static List<ParameterBiomass> getHemicelluloseR()
        {
            using (var ctx = new bpEntities())
            {
                return ctx.ParameterBiomass.
                    Where(q => q.Biomass == "Hemicellulose").
                    Where(q => q.Type == "R").
                    ToList();
            }
        }

        public static List<ParameterBiomass> getHemicelluloseL()
        {
            using (var ctx = new bpEntities())
            {
                return ctx.ParameterBiomass.
                    Where(q => q.Biomass == "Hemicellulose").
                    Where(q => q.Type == "L").
                    ToList();
            }
        }
    }
}
