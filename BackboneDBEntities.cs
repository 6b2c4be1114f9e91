/*
 * Exposes stored tournaments through an Entity Framework context whose connection and model
 * mapping are looked up by name in the application configuration.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace ServerAPI
{
    public class BackboneDBEntities : DbContext
    {
        public BackboneDBEntities()
            : base("name=BackboneDBEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops Entity Framework from building the model by Code First
            // conventions.
            throw new UnintentionalCodeFirstException();
        }
    
        public DbSet<Tournament> Tournaments { get; set; }
    }
}
