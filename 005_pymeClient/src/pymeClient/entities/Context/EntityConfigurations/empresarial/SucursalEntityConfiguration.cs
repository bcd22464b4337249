/*
 * Maps Sucursal to table "Sucursal" with a database-generated identity key, nullable text and bit
 * columns, and four optional one-to-one references. Each reference is held as a foreign key column
 * on the Sucursal row.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Reflection;
using entities.orm.empresarial;
using entities.orm.essentials;


namespace pymeClient.entities.Context.EntityConfigurations.empresarial
{
    [Obfuscation(Exclude = true)]
    class SucursalEntityConfiguration : EntityTypeConfiguration<Sucursal>
    {
        public SucursalEntityConfiguration()
        {
            ToTable("Sucursal");

            // primary key
            HasKey(k => k.IdSucursal);
            Property(p => p.IdSucursal).
                HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            
            Property(p => p.Nombre).IsOptional().HasMaxLength(255);
            // IsMaxLength gives unlimited-length text here and for LeyendaPiePag, unlike the
            // 255-character cap on the other string columns.
            Property(p => p.Descripcion).IsOptional().IsMaxLength();
            Property(p => p.IsEliminado).IsOptional().HasColumnType("bit");
            Property(p => p.IsDireccionActiva).IsOptional().HasColumnType("bit");

            // WithOptionalDependent makes Sucursal the dependent side, so its table carries a
            // nullable column named "Direccion" holding the referenced key, and the other entity
            // has no navigation back. LlavePrivada, CertificadoDigital and CodigoBidimensional
            // follow the same pattern, each with a column of its own name.
            HasOptional<Direccion>(p => p.Direccion).WithOptionalDependent().Map(m => m.MapKey("Direccion"));
            HasOptional(p => p.LlavePrivada).WithOptionalDependent().Map(m => m.MapKey("LlavePrivada"));
            HasOptional(p => p.CertificadoDigital).WithOptionalDependent().Map(m => m.MapKey("CertificadoDigital"));
            Property(p => p.PasswordFactura).IsOptional().HasMaxLength(255);
            Property(p => p.NumeroCetificado).IsOptional().HasMaxLength(255);
            Property(p => p.LeyendaPiePag).IsOptional().IsMaxLength();
            Property(p => p.Referencia).IsOptional().HasMaxLength(255);
            HasOptional(p => p.CodigoBidimensional).WithOptionalDependent().Map(m => m.MapKey("CodigoBidimensional"));
            
        }
    }
}
