/*
 * Maps EstadoCivil to the EstadoCivil table with a database-generated key, an optional name of up
 * to 255 characters and a nullable bit flag, and declares no relationships.
 */
using entities.orm.essentials;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Reflection;

namespace pymeClient.entities.Context.EntityConfigurations.esenciales {
    [Obfuscation(Exclude = true)]
    internal class EstadoCivilEntityConfiguration : EntityTypeConfiguration<EstadoCivil> {
        public EstadoCivilEntityConfiguration() {
            this.ToTable("EstadoCivil");
            this.HasKey(k => k.IdEstadoCivil);
            // Rows inserted through the context get IdEstadoCivil from the database.
            this.Property(p => p.IdEstadoCivil).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(p => p.Nombre).IsOptional().HasMaxLength(255);
            this.Property(p => p.IsEliminado).IsOptional().HasColumnType("bit");
        }
    }
}
