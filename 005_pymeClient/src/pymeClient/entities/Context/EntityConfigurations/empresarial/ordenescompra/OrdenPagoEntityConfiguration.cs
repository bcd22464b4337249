/*
 * Maps the OrdenPago entity onto the cg_ordenespago table for Entity Framework 6 Code First,
 * setting its key, column types, nullability, indexes and its links to UnidadAdministrativa,
 * TipoPago and Comprobantes. The constructor applies every rule at once, and they take effect only
 * once this configuration is added to the model builder before the model is built.
 */
using pymeClient.entities.orm.empresarial.OrdenesCompra;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure.Annotations;
using System.Reflection;

namespace pymeClient.entities.Context.EntityConfigurations.empresarial.ordenescompra
{
    [Obfuscation(Exclude = true)]
    internal class OrdenPagoEntityConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<OrdenPago>
    {
        public OrdenPagoEntityConfiguration()
        {
            ToTable("cg_ordenespago");
            HasKey(k => k.IdOrdenPago);
            // Identity means the database assigns IdOrdenPago on insert and EF reads it back, so a
            // value set in code before saving is not stored.
            Property(p => p.IdOrdenPago).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(p => p.NumeroOrdenPago).IsRequired().HasMaxLength(255);
            // Precision 19, 6 gives a decimal with 13 digits before the point and 6 after, so
            // 1234567890123.123456 fits but a 14-digit whole part does not.
            Property(p => p.Importe).IsOptional().HasPrecision(19, 6);
            Property(p => p.Anio).IsOptional().HasColumnType("int");
            // MapKey makes this an independent association: the foreign key exists only as the
            // UnidadAdministrativa column, with no key property on the entity, so the index has to
            // be declared inside Map. WithMany() with no argument leaves the other side without a
            // collection back.
            HasOptional(o => o.UnidadAdministrativa).WithMany().Map(m =>
            {
                m.MapKey("UnidadAdministrativa");
                m.HasColumnAnnotation("UnidadAdministrativa", "Index", new IndexAnnotation(new IndexAttribute("op_UnidadAdministrativa")));
            });
            HasOptional(o => o.TipoPago).WithMany().Map(m =>
            {
                m.MapKey("TipoPago");
                m.HasColumnAnnotation("TipoPago", "Index", new IndexAnnotation(new IndexAttribute("op_TipoPago")));
            });
            Property(p => p.IsCancelada).IsOptional().HasColumnType("bit").HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute("op_IsCancelada")));
            Property(p => p.DescripcionCancelacion).IsOptional().IsMaxLength();
            Property(p => p.IdUsuarioRegistro).IsOptional();
            Property(p => p.IdUsuarioActualizo).IsOptional();
            Property(p => p.NombreUsuarioRegistro).IsOptional().HasMaxLength(255);
            Property(p => p.NombreUsuarioActualizo).IsOptional().HasMaxLength(255);
            Property(p => p.IsEliminada).IsOptional().HasColumnType("bit").HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute("op_IsEliminada")));
            HasMany(m => m.Comprobantes).WithOptional(o => o.OrdenPago);
            Property(p => p.FechaRegistro).IsOptional().HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute("op_FechaRegistro")));
            Property(p => p.FechaCreacion).IsOptional();
            // PartidasAsociadas is never read from or written to the table, so anything put in it
            // is lost when the order is loaded again.
            Ignore(i => i.PartidasAsociadas);
        }
    }
}
