/*
 * Persists one import of a product catalog into a branch as a row of importaritems. It holds when
 * the import ran, a description of up to 1000 characters, the branch and the user. Its imported
 * lines hang from it through the ImportarItemsItems association, whose other end is
 * ItemImportadoXpo.ImportarItems, so setting that property on a line makes the line appear in
 * Items.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;
using eEmpresaPyME.entities.XpoDB;

namespace Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.empresarial
{
    /// <summary>
    /// Importación de un catálogo de productos a una sucursal.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("importaritems")]
    public class ImportarItemsXpo : XPBaseObject
    {
        private long _idImportarItems;
        private DateTime _fecha;
        private string _descripcion;
        private SucursalXpo _sucursal;
        private UsuarioXpo _usuario;

        /// <summary>
        /// The key is generated by XPO on the first save, so it stays 0 before commit.
        /// </summary>
        [Key(true)]
        public long IdImportarItems
        {
            get
            {
                return _idImportarItems;
            }
            set
            {
                SetPropertyValue("IdImportarItems", ref _idImportarItems, value);
            }
        }

        public DateTime Fecha
        {
            get
            {
                return _fecha;
            }
            set
            {
                SetPropertyValue("Fecha", ref _fecha, value);
            }
        }

        [Size(1000)]
        public string Descripcion
        {
            get
            {
                return _descripcion;
            }
            set
            {
                SetPropertyValue("Descripcion", ref _descripcion, value);
            }
        }

        /// <summary>
        /// Sucursal and Usuario are plain references with no Association, so SucursalXpo and
        /// UsuarioXpo get no back collection of imports.
        /// </summary>
        public SucursalXpo Sucursal
        {
            get
            {
                return _sucursal;
            }
            set
            {
                SetPropertyValue("Sucursal", ref _sucursal, value);
            }
        }

        public UsuarioXpo Usuario
        {
            get
            {
                return _usuario;
            }
            set
            {
                SetPropertyValue("Usuario", ref _usuario, value);
            }
        }

        /// <summary>
        /// Items has no setter because XPO creates and caches the collection from the association.
        /// Lines are added or removed through it or by setting their ImportarItems, and XPO keeps
        /// both ends in step.
        /// </summary>
        [Association("ImportarItemsItems")]
        public XPCollection<ItemImportadoXpo> Items
        {
            get
            {
                return GetCollection<ItemImportadoXpo>("Items");
            }
        }

        public ImportarItemsXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
