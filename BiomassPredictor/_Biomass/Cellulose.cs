/*
 * Reads the cellulose rows from the database: BiomassPPM entries, plus ParameterBiomass entries
 * split by Type into R and L sets. Each call opens and disposes its own context.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Data;

namespace BiomassPredictor._Biomass
{
    public class Cellulose
    {
        public static List<BiomassPPM> getCelulosePPM()
        {
            using (var ctx = new bpEntities())
            {
                // ToList runs the query before the context is disposed, and an empty list, not
                // null, comes back when nothing matches.
                return ctx.BiomassPPM.
                    Where(q => q.Biomass == "Cellulose").
                    ToList();
            }
        }
        public static List<ParameterBiomass> getCeluloseR()
        {
            using (var ctx = new bpEntities())
            {
                return ctx.ParameterBiomass.
                    Where(q => q.Biomass == "Cellulose").
                    Where(q => q.Type == "R").
                    ToList();
            }
        }

        public static List<ParameterBiomass> getCeluloseL()
        {
            using (var ctx = new bpEntities())
            {
                return ctx.ParameterBiomass.
                    Where(q => q.Biomass == "Cellulose").
                    Where(q => q.Type == "L").
                    ToList();
            }
        }
    }
}
