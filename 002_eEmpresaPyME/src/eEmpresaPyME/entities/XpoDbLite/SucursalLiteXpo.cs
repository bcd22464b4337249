/*
 * Stores a branch in the local XPO database with its name and address, under an id assigned by
 * code; UsuarioLiteXpo points at it through its Sucursal reference.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDbLite
{
    /// <summary>
    /// Copia fuera de línea de una sucursal (llave: la de la sucursal en el servidor).
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class SucursalLiteXpo : XPBaseObject
    {
        private long _idSucursal;
        private string _nombre;
        private string _direccion;

        /// <summary>
        /// Plain Key with no auto-generation: IdSucursal must be set before saving, and two objects
        /// with the same value collide on the key.
        /// </summary>
        [Key]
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

        public string Nombre
        {
            get
            {
                return _nombre;
            }
            set
            {
                SetPropertyValue("Nombre", ref _nombre, value);
            }
        }

        public string Direccion
        {
            get
            {
                return _direccion;
            }
            set
            {
                SetPropertyValue("Direccion", ref _direccion, value);
            }
        }

        /// <summary>
        /// Displays the branch by its name, so a branch whose Nombre was never set shows as null.
        /// </summary>
        public override string ToString()
        {
            return Nombre;
        }

        public SucursalLiteXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
