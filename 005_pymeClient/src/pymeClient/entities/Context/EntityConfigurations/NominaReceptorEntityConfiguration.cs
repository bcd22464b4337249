/*
 * Maps NominaReceptor to nom12_NominaReceptores and ties most of the other nom12_ tables to it.
 * Percepciones, otros pagos, incapacidades, deducciones and subcontrataciones are child rows that
 * point back through NominaReceptor_IdNominaReceptor. The jubilación, separación,
 * NominaEmisorEntidadSncf, department and position rows work the other way: each is a single
 * optional row that this table points to. Several in-memory properties, such as IsSeleccionado and
 * TieneCambiosEnMemoria, are excluded, so their values never reach the database.
 */
using Schemas.CFDI.Version12;
using System.Reflection;
using System.Data.Entity.ModelConfiguration;
using pymeClient.entities.orm.empresarial.Nomina;

namespace pymeClient.entities.Context.EntityConfigurations
{
    [Obfuscation(Exclude = true)]
    internal class NominaReceptorEntityConfiguration : EntityTypeConfiguration<NominaReceptor>
    {
        public NominaReceptorEntityConfiguration()
            :base()
        {
            this.ToTable("nom12_NominaReceptores");

            this.HasKey(p => p.IdNominaReceptor);
            this.Property(p => p.IdNominaReceptor)
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);

            // Rfc is NOT NULL and limited to 15 characters, while NombreRazonSocial may be null
            // and holds up to 500.
            this.Property(p => p.Rfc)
                .IsRequired()
                .HasMaxLength(15);

            this.Property(p => p.NombreRazonSocial)
                .IsOptional()
                .HasMaxLength(500);

            // CorreosElectronicos and Telefonos are max-length text columns.
            // ListaCorreosElectronicos and ListaTelefonos are ignored further down, so only these
            // strings are stored.
            this.Property(p => p.CorreosElectronicos)
                .IsOptional()
                .IsMaxLength();

            this.Property(p => p.Telefonos)
                .IsOptional()
                .IsMaxLength();

            this.Property(p => p.NumSeguridadSocial)
                .IsOptional()
                .HasMaxLength(15);

            this.Property(p => p.Curp)
                .IsOptional()
                .HasMaxLength(18);

            this.Property(p => p.FechaInicioRelLaboral)
                .IsOptional();

            // Antigüedad has no column and is neither saved nor loaded.
            this.Ignore(i => i.Antigüedad);

            this.Property(p => p.TipoContrato)
                .IsRequired();

            this.Property(p => p.Sindicalizado)
                .IsOptional();

            this.Property(p => p.TipoJornada)
                .IsOptional();

            this.Property(p => p.TipoRegimen)
                .IsRequired();

            this.Property(p => p.NumEmpleado)
                .IsRequired()
                .HasMaxLength(15);

            this.Property(p => p.Departamento)
                .IsOptional()
                .HasMaxLength(100);

            this.Property(p => p.Puesto)
                .IsOptional()
                .HasMaxLength(100);

            this.Property(p => p.RiesgoPuesto)
                .IsOptional();

            this.Property(p => p.PeriodicidadPago)
                .IsRequired();

            this.Property(p => p.Banco)
                .IsOptional();

            this.Property(p => p.CuentaBancaria)
                .IsOptional();

            this.Property(p => p.SalarioBaseCotApor)
                .IsOptional()
                .HasPrecision(18, 2);

            this.Property(p => p.SalarioDiarioIntegrado)
                .IsOptional()
                .HasPrecision(18, 2);

            this.Property(p => p.SalarioDiarioIntegrado)
               .IsOptional()
               .HasPrecision(18, 2);

            this.Property(p => p.ClaveEntFed)
                .IsRequired();

            // Each HasMany/WithOptional pair puts a nullable NominaReceptor_IdNominaReceptor
            // column on the child table. WithOptional with no argument gives the child no
            // navigation back to the receiver, and a child with a null value belongs to no
            // receiver.
            this.HasMany(p => p.NominaPercepcionesPercepciones)
                .WithOptional()
                .HasForeignKey(fk => fk.NominaReceptor_IdNominaReceptor);

            this.HasMany(p => p.NominaOtrosPagos)
                .WithOptional()
                .HasForeignKey(fk => fk.NominaReceptor_IdNominaReceptor);

            this.HasMany(p => p.NominaIncapacidades)
                .WithOptional()
                .HasForeignKey(fk => fk.NominaReceptor_IdNominaReceptor);

            this.HasMany(p => p.NominaDeduccionesDeducciones)
                .WithOptional()
                .HasForeignKey(fk => fk.NominaReceptor_IdNominaReceptor);

            this.HasMany(m => m.NominaReceptorSubContrataciones)
                .WithOptional()
                .HasForeignKey(fk => fk.NominaReceptor_IdNominaReceptor);

            // These HasOptional/WithMany pairs keep the foreign key on this table instead. A null
            // id means the receiver has no such row, and since none of them is mapped as
            // one-to-one, several receivers may point to the same related row.
            this.HasOptional(o => o.NominaPercepcionesJubilacionPensionRetiro)
                .WithMany()
                .HasForeignKey(fk => fk.NominaPercepcionesJubilacionPensionRetiroId);

            this.HasOptional(o => o.NominaPercepcionesSeparacionIndemnizacion)
                .WithMany()
                .HasForeignKey(fk => fk.NominaPercepcionesSeparacionIndemnizacionId);

            this.HasOptional(o => o.NominaEmisorEntidadSncf)
                .WithMany()
                .HasForeignKey(fk => fk.NominaEmisorEntidadSncfId);

            // NomDepartamento and NomPuesto are reached through NomDepartamentoRefId and
            // NomPuestoRefId. They are separate from the Departamento and Puesto text columns
            // above, which are stored on their own.
            this.HasOptional(o => o.NomDepartamento)
                .WithMany()
                .HasForeignKey(fk => fk.NomDepartamentoRefId);

            this.HasOptional(o => o.NomPuesto)
                .WithMany()
                .HasForeignKey(fk => fk.NomPuestoRefId);

            // This and the following Ignore calls keep IsSeleccionado, IsValido,
            // ObservacionesTimbrado, the parsed lists, TotalIncapacidades and
            // TieneCambiosEnMemoria out of the database. After a query, these properties hold
            // whatever the entity class sets.
            this.Ignore(i => i.IsSeleccionado);

            this.Ignore(i => i.IsValido);

            this.Ignore(i => i.ObservacionesTimbrado);

            this.Ignore(i => i.ListaCorreosElectronicos);

            this.Ignore(i => i.ListaTelefonos);

            this.Ignore(i => i.ListaAuxiliarPercepcionDeduccionOtroPagos);

            this.Ignore(i => i.TotalIncapacidades);

            this.Ignore(i => i.TieneCambiosEnMemoria);
        }
    }
}
