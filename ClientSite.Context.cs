/*
 * Entity Framework context tied to the ClientSiteBEntities connection string, which must supply
 * mapping metadata because Code First model building is refused.
 */
namespace ServerAPI
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    
    public partial class ClientSiteBEntities : DbContext
    {
        public ClientSiteBEntities()
            : base("name=ClientSiteBEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Runs only when EF tries building the model from code, meaning the connection string
            // carries no mapping metadata.
            throw new UnintentionalCodeFirstException();
        }
    }
}
