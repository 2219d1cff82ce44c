/*
 * Fetches extractives data from the database: BiomassPPM rows, and ParameterBiomass rows of Type R
 * or Type L. Every method creates a fresh context and disposes it on return.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Data;

namespace BiomassPredictor._Biomass
{
    public class Extractives
    {
        public static List<BiomassPPM> getExtractivesPPM()
        {
            using (var ctx = new bpEntities())
            {
                return ctx.BiomassPPM.
                    Where(q => q.Biomass == "Extractives").
                    ToList();
            }
        }
        public static List<ParameterBiomass> getExtractivesR()
        {
            using (var ctx = new bpEntities())
            {
                // Both Where calls apply, so a row must match the biomass name and the type;
                // ToList materializes the result before the context is disposed.
                return ctx.ParameterBiomass.
                    Where(q => q.Biomass == "Extractives").
                    Where(q => q.Type == "R").
                    ToList();
            }
        }
        public static List<ParameterBiomass> getExtractivesL()
        {
            using (var ctx = new bpEntities())
            {
                return ctx.ParameterBiomass.
                    Where(q => q.Biomass == "Extractives").
                    Where(q => q.Type == "L").
                    ToList();
            }
        }
    }
}
