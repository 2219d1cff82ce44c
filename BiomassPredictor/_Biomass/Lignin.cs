/*
 * Queries lignin rows: BiomassPPM entries and ParameterBiomass entries with Type R or L, one list
 * per method. Each method opens a context, runs the query with ToList, and disposes the context.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Data;

namespace BiomassPredictor._Biomass
{
    public class Lignin
    {
        public static List<BiomassPPM> getLigninPPM()
        {
            using (var ctx = new bpEntities())
            {
                return ctx.BiomassPPM.
                    Where(q => q.Biomass == "Lignin").
                    ToList();
            }
        }
        public static List<ParameterBiomass> getLigninR()
        {
            using (var ctx = new bpEntities())
            {
                // No match gives an empty list, and neither parameter method returns rows whose
                // Type is other than R or L.
                return ctx.ParameterBiomass.
                    Where(q => q.Biomass == "Lignin").
                    Where(q => q.Type == "R").
                    ToList();
            }
        }

        public static List<ParameterBiomass> getLigninL()
        {
            using (var ctx = new bpEntities())
            {
                return ctx.ParameterBiomass.
                    Where(q => q.Biomass == "Lignin").
                    Where(q => q.Type == "L").
                    ToList();
            }
        }
    }
}
