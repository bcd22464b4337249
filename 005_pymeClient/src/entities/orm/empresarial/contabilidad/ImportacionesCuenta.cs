/*
 * Serializable row that links an account id to the id held in IdCltSerPro, with flags marking it
 * as client, product or service. Further flags mark it as invoice or remission, and as active or
 * deleted. Nothing in the class makes the kind flags exclusive; several or none may be true at
 * once. All links are plain long ids, so the related records are looked up elsewhere.
 */
using entities.orm.essentials;
using System;

namespace entities.orm.empresarial.contabilidad
{
    [Serializable, System.Reflection.Obfuscation(Exclude = true)]
    public class ImportacionesCuenta
    {

        private long idImportacionesCuenta;
        private long idCuenta;
        private long idCltSerPro;
        private bool isCliente;
        private bool isProducto;
        private bool isServicio;
        private bool isActiva;
        private bool isEliminada;
        private bool isFactura;
        private bool isRemision;

        public virtual long IdImportacionesCuenta
        {
            get { return idImportacionesCuenta; }
            set { idImportacionesCuenta = value; }
        }
        public virtual long IdCuenta
        {
            get { return idCuenta; }
            set { idCuenta = value; }
        }
        /// <summary>
        /// IdCltSerPro is read according to the IsCliente, IsProducto and IsServicio flags below;
        /// the class itself does not check them.
        /// </summary>
        public virtual long IdCltSerPro
        {
            get { return idCltSerPro; }
            set { idCltSerPro = value; }
        }
        public virtual bool IsCliente
        {
            get { return isCliente; }
            set { isCliente = value; }
        }
        public virtual bool IsProducto
        {
            get { return isProducto; }
            set { isProducto = value; }
        }
        public virtual bool IsServicio
        {
            get { return isServicio; }
            set { isServicio = value; }
        }
        public virtual bool IsActiva
        {
            get { return isActiva; }
            set { isActiva = value; }
        }
        public virtual bool IsEliminada
        {
            get { return isEliminada; }
            set { isEliminada = value; }
        }
        /// <summary>
        /// IsFactura and IsRemision are not virtual, unlike the properties above, so a subclass
        /// cannot override them.
        /// </summary>
        public bool IsFactura
        {
            get { return isFactura; }
            set { isFactura = value; }
        }
        public bool IsRemision
        {
            get { return isRemision; }
            set { isRemision = value; }
        }
    }
}
