/*
 * Maps ReporteMovimientoPresupuestal onto cg_reporte_movimientos_presupuestales. Every column
 * except the generated key is configured as optional. The rows hold order, payment, payment-line
 * and voucher identifiers as plain values, and no relationship to other tables is configured here.
 * Many of those identifier columns get their own single-column, non-unique index, as do the
 * movement type, its description and IsEliminado. Vigencia is left out of the table.
 */
using pymeClient.entities.orm.empresarial.OrdenesCompra;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;

namespace pymeClient.entities.Context.EntityConfigurations.empresarial.ordenescompra
{
    [System.Reflection.Obfuscation(Exclude = true)]

    class ReporteMovimientoPresupuestalEntityConfiguration
         : EntityTypeConfiguration<ReporteMovimientoPresupuestal>
    {

        public ReporteMovimientoPresupuestalEntityConfiguration()
        {
            ToTable("cg_reporte_movimientos_presupuestales");
            HasKey(k => k.IdMovimientoPresupuestalRespuesta);

            Property(p => p.IdMovimientoPresupuestalRespuesta)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // Each IndexAttribute takes its property's name as the index name, so every annotated
            // column gets a separate index. If two properties used the same name, their indexes
            // would merge into one composite index.
            Property(p => p.Occ).IsOptional().HasColumnAnnotation(
                         IndexAnnotation.AnnotationName,
                         new IndexAnnotation(new IndexAttribute("Occ"))
                                       );

            Property(p => p.IdComprobantePartida).IsOptional().HasColumnAnnotation(
                        IndexAnnotation.AnnotationName,
                        new IndexAnnotation(new IndexAttribute("IdComprobantePartida"))
                                      );

            Property(p => p.CodigoPresupuestal).IsOptional().HasMaxLength(255);

            // This is stored as an int column, so a filter on the movement type alone can use its
            // own index.
            Property(p => p.TypeMovimientoPresupuestal).IsOptional().HasColumnType("int").HasColumnAnnotation(
                         IndexAnnotation.AnnotationName,
                         new IndexAnnotation(new IndexAttribute("TypeMovimientoPresupuestal"))
                                       );

            // The description is indexed apart from the numeric type, so a filter on either column
            // alone can use an index.
            Property(p => p.TypeMovimientoPresupuestalDescripcion).IsOptional().HasMaxLength(255).HasColumnAnnotation(
                        IndexAnnotation.AnnotationName,
                        new IndexAnnotation(new IndexAttribute("TypeMovimientoPresupuestalDescripcion"))
                                      );

            // A 19,6 decimal holds up to 13 integer digits and 6 decimals, for example
            // 9999999999999.999999.
            Property(p => p.Importe).IsOptional().HasPrecision(19, 6);

            Property(p => p.FechaMovimientoPresupuestal).IsOptional();

            Property(p => p.IdUsuarioReporto).IsOptional();

            Property(p => p.FechaUsuarioReporto).IsOptional();

            // The key is configured again as required, and primary key columns are NOT NULL in any
            // case.
            Property(p => p.IdMovimientoPresupuestalRespuesta).IsRequired();

            Property(p => p.DescripcionMovimientoPresupuestalRespuesta).IsOptional().IsMaxLength();

            Property(p => p.Observaciones).IsOptional().IsMaxLength();

            Property(p => p.IdPago).IsOptional().HasColumnAnnotation(
                        IndexAnnotation.AnnotationName,
                        new IndexAnnotation(new IndexAttribute("IdPago"))
                                      );

            Property(p => p.IdPagoPartida).IsOptional().HasColumnAnnotation(
                        IndexAnnotation.AnnotationName,
                        new IndexAnnotation(new IndexAttribute("IdPagoPartida"))
                                      );

            Property(p => p.IdOrdenCompra).IsOptional().HasColumnAnnotation(
                        IndexAnnotation.AnnotationName,
                        new IndexAnnotation(new IndexAttribute("IdOrdenCompra"))
                                      );

            // Oc and NumeroOrdenPago are plain length-capped text with no index, unlike
            // IdOrdenCompra and IdOrdenPago.
            Property(p => p.Oc).IsOptional().HasMaxLength(100);

            Property(p => p.IdOrdenPago).IsOptional().HasColumnAnnotation(
                        IndexAnnotation.AnnotationName,
                        new IndexAnnotation(new IndexAttribute("IdOrdenPago"))
                                      );

            Property(p => p.NumeroOrdenPago).IsOptional().HasMaxLength(255);

            Property(p => p.Comprobante).IsOptional().HasColumnAnnotation(
                         IndexAnnotation.AnnotationName,
                         new IndexAnnotation(new IndexAttribute("Comprobante"))
                                       );

            Property(p => p.UuidComprobante).IsOptional().HasMaxLength(255);

            // The flag is stored as a nullable bit and indexed, so rows can be filtered by
            // IsEliminado without a full scan.
            Property(p => p.IsEliminado).IsOptional().HasColumnType("bit").HasColumnAnnotation(
                         IndexAnnotation.AnnotationName,
                         new IndexAnnotation(new IndexAttribute("IsEliminado"))
                                       );

            // Vigencia gets no column, so it is never loaded or saved. A LINQ to Entities query
            // that filters or sorts on it fails at run time because it cannot be translated to
            // SQL.
            Ignore(i => i.Vigencia);
        }

    }

}
