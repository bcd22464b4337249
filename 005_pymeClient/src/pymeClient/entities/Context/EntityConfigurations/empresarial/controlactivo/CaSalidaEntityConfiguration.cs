/*
 * Maps an asset outflow header onto ca_salidas. It has a uniquely indexed code, a required
 * registering user and custodian, and an optional authorizer, department and work center. It also
 * stores closing state, type, motive and dates. Its detail lines are reached through the Detalles
 * collection, and each line requires this outflow through SalidaRefId.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Infrastructure.Annotations;
using System.Reflection;
using pymeClient.entities.orm.empresarial.ControlActivo;
using System.ComponentModel.DataAnnotations.Schema;
using pymeClient.entities.orm.empresarial.Nomina;
using PresupuestoGobierno;
using Schemas.CFDI.Version12;

namespace pymeClient.entities.Context.EntityConfigurations.empresarial.controlactivo
{
    [Obfuscation(Exclude = true)]
    class CaSalidaEntityConfiguration : EntityTypeConfiguration<CaSalida>
    {
        public CaSalidaEntityConfiguration()
        {
            ToTable("ca_salidas");

            //primary key
            this.HasKey(k => k.IdSalida);

            //columnas
            this.Property(p => p.IdSalida).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(p => p.FechaSalida).IsOptional();
            this.Property(p => p.UiddSalida).IsOptional();
            // The unique index makes the database reject a second outflow with a code already
            // stored. For example, saving two salidas with the same code fails on the second
            // insert.
            this.Property(p => p.CodigoSalida).IsRequired().HasMaxLength(50).HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute() { IsUnique = true }));

            this.HasRequired(r => r.UsuarioRegistro).WithMany().HasForeignKey(fk => fk.UsuarioRegistroRefId);

            this.HasRequired(r => r.ResponsableResguardo).WithMany().HasForeignKey(fk => fk.ResponsableResguardoRefId);

            this.HasOptional(r => r.ResponsableAutoriza).WithMany().HasForeignKey(fk => fk.ResponsableAutorizaRefId);

            this.Property(p => p.FechaRegistro).IsRequired();

            this.HasOptional(r => r.Departamento).WithMany().HasForeignKey(fk => fk.DepartamentoRefId);

            this.HasOptional(r => r.CentroTrabajo).WithMany().HasForeignKey(fk => fk.CentroTrabajoRefId);
            this.Property(p => p.NoOficio).IsOptional().HasMaxLength(50);

            this.Property(p => p.NoResguardo).IsOptional().HasMaxLength(50);
            this.Property(p => p.MotivoSalida).IsRequired();

            this.Property(p => p.Observaciones).IsOptional().IsMaxLength();

            this.Property(p => p.IsCerrada).IsRequired();

            this.Property(p => p.Tipo).IsRequired();

            // Optional, so an outflow can exist without a closing date, alongside the required
            // IsCerrada flag.
            this.Property(p => p.FechaCierre).IsOptional();

            this.HasMany(m => m.Detalles).WithRequired(r => r.Salida).HasForeignKey(fk => fk.SalidaRefId);
        }
    }
}
