/*
 * Maps the Pago entity onto cg_pagos, mostly as nullable columns with size limits, plus several
 * single-column indexes whose names start with Pagos_. It also sets up a one-to-many link to
 * PagoPartida rows through their Pago key. Seven properties are left out of the table, so whatever
 * they hold lives only on loaded objects and is never saved.
 */
using pymeClient.entities.orm.empresarial.OrdenesCompra;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure.Annotations;
using System.Reflection;

namespace pymeClient.entities.Context.EntityConfigurations.empresarial.ordenescompra
{
    [Obfuscation(Exclude = true)]
    internal class PagoEntityConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Pago>
    {
        public PagoEntityConfiguration()
        {
            ToTable("cg_pagos");
            HasKey(k => k.IdPago);
            // The database generates IdPago on insert, and EF writes the new value back onto the
            // object after SaveChanges.
            Property(p => p.IdPago).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(p => p.ReferenciaPago).IsOptional().HasMaxLength(255);
            Property(p => p.ClaveBancoSat).IsOptional();
            // Each IndexAttribute name in this file is distinct, so every annotated column gets
            // its own single-column index instead of sharing a composite one.
            Property(p => p.FechaPago).IsOptional().HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute("Pagos_FechaPago")));
            Property(p => p.Importe).IsOptional().HasPrecision(19, 6);
            Property(p => p.Banco).IsOptional().HasMaxLength(255);
            Property(p => p.NumeroTransferenciaBancaria).IsOptional().HasMaxLength(255);
            Property(p => p.Observaciones).IsOptional().IsMaxLength();
            Property(p => p.IsEliminada).IsOptional().HasColumnType("bit").HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute("Pagos_IsEliminada")));
            // Oc is limited to 100 characters, the same limit as the Oc column in
            // cg_pagos_partida, where Oc leads a composite index.
            Property(p => p.Oc).IsOptional().HasMaxLength(100).HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute("Pagos_Oc")));
            Property(p => p.IdUsuarioRegistro).IsOptional();
            Property(p => p.IdUsuarioActualizo).IsOptional();
            Property(p => p.NombreUsuarioRegistro).IsOptional().HasMaxLength(255);
            Property(p => p.NombreUsuarioActualizo).IsOptional().HasMaxLength(255);
            Property(p => p.RfcBeneficiario).IsOptional().HasMaxLength(255).HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute("Pagos_RfcBeneficiario")));
            Property(p => p.RazonSocialBeneficiario).IsOptional().IsMaxLength();
            Property(p => p.ImporteOrigenReferencia).IsOptional().HasPrecision(19, 6);
            Property(p => p.FormaDePago).IsOptional().HasMaxLength(255);
            Property(p => p.NumeroCheque).IsOptional().HasMaxLength(255);
            Property(p => p.FechaCheque).IsOptional();
            Property(p => p.NumeroDeRecepcion).IsOptional().HasMaxLength(255);
            Property(p => p.IsCancelado).IsOptional().HasColumnType("bit").HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute("Pagos_IsCancelado")));
            Property(p => p.Observaciones).IsOptional().IsMaxLength();
            Property(p => p.IdUsuarioCancelo).IsOptional();
            Property(p => p.NombreUsuarioCancelo).IsOptional().HasMaxLength(255);
            Property(p => p.FechaCancelacion).IsOptional();
            // HasForeignKey points at PagoPartida.Pago, the nullable, indexed scalar set up in
            // PagosPartidaEntityConfiguration, so each partida row stores the IdPago of its
            // payment there. WithOptional with no argument gives PagoPartida no reference back to
            // Pago, and a null Pago means the row belongs to no payment.
            HasMany(m => m.PartidaPagos).WithOptional().HasForeignKey(fk => fk.Pago);
            // None of these ignored properties is a column. Values such as ImporteSolicitado or
            // ExcedeMonto must be filled in by code after loading, and they are not saved.
            Ignore(i => i.IsRepetido);
            Ignore(i => i.IsValido);
            Ignore(i => i.ImporteSolicitado);
            Ignore(i => i.ExcedeMonto);
            Ignore(i => i.RefVariosBeneficiarios);
            Ignore(i => i.OpImportacion);
            Ignore(i => i.SumatoriaComprobacionVigente);
        }
    }
}
