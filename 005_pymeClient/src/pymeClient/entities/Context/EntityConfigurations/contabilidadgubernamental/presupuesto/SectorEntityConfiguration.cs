/*
 * Maps the Sector entity to a table with an identity key and two required, length-limited text
 * columns.
 */
using System.ComponentModel.DataAnnotations.Schema;
using PresupuestoGobierno;

namespace pymeClient.entities.Context.EntityConfigurations.contabilidadgubernamental.presupuesto
{
    internal class SectorEntityConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Sector>
    {
        public SectorEntityConfiguration()
        {
            ToTable("cg_pre_sectores");

            HasKey(k => k.IdSector);
            Property(p => p.IdSector).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // Unlike the cfdi33 mappings, ClaveSector gets no index, so this configuration adds no
            // index to the table.
            Property(p => p.ClaveSector).IsRequired().HasMaxLength(50);
            Property(p => p.NombreSector).IsRequired().HasMaxLength(500);

        }
    }
}
