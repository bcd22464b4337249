/*
 * Maps the Partida entity onto cg_partidas, with a key generated by the database and nullable
 * descriptive columns. Unlike the other tables in this folder, it declares no indexes and no
 * relationships.
 */
using pymeClient.entities.orm.empresarial.OrdenesCompra;
using System.ComponentModel.DataAnnotations.Schema;
using System.Reflection;

namespace pymeClient.entities.Context.EntityConfigurations.empresarial.ordenescompra
{
    [Obfuscation(Exclude = true)]
    internal class PartidaEntityConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Partida>
    {
        public PartidaEntityConfiguration()
        {
            ToTable("cg_partidas");
            HasKey(k => k.IdPartida);
            Property(p => p.IdPartida).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(p => p.Anio).IsOptional().HasColumnType("int");
            Property(p => p.CodigoAgrupador).IsOptional().HasMaxLength(255);
            Property(p => p.Codigo).IsOptional().HasMaxLength(255);
            // IsMaxLength gives Nombre a text column with no length limit, while the code columns
            // above stay capped at 255 characters.
            Property(p => p.Nombre).IsOptional().IsMaxLength();
            Property(p => p.IsEliminado).IsOptional().HasColumnType("bit");
        }
    }
}
