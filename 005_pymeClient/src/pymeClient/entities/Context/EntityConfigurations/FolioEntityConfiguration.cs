/*
 * Maps Folio to cfd32_Folios, keyed by series plus number, with an index on IsLibre and an
 * optimistic concurrency check on RowVersion.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using System.Reflection;
using pymeClient.entities.orm.ef.Cfd32;

namespace pymeClient.entities.Context.EntityConfigurations
{
    [Obfuscation(Exclude = true)]
    class FolioEntityConfiguration : EntityTypeConfiguration<Folio>
    {
        public FolioEntityConfiguration()
        {
            // Table and PK:
            ToTable("cfd32_Folios");
            // Composite key: the same Numero may repeat under different Serie values, but each
            // Serie/Numero pair is unique.
            HasKey(x => new { x.Serie, x.Numero });

            // Properties:
            Property(p => p.Serie).IsRequired().HasMaxLength(25);
            Property(p => p.Numero).IsRequired().HasColumnType("bigint");

            // Plain non-unique index, since IndexAttribute defaults to IsUnique false.
            Property(p => p.IsLibre)
                .IsRequired()
                .HasColumnAnnotation(
                    IndexAnnotation.AnnotationName,
                      new IndexAnnotation(
                          new IndexAttribute()));

            // The application sets RowVersion itself; EF adds its original value to the UPDATE and
            // DELETE filters, so a save that matches no row throws DbUpdateConcurrencyException.
            Property(p => p.RowVersion)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None)
                .IsConcurrencyToken();
        }
    }
}
