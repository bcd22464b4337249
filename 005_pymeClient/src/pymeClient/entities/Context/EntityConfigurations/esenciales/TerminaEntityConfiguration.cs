/*
 * Maps the Terminal entity to table "terminal". Apart from the identity key, every mapped column
 * is optional, so a row can be inserted with only its generated IdTerminal. The string columns are
 * each capped at 255 characters.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Reflection;
using entities.orm.essentials;

namespace pymeClient.entities.Context.EntityConfigurations.esenciales
{
    [Obfuscation(Exclude = true)]
    public class TerminaEntityConfiguration : EntityTypeConfiguration<Terminal>
    {

        public TerminaEntityConfiguration()
        {
            ToTable("terminal");

            // primary key
            HasKey(x => x.IdTerminal);
            Property(x => x.IdTerminal).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // ProductMB through SerialNumberSO, and the sync columns below, all get the same
            // nullable 255-character mapping, so a longer value does not fit the column.
            Property(x => x.ProductMB).IsOptional().HasMaxLength(255);
            Property(x => x.SerialNumberMB).IsOptional().HasMaxLength(255);
            Property(x => x.NombreSO).IsOptional().HasMaxLength(255);
            Property(x => x.UsuarioPC).IsOptional().HasMaxLength(255);
            Property(x => x.MacAddress).IsOptional().HasMaxLength(255);
            Property(x => x.IdProcesador).IsOptional().HasMaxLength(255);
            Property(x => x.NombrePC).IsOptional().HasMaxLength(255);
            Property(x => x.SerialNumberHD).IsOptional().HasMaxLength(255);
            Property(x => x.SerialNumberBIOS).IsOptional().HasMaxLength(255);
            Property(x => x.SerialNumberSO).IsOptional().HasMaxLength(255);
            // TypeTerminal and PortServerSync are mapped without a length, which leaves their
            // column types to follow from the property types.
            Property(x => x.TypeTerminal).IsOptional();
            Property(x => x.ServerSync).IsOptional().HasMaxLength(255);
            Property(x => x.DatabaseNameServerSync).IsOptional().HasMaxLength(255);
            Property(x => x.UsserServerSync).IsOptional().HasMaxLength(255);
            Property(x => x.PasswordServerSync).IsOptional().HasMaxLength(255);
            Property(x => x.PortServerSync).IsOptional();

                
        }
    }
}
