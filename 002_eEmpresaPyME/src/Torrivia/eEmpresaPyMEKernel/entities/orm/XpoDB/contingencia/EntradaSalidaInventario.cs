/*
 * Persists one inventory entry or exit recorded under a contingency control as a row of the
 * entradasalidainventario table through XPO. Each record belongs to one ControlContingencia
 * through the ControlContingenciaEntradasSalidas association. The item and the branch are kept as
 * plain ids and text columns, not as references to other persistent objects. Every setter goes
 * through SetPropertyValue, so XPO records a change only when the value differs and saves it when
 * the owning UnitOfWork commits.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.contingencia
{
    /// <summary>
    /// Entrada o salida de inventario de una contingencia.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("entradasalidainventario")]
    public class EntradaSalidaInventario : XPBaseObject
    {
        private long _idEntradaSalidaInventario;
        private ControlContingencia _controlContingencia;
        private TypeEntradaSalidaInventario _tipo;
        private TypeItem _tipoItem;
        private long _idItem;
        private string _descripcionItem;
        private long _idSucursal;
        private string _nombreSucursal;
        private decimal _cantidad;

        /// <summary>
        /// Key(true) tells XPO to generate the value when the object is first saved. A new object
        /// reads 0 until its unit of work commits, so code should not assign it.
        /// </summary>
        [Key(true)]
        public long IdEntradaSalidaInventario
        {
            get
            {
                return _idEntradaSalidaInventario;
            }
            set
            {
                SetPropertyValue("IdEntradaSalidaInventario", ref _idEntradaSalidaInventario, value);
            }
        }

        /// <summary>
        /// This is the single-object end of the ControlContingenciaEntradasSalidas association. XPO
        /// pairs the two ends by this exact name, so renaming it on one side alone breaks the link.
        /// </summary>
        [Association("ControlContingenciaEntradasSalidas")]
        public ControlContingencia ControlContingencia
        {
            get
            {
                return _controlContingencia;
            }
            set
            {
                SetPropertyValue("ControlContingencia", ref _controlContingencia, value);
            }
        }

        public TypeEntradaSalidaInventario Tipo
        {
            get
            {
                return _tipo;
            }
            set
            {
                SetPropertyValue("Tipo", ref _tipo, value);
            }
        }

        public TypeItem TipoItem
        {
            get
            {
                return _tipoItem;
            }
            set
            {
                SetPropertyValue("TipoItem", ref _tipoItem, value);
            }
        }

        public long IdItem
        {
            get
            {
                return _idItem;
            }
            set
            {
                SetPropertyValue("IdItem", ref _idItem, value);
            }
        }

        /// <summary>
        /// Size(1000) widens only this column. The other string properties keep XPO's default size.
        /// </summary>
        [Size(1000)]
        public string DescripcionItem
        {
            get
            {
                return _descripcionItem;
            }
            set
            {
                SetPropertyValue("DescripcionItem", ref _descripcionItem, value);
            }
        }

        public long IdSucursal
        {
            get
            {
                return _idSucursal;
            }
            set
            {
                SetPropertyValue("IdSucursal", ref _idSucursal, value);
            }
        }

        public string NombreSucursal
        {
            get
            {
                return _nombreSucursal;
            }
            set
            {
                SetPropertyValue("NombreSucursal", ref _nombreSucursal, value);
            }
        }

        public decimal Cantidad
        {
            get
            {
                return _cantidad;
            }
            set
            {
                SetPropertyValue("Cantidad", ref _cantidad, value);
            }
        }

        /// <summary>
        /// The UnitOfWork passed in owns the object, which is saved or discarded with that unit's
        /// commit or rollback.
        /// </summary>
        public EntradaSalidaInventario(UnitOfWork session)
            : base(session)
        { }
    }
}
