/*
 * Entity Framework context exposing one DbSet for each of the five entity classes.
 */
namespace Data
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class bpEntities : DbContext
    {
        /// <summary>
        /// Reads the connection string named bpEntities from the application configuration.
        /// </summary>
        public bpEntities()
            : base("name=bpEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Blocks Code First model building, so the model must come from connection-string
            // metadata.
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<Biomass> Biomass { get; set; }
        public virtual DbSet<BiomassPPM> BiomassPPM { get; set; }
        public virtual DbSet<Connection> Connection { get; set; }
        public virtual DbSet<ParameterBiomass> ParameterBiomass { get; set; }
        public virtual DbSet<Software> Software { get; set; }
    }
}
