/*
 * Maps the ComprobantePartida entity onto the cg_comprobante_partidas table for Entity Framework
 * Code First. The constructor sets the identity key, then three optional many-to-one links. Each
 * link is stored in a nullable foreign-key column with its own named index. It also sets the
 * decimal and text column shapes and the registration and update audit fields. CodigoPresupuestal
 * is excluded from mapping, so it is never read from or written to the database.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using pymeClient.entities.orm.OrdenesCompra;
using pymeClient.entities.orm.empresarial.OrdenesCompra;

namespace pymeClient.entities.Context.EntityConfigurations.empresarial.ordenescompra
{
    [System.Reflection.Obfuscation(Exclude = true)]
    internal class ComprobantePartidaEntityConfiguration : EntityTypeConfiguration<ComprobantePartida>
    {
        public ComprobantePartidaEntityConfiguration()
        {
            this.ToTable("cg_comprobante_partidas");

            //Llave de la entidad
            HasKey(k => k.IdComprobantePartida);
            // Identity makes the database assign the key on insert, and EF reads the new value
            // back into the entity after SaveChanges.
            Property(p => p.IdComprobantePartida).HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);

            // With no inverse navigation and no foreign-key property on the entity, MapKey creates
            // a nullable column named "Comprobante" to hold the link.
            HasOptional(p => p.Comprobante).WithMany().Map(m =>
            {
                m.MapKey("Comprobante");
                // The index annotation is attached to that mapped key column, so migrations create
                // the cp_comprobante index on it.
                m.HasColumnAnnotation("Comprobante", "Index", new System.Data.Entity.Infrastructure.Annotations.IndexAnnotation(new System.ComponentModel.DataAnnotations.Schema.IndexAttribute("cp_comprobante")));
            });

            // This follows the same pattern as Comprobante: a nullable key column,
            // "PartidaContabilidadGubernamental", indexed as cp_pcg.
            HasOptional(o => o.PartidaContabilidadGubernamental).WithMany().Map(m =>
            {
                m.MapKey("PartidaContabilidadGubernamental");
                m.HasColumnAnnotation("PartidaContabilidadGubernamental", "Index", new System.Data.Entity.Infrastructure.Annotations.IndexAnnotation(new System.ComponentModel.DataAnnotations.Schema.IndexAttribute("cp_pcg")));
            });

            HasOptional(p => p.UnidadAdministrativa).WithMany().Map(m =>
            {
                m.MapKey("UnidadAdministrativa");
                m.HasColumnAnnotation("UnidadAdministrativa", "Index", new System.Data.Entity.Infrastructure.Annotations.IndexAnnotation(new System.ComponentModel.DataAnnotations.Schema.IndexAttribute("cp_UnidadAdministrativa")));
            });

            // Precision 19 with scale 6 allows 13 integer digits and 6 decimals, for example
            // 1234567890123.123456.
            Property(p => p.Importe).IsOptional().HasPrecision(19, 6);
            // IsMaxLength leaves the length unbounded (nvarchar(max)), so no length check applies
            // to Observaciones.
            Property(p => p.Observaciones).IsOptional().IsMaxLength();

            // Stored as a nullable bit with its own index, so queries that filter on IsEliminado
            // can use cp_IsEliminado.
            Property(p => p.IsEliminado)
            .IsOptional()
            .HasColumnType("bit")
            .HasColumnAnnotation("Index", new System.Data.Entity.Infrastructure.Annotations.IndexAnnotation(new System.ComponentModel.DataAnnotations.Schema.IndexAttribute("cp_IsEliminado")));

            Property(p => p.IdUsuarioRegistro).IsOptional();
            // EF validation rejects names longer than 255 characters on SaveChanges, before any
            // SQL is sent.
            Property(p => p.NombreUsuarioRegistro).IsOptional().HasMaxLength(255);

            Property(p => p.IdUsuarioActualizo).IsOptional();
            Property(p => p.NombreUsuarioActualizo).IsOptional().HasMaxLength(255);

            //Propiedades Ignoradas
            Ignore(i => i.CodigoPresupuestal);
        }
    }
}
