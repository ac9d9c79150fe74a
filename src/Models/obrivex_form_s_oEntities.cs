/*
 * The context that each controller creates per instance. It takes its connection from the config
 * entry named obrivex_form_s_oEntities and offers three sets to query. Empresa enters the model
 * only through Formulario_S_O's navigation property.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;

namespace WebParaSelritro.Models
{
    public class obrivex_form_s_oEntities : DbContext
    {
        public obrivex_form_s_oEntities()
            : base("name=obrivex_form_s_oEntities")
        {
        }

        public virtual DbSet<Audiometria> Audiometria { get; set; }
        public virtual DbSet<Formulario_S_O> Formulario_S_O { get; set; }
        public virtual DbSet<Info_general> Info_general { get; set; }

        // The tables (App_Data/schema.sql) are named as the entities, in PostgreSQL's public schema.
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.HasDefaultSchema("public");
            // Without this, Audiometria would map to a table named Audiometrias.
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
        }
    }
}
