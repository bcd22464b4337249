/*
 * Maps the comprobante of an orden de compra onto the cg_odenescompra_comprobantes table for the
 * Entity Framework code-first model. The constructor sets the identity key, column lengths,
 * decimal precision and nullability, and adds single-column, non-unique indexes on the lookup
 * columns. The links to Cfd, the partida, the unidad administrativa and the orden de pago are
 * stored in foreign-key columns named by MapKey, with no matching property on the entity. The link
 * to the owning order goes through the scalar IdOrdenCompra, which OrdenCompraEntityConfiguration
 * uses as the foreign key of OrdenCompra.Comprobantes.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure.Annotations;
using pymeClient.entities.orm.empresarial.facturacion;
using pymeClient.entities.orm.empresarial.OrdenesCompra;

namespace pymeClient.entities.Context.EntityConfigurations.empresarial.ordenescompra {
	using System.Reflection;

	[Obfuscation(Exclude = true)]
	class OrdenCompraComprobanteEntityConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<OrdenCompraComprobante> {
		public OrdenCompraComprobanteEntityConfiguration()
			: base() {
			//Tabla
			this.ToTable("cg_odenescompra_comprobantes");
			//PK
			this.HasKey(k => k.Id);

			//Propiedades
			this.Property(p => p.Id)
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

			// Oc may be null and holds at most 100 characters; the Occ_Oc index is not unique, so
			// several comprobantes can share one value, unlike the unique OC_unique index on the
			// order table.
			this.Property(p => p.Oc)
				.IsOptional()
				.HasMaxLength(100)
				.HasColumnAnnotation(
					IndexAnnotation.AnnotationName,
					new IndexAnnotation(
						new IndexAttribute("Occ_Oc")));

			//Muchos a uno
			this.Property(p => p.IdOrdenCompra)
				.IsOptional()
				.HasColumnName("OrdenCompra")
				.HasColumnAnnotation(
					IndexAnnotation.AnnotationName,
					new IndexAnnotation(
						new IndexAttribute("occ_OrdenCompra")));

			this.Property(p => p.Uuid)
				.IsOptional()
				.HasMaxLength(255)
				.HasColumnAnnotation(
					IndexAnnotation.AnnotationName,
					new IndexAnnotation(
						new IndexAttribute("Occ_Uuid")));

			//Comprobantes Fiscales
			this.HasOptional(o => o.Cfd)
				.WithOptionalDependent()
				.Map(m => {
					// MapKey creates a Cfd foreign-key column with no entity property, and
					// WithOptionalDependent makes this table the dependent side of an optional
					// one-to-one link, so the nullable key lives here.
					m.MapKey("Cfd");
					// The index is attached through the association map because no property
					// reaches this column; the first argument must equal the MapKey name or the
					// annotation lands on no column.
					m.HasColumnAnnotation(
						"Cfd",
						IndexAnnotation.AnnotationName,
						new IndexAnnotation(
							new IndexAttribute("occ_Cfd")));
				});

			this.Property(p => p.FolioInternoComprobante)
				.IsOptional()
				.HasMaxLength(255);

			this.Property(p => p.SerieComprobante)
				.IsOptional()
				.HasMaxLength(255);

			//Auditoria
			this.Property(p => p.IdUsuarioRegistro)
				.IsOptional()
				.HasColumnName("UsuarioRegistro");

			this.Property(p => p.IdUsuarioActualizo)
				.IsOptional()
				.HasColumnName("UsuarioActualizo");

			// Stored as a nullable bit, so besides true and false a row can have no value at all,
			// and the index also covers those null rows.
			this.Property(p => p.IsEliminado)
				.IsOptional()
				.HasColumnType("bit")
				.HasColumnAnnotation(
					IndexAnnotation.AnnotationName,
					new IndexAnnotation(
						new IndexAttribute("Occ_IsEliminado")));

			///Propiedades
			this.Property(p => p.Observaciones)
				.IsOptional()
				.IsMaxLength();

			// Precision 19 with scale 6 leaves 13 digits before the point and 6 after, so the
			// largest storable amount is 9999999999999.999999; the other amount columns below
			// share this shape.
			this.Property(p => p.BuenoPor)
				.IsOptional()
				.HasPrecision(19, 6);

			this.Property(p => p.SubTotalBuenoPor)
				.IsOptional()
				.HasPrecision(19, 6);

			this.Property(p => p.FechaExpedicion)
				.IsOptional();

			this.Property(p => p.TotalBuenoPor)
				.IsOptional()
				.HasPrecision(19, 6);

			this.Property(p => p.Op)
				.IsOptional()
				.HasMaxLength(100)
				.HasColumnAnnotation(
					IndexAnnotation.AnnotationName,
					new IndexAnnotation(
						new IndexAttribute("occ_Op")));

			this.Property(p => p.RfcBeneficiario)
				.IsOptional()
				.HasMaxLength(255)
				.HasColumnAnnotation(
					IndexAnnotation.AnnotationName,
					new IndexAnnotation(
						new IndexAttribute("occ_RfcBeneficiario")));

			this.Property(p => p.RazonSocialBeneficiario)
				.IsOptional()
				.IsMaxLength();

			//Tipo de comprobante
			this.Property(p => p.TypeOrdenCompraComprobante)
				.IsOptional()
				.HasColumnType("int");

			this.Property(p => p.DescripcionComprobante)
				.IsOptional()
				.IsMaxLength();

			this.Property(p => p.Partida)
				.IsOptional()
				.HasMaxLength(100);

			this.Property(p => p.TieneVariosBeneficiarios)
				.IsOptional()
				.HasColumnType("bit");

			this.Property(p => p.DescuentoBuenoPor)
				.IsOptional()
				.HasPrecision(19, 6);

			//Estatus
			this.Property(p => p.Estatus)
				.IsOptional()
				.HasColumnType("int")
				.HasColumnAnnotation(
					IndexAnnotation.AnnotationName,
					new IndexAnnotation(
						new IndexAttribute("occ_Estatus")));

			this.Property(p => p.ObservacionesEstatus)
				.IsOptional()
				.IsMaxLength();

			#region relaciones muchos a uno

			//Partida de contabilidad gubernamental
			this.HasOptional(o => o.PartidaContabilidadGubernamental)
				.WithMany()
				.Map(m => {
					// WithMany() with no argument gives the partida side no collection, so many
					// comprobantes can point at one partida through the hidden
					// PartidaContabilidadGubernamental column.
					m.MapKey("PartidaContabilidadGubernamental");
					m.HasColumnAnnotation(
						"PartidaContabilidadGubernamental",
						IndexAnnotation.AnnotationName,
						new IndexAnnotation(
							new IndexAttribute("occ_PartidaContabilidadGubernamental")));
				});

			//Unidad administrativa
			this.HasOptional(o => o.UnidadAdministrativa)
				.WithMany()
				.Map(m => {
					m.MapKey("UnidadAdministrativa");
					m.HasColumnAnnotation(
						"UnidadAdministrativa",
						IndexAnnotation.AnnotationName,
						new IndexAnnotation(
							new IndexAttribute("occ_UnidadAdministrativa")));
				});

			this.Property(p => p.CodigoPresupuestal)
				.IsOptional()
				.HasMaxLength(255);

			this.Property(p => p.NumeroOperacionReintegro)
				.IsOptional()
				.HasMaxLength(255);

			//Pagos
			this.HasOptional(o => o.OrdenPago)
				.WithMany()
				.Map(m => {
					m.MapKey("OrdenPago");
					m.HasColumnAnnotation(
						"OrdenPago",
						IndexAnnotation.AnnotationName,
						new IndexAnnotation(
							new IndexAttribute("occ_OrdenPago")));
				});

			#endregion

			#region relaciones uno o varios

			// Impuestos uses the tax entity's own IdOrdenCompraComprobante property as a nullable
			// foreign key, so a tax row can exist without a comprobante.
			this.HasMany(m => m.Impuestos)
				.WithOptional()
				.HasForeignKey(fk => fk.IdOrdenCompraComprobante);

			this.HasMany(m => m.Partidas)
				.WithOptional(o => o.Comprobante)
				.Map(m => {
					// Partidas instead gets a hidden Comprobante column paired with the partida's
					// Comprobante navigation; its index shares the column's name.
					m.MapKey("Comprobante");
					m.HasColumnAnnotation(
						"Comprobante",
						IndexAnnotation.AnnotationName,
						new IndexAnnotation(
							new IndexAttribute("Comprobante")));
				});

			#endregion

			#region IGNORE

			// Ignored properties get no column, so their values exist only in memory and are not
			// saved or reloaded.
			this.Ignore(i => i.IsSeleccionada);
			this.Ignore(i => i.OCReporte);
			#endregion
		}
	}

}
