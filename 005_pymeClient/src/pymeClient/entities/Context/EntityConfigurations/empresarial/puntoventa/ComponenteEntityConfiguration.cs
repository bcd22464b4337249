/*
 * Maps Componente onto tpv_componentes: an identity key, a required many-to-one link to Item
 * through ItemRefId with no collection pointing back from Item, and a required decimal quantity.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace pymeClient.entities.Context.EntityConfigurations.empresarial.puntoventa
{
    [System.Reflection.Obfuscation(Exclude = true)]
    class ComponenteEntityConfiguration : EntityTypeConfiguration<pymeClient.entities.orm.empresarial.PuntoVenta.Componente>
    {
        public ComponenteEntityConfiguration()
        {
            ToTable("tpv_componentes");
            HasKey(k => k.IdComponente);
            Property(p => p.IdComponente).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.HasRequired(r => r.Item).WithMany().HasForeignKey(fk => fk.ItemRefId);
            // Precision 19, 6 keeps six decimal places and up to 13 integer digits, so 2.5 is
            // stored as 2.500000.
            Property(p => p.Cantidad).IsRequired().HasPrecision(19, 6);
        }
    }
}
