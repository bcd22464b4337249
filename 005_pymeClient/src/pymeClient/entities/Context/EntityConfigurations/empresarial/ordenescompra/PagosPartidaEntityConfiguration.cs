/*
 * Maps the PagoPartida entity onto cg_pagos_partida: an Abono amount plus nullable key and text
 * columns pointing to a payment, an orden de pago, an orden de compra and a comprobante. Its Pago
 * column is the foreign key behind Pago.PartidaPagos. Five of its columns together form one
 * composite index named Oc, and several of them also have their own single-column index.
 */
using pymeClient.entities.orm.empresarial.OrdenesCompra;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure.Annotations;
using System.Reflection;

namespace pymeClient.entities.Context.EntityConfigurations.empresarial.ordenescompra
{
    [Obfuscation(Exclude = true)]
    internal class PagosPartidaEntityConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<PagoPartida>
    {
        public PagosPartidaEntityConfiguration()
        {
            ToTable("cg_pagos_partida");
            HasKey(k => k.IdPagoPartida);
            Property(p => p.IdPagoPartida).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // ComprobantePartida and Pago are nullable ints, each with its own single-column
            // index, so a row can exist without either link.
            Property(p => p.ComprobantePartida).IsOptional().HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute("ComprobantePartida")));
            Property(p => p.Pago).IsOptional().HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute("Pago")));
            // Abono uses the same decimal(19, 6) shape as Pago.Importe and OrdenPago.Importe, so
            // amounts compare and add up with no rounding between tables.
            Property(p => p.Abono).IsOptional().HasPrecision(19, 6);
            Property(p => p.IdOrdenCompra).IsOptional();
            // Oc, IdOrdenPago, NumeroOrdenPago, Comprobante and UuidComprobante share the index
            // name Oc with orders 1 to 5, which builds one composite index in that column order. A
            // lookup gets help from it only when it filters on a leading prefix, such as Oc alone
            // or Oc with IdOrdenPago, and not on IdOrdenPago alone.
            Property(p => p.Oc).IsOptional().HasMaxLength(100).HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute("Oc", 1)));
            Property(p => p.IdOrdenPago).IsOptional().HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute("Oc", 2)));
            Property(p => p.NumeroOrdenPago).IsOptional().HasMaxLength(255).HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute("Oc", 3)));
            // Passing an array puts Comprobante in two indexes: its own cg_p_Comprobante index and
            // position 4 of the composite Oc index. UuidComprobante on the next line follows the
            // same pattern.
            Property(p => p.Comprobante).IsOptional().HasColumnAnnotation("Index", new IndexAnnotation(new[] { new IndexAttribute("cg_p_Comprobante"), new IndexAttribute("Oc", 4) }));
            Property(p => p.UuidComprobante).IsOptional().HasMaxLength(255).HasColumnAnnotation("Index", new IndexAnnotation(new[] { new IndexAttribute("cg_p_Uuid"), new IndexAttribute("Oc", 5) }));
            Property(p => p.FechaRegistro).IsOptional();
            Property(p => p.IdUsuarioRegistro).IsOptional();
            Property(p => p.NombreUsuarioRegistro).IsOptional().HasMaxLength(255);
            Property(p => p.IdUsuarioActualizo).IsOptional();
            Property(p => p.NombreUsuarioActualizo).IsOptional().HasMaxLength(255);
            Property(p => p.IsEliminado).IsOptional().HasColumnType("bit").HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute("IsEliminado")));
            Property(p => p.CodigoPresupuestal).IsOptional().HasMaxLength(255).HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute("CodigoPresupuestal")));
            Property(p => p.RfcBeneficiario).IsOptional().HasMaxLength(255).HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute("cg_p_RfcBeneficiario")));
            Property(p => p.RazonSocialBeneficiario).IsOptional().IsMaxLength();
            Property(p => p.IsCancelada).IsOptional().HasColumnType("bit").HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute("cg_p_IsCancelada")));
            // IsVigente is not stored, so it has to be computed on loaded objects and cannot
            // appear in a LINQ query that EF translates to SQL.
            Ignore(i => i.IsVigente);
        }
    }
}
