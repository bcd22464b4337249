/*
 * Maps Stream entities to the stream table with explicit column types for the flags, the length
 * and the content; every column except the identity key is nullable, so a row may hold content
 * bytes, a path, both or neither.
 */
using entities.orm.essentials;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Reflection;

namespace pymeClient.entities.Context.EntityConfigurations {
    [Obfuscation(Exclude = true)]
    internal class StreamEntityConfiguration : EntityTypeConfiguration<Stream> {
        public StreamEntityConfiguration() {
            this.ToTable("stream");
            this.HasKey(p => p.IdStream);
            this.Property(p => p.IdStream).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(p => p.IsEliminado).IsOptional().HasColumnType("bit");
            this.Property(p => p.Length).IsOptional().HasColumnType("bigint");
            this.Property(p => p.LocateFileSystem).IsOptional().HasColumnType("bit");
            // mediumblob is a MySQL type holding at most 16 MB minus one byte, which bounds how
            // large ContentBytes can be for one row.
            this.Property(p => p.ContentBytes).IsOptional().HasColumnType("mediumblob");
            this.Property(p => p.Path).IsOptional().HasMaxLength(255);
            this.Property(p => p.Nombre).IsOptional().HasMaxLength(255);
            this.Property(p => p.ContentType).IsOptional().HasMaxLength(255);
        }
    }
}
