/*
 * Inserts a Connection row and reports success as a bool; any exception from adding or saving is
 * swallowed and yields false.
 */
using Data;

namespace BiomassPredictor.Control
{
    public class connections
    {
        public static bool connect(Connection cn)
        {
            try
            {
                using (var ctx = new bpEntities())
                {
                    ctx.Connection.Add(cn);
                    ctx.SaveChanges();
                    return true;
                }
                
            }
            catch
            {
                return false;
            }
        }
    }
}
