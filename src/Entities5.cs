/*
 * Entity Framework context that opens the connection configured as "Entities5" and exposes a
 * single set of AMOSTRAS_OLEO rows.
 */
namespace readCsvFile
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class Entities5 : DbContext
    {
        public Entities5()
            : base("name=Entities5")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops Code First from building a model, so the mapping must come from
            // the model metadata named in the connection string.
            throw new UnintentionalCodeFirstException();
        }
    
        public DbSet<AMOSTRAS_OLEO> AMOSTRAS_OLEO { get; set; }
    }
}
