/*
 * Looks up the Software row named BiomassPredictor; First throws when no such row exists.
 */
using System.Linq;

using Data;

namespace BiomassPredictor.Control
{
    public class Activated
    {
        public static Data.Software getActivated()
        {
            using (var ctx = new bpEntities())
            {
                return ctx.Software.Where(q => q.Software1 == "BiomassPredictor").First();
            }
        }
    }
}
