/*
 * Maps CfdiRelacionado onto the facturacion_cfdisrelacionados table with a database-generated key,
 * a required ClaveTipoRelacion of up to three characters, an optional 36-character Uuid and an
 * optional link to another row.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using pymeClient.entities.orm.empresarial.facturacion;

namespace pymeClient.entities.Context.EntityConfigurations.empresarial.facturacion
{
    [System.Reflection.Obfuscation(Exclude = true)] 
    public class CfdiRelacionadoEntityConfiguration
        : EntityTypeConfiguration<CfdiRelacionado>
    {

        public CfdiRelacionadoEntityConfiguration()
        {
            ToTable("facturacion_cfdisrelacionados");
            HasKey(k => k.IdCfdRelacionado);
            Property(p => p.IdCfdRelacionado).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(p => p.ClaveTipoRelacion).IsRequired().HasMaxLength(3);
            Property(p => p.Uuid).IsOptional().HasMaxLength(36);
            // No inverse collection is declared, so the link can be followed from this side only,
            // and a null CfdiRelacionadoRefId means no linked row.
            HasOptional(o => o.CfdRelacionado).WithMany().HasForeignKey(fk => fk.CfdiRelacionadoRefId);
        }


    }
}
