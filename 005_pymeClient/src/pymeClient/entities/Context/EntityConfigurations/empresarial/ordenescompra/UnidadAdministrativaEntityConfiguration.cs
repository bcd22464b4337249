/*
 * Maps UnidadAdministrativa onto cg_unidadesadministrativas. Apart from the generated key, every
 * column is optional. Anio, Entidad, ClaveAdministrativa, ClaveFuncion, FuenteFinanciamiento and
 * TipoGasto are forced to int columns. Organizacion, Programa, NombreDependencia and
 * SiglasDependencia are strings of up to 255 characters.
 */
using pymeClient.entities.orm.empresarial.OrdenesCompra;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace pymeClient.entities.Context.EntityConfigurations.empresarial.ordenescompra
{
    [System.Reflection.Obfuscation(Exclude = true)]
    class UnidadAdministrativaEntityConfiguration : EntityTypeConfiguration<UnidadAdministrativa>
    {

        public UnidadAdministrativaEntityConfiguration()
        {
            ToTable("cg_unidadesadministrativas");
            HasKey(k => k.IdUnidadAdministrativa);

            Property(p => p.IdUnidadAdministrativa).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // The explicit int type sets the column's SQL type here instead of leaving it to the
            // provider's default mapping of the property type.
            Property(p => p.Anio).IsOptional().HasColumnType("int");
            Property(p => p.Entidad).IsOptional().HasColumnType("int");
            Property(p => p.ClaveAdministrativa).IsOptional().HasColumnType("int");
            Property(p => p.Organizacion).IsOptional().HasMaxLength(255);
            Property(p => p.ClaveFuncion).IsOptional().HasColumnType("int");
            Property(p => p.Programa).IsOptional().HasMaxLength(255);
            Property(p => p.FuenteFinanciamiento).IsOptional().HasColumnType("int");
            Property(p => p.TipoGasto).IsOptional().HasColumnType("int");
            Property(p => p.NombreDependencia).IsOptional().HasMaxLength(255);
            Property(p => p.SiglasDependencia).IsOptional().HasMaxLength(255);
            // This is a nullable bit, so it can hold null, 0 or 1. Nothing in this mapping filters
            // out rows where IsEliminada is set.
            Property(p => p.IsEliminada).IsOptional().HasColumnType("bit");
        }
    }
}
