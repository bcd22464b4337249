/*
 * Maps the orden de compra entity onto the cg_ordenescompra table for the Entity Framework
 * code-first model, setting the identity key, column sizes, nullability, precision and indexes in
 * one constructor. Oc is the only required column and has a unique index, so the database refuses
 * a second order with the same Oc. The order owns two one-to-many links. Comprobantes reuses the
 * comprobante's IdOrdenCompra property, which is mapped to the OrdenCompra column, and Pagos is
 * tied through a hidden OrdenCompra column on the payment table.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration.Configuration;
using System.Data.Entity.Infrastructure.Annotations;
using pymeClient.entities.orm.empresarial.OrdenesCompra;

namespace pymeClient.entities.Context.EntityConfigurations.empresarial.ordenescompra {
	using System.Reflection;

	[Obfuscation(Exclude = true)]
	class OrdenCompraEntityConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<OrdenCompra> {
		public OrdenCompraEntityConfiguration()
			: base() {
			//Tabla
			this.ToTable("cg_ordenescompra");
			//PK
			this.HasKey(k => k.IdOrdenCompra);

			//Propiedades
			this.Property(p => p.IdOrdenCompra)
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

			// Required makes the column NOT NULL, and IsUnique turns the index into a uniqueness
			// rule, so saving an order whose Oc already exists fails when the database runs the
			// insert.
			this.Property(p => p.Oc)
				.IsRequired()
				.HasMaxLength(100)
				.HasColumnAnnotation(
					IndexAnnotation.AnnotationName,
					new IndexAnnotation(
						new IndexAttribute("OC_unique") { IsUnique = true }));

			this.Property(p => p.NumeroTramite)
				.IsOptional()
				.HasMaxLength(100);
			
			this.Property(p => p.FolioRecepcion)
				.IsOptional()
				.HasMaxLength(100);

			this.Property(p => p.FolioArcag)
				.IsOptional()
				.HasMaxLength(100);

			// The date columns given indexes here and below, elaboration, processing, batch and
			// accounting, are the ones searchable by index; the other dates are not.
			this.Property(p => p.FechaElaboracion)
				.IsOptional()
				.HasColumnAnnotation(
					IndexAnnotation.AnnotationName,
					new IndexAnnotation(
						new IndexAttribute("Oc_FechaElaboracion")));

			this.Property(p => p.FechaProcesado)
				.IsOptional()
				.HasColumnAnnotation(
					IndexAnnotation.AnnotationName,
					new IndexAnnotation(
						new IndexAttribute("Oc_FechaProcesado")));

			this.Property(p => p.Observaciones)
				.IsOptional()
				.IsMaxLength();

			this.Property(p => p.Estatus)
				.IsOptional()
				.HasColumnType("int");

			//Auditoria
			this.Property(p => p.IdUsuarioRegistro)
				.IsOptional()
				.HasColumnName("UsuarioRegistro");

			this.Property(p => p.IdUsuarioActualizo)
				.IsOptional()
				.HasColumnName("UsuarioActualizo");

			this.Property(p => p.IsEliminado)
				.IsOptional()
				.HasColumnType("bit")
				.HasColumnAnnotation(IndexAnnotation.AnnotationName,
					new IndexAnnotation(
						new IndexAttribute("Oc_IsEliminado")));

			this.Property(p => p.FechaLote)
				.IsOptional()
				.HasColumnAnnotation(IndexAnnotation.AnnotationName,
					new IndexAnnotation(
						new IndexAttribute("Oc_FechaLote")));

			this.Property(p => p.Op)
				.IsOptional()
				.HasMaxLength(100);

			this.Property(p => p.NombreUsuarioRegistro)
				.IsOptional()
				.HasMaxLength(255);

			this.Property(p => p.NombreUsuarioActualizo)
				.IsOptional()
				.HasMaxLength(255);

			// decimal(19,6): up to 13 integer and 6 fractional digits, the same shape as the
			// comprobante amounts.
			this.Property(p => p.Total)
				.IsOptional()
				.HasPrecision(19, 6);

			this.Property(p => p.IsCancelada)
				.IsOptional()
				.HasColumnType("bit");

			this.Property(p => p.DescripcionCancelacion)
				.IsOptional()
				.IsMaxLength();

			// Nullable and without a column rename, so the column keeps the property name as
			// written.
			this.Property(p => p.IdeUsuarioEspecificoLote)
				.IsOptional();

			this.Property(p => p.NombreUsuarioEspecificoLote)
				.IsOptional()
				.HasMaxLength(255);

			this.Property(p => p.FechaContabilidad)
				.IsOptional()
				.HasColumnAnnotation(IndexAnnotation.AnnotationName,
					new IndexAnnotation(
						new IndexAttribute("OC_FechaContabilidad")));

			#region relaciones uno a varios

			// The foreign key is the comprobante's IdOrdenCompra property, so changing that value
			// moves a comprobante to another order, and null leaves it without one.
			this.HasMany(m => m.Comprobantes)
				.WithOptional()
				.HasForeignKey(fk => fk.IdOrdenCompra);

			this.HasMany(m => m.Pagos)
				.WithOptional(o => o.OrdenCompra)
				.Map(map => {
					// The payment table receives a hidden OrdenCompra column, indexed as
					// Pagos_OrdenCompra and paired with each payment's OrdenCompra navigation.
					map.MapKey("OrdenCompra");
					map.HasColumnAnnotation(
						"OrdenCompra",
						IndexAnnotation.AnnotationName,
						new IndexAnnotation(new IndexAttribute("Pagos_OrdenCompra")));
				});

			#endregion

			// These four values get no column and are never persisted.
			this.Ignore(i => i.PorPagar);
			this.Ignore(i => i.IsSeleccionado);
			this.Ignore(i => i.RfcProveedor);
			this.Ignore(i => i.TotalBatch);
		}
	}

}
