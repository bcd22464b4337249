using System;
using System.Collections.Generic;
using System.Linq;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.utils;
using DevExpress.Xpo;
using DevExpress.Data.Entity;

namespace entities.dao.empresarial.contabilidad
{
    /// <summary>
    /// Data access for tax rates. Every query method takes its own session, so the session passed
    /// to the constructor is only used there and is not kept.
    /// </summary>
    public class ImpuestoManagementXpo
    {
        public ImpuestoManagementXpo(UnitOfWork session)
        {
            // A null or disconnected session is replaced by a new connection from the company
            // configuration, but only inside this constructor.
            bool sesionNueva = false;
            if (session == null || !session.IsConnected)
            {
                session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
                sesionNueva = true;
            }

            if (session.Connection != null)
            {
                // Closing and reopening drops whatever state the connection held before this
                // object starts using it.
                session.Connection.Close();
                session.Connection.Open();
            }

            if (sesionNueva)
                session.Dispose();
        }

        /// <summary>
        /// Metodo para obtener un Impuesto buscandolo por su Nombre
        /// </summary> 
        public ImpuestoXpo ToSelectXpo(String nombre, UnitOfWork session)
        {
            try
            {
                XPQuery<ImpuestoXpo> imps = new XPQuery<ImpuestoXpo>(session);
                // Unlike the other lookups, this does not skip rows marked as deleted, so a
                // logically deleted tax can be returned.
                var queryable = imps.Where(imp => imp.Nombre.Equals(nombre));
                return queryable.FirstOrDefault();
            }
            catch (Exception e)
            {
                // The error is handled without rethrowing, so the caller cannot tell a failed
                // query from a missing name; both return null.
                ExceptionUtil.HandleException(e, false);
            }
            return null;
        }

        /// <summary>
        /// Metodo para seleccionar los impuestos no deducibles
        /// </summary>
        public List<ImpuestoXpo> ToSelectAllSinDeduciblesXpo(UnitOfWork session)
        {
            XPCollection<ImpuestoXpo> impuestos = new XPCollection<ImpuestoXpo>(session);
            // Reload makes the collection read the database again instead of using objects already
            // cached in the session.
            impuestos.Reload();
            var data = impuestos.Where(imp => !imp.IsEliminado && !imp.IsDeducible);
            return data.ToList();
        }

        /// <summary>
        /// Metodo para guardar un Impuesto o actualizar su informacion
        /// </summary> 
        public bool ToSaveXpo(ImpuestoXpo imp, UnitOfWork session)
        {
            try
            {
                imp.Save();
                // Committing the whole session also saves any other pending changes in that unit
                // of work, not just this tax.
                session.CommitChanges();
                return true;
            }
            catch(Exception e)
            {
                ExceptionUtil.HandleException(e, false);
                return false;
            }
        }

        /// <summary>
        /// Metodo para seleccionar los impuestos que no son bajas logicas.
        /// </summary>
        public List<ImpuestoXpo> ToSelectAllXpo(UnitOfWork session)
        {
            XPQuery<ImpuestoXpo> impuestos = new XPQuery<ImpuestoXpo>(session);
            // Logical deletes stay in the table with IsEliminado set, so every list must filter
            // them out.
            var data = impuestos.Where(imp => !imp.IsEliminado);
            return data.ToList();
        }

        /// <summary>
        /// Metodo para obtener el primer impuesto que no es baja logica
        /// </summary>
        public ImpuestoXpo ToSelectAllXpo(string datos, UnitOfWork session)
        {
            XPQuery<ImpuestoXpo> impuestos = new XPQuery<ImpuestoXpo>(session);
            var data = impuestos.Where(imp => !imp.IsEliminado);
            return data.FirstOrDefault();
        }

        /// <summary>
        /// Metodo para obtener un Impuesto buscandolo por su porcentaje
        /// </summary> 
        public ImpuestoXpo ToSelectByPorcentajeXpo(decimal porcentaje, UnitOfWork session)
        {
            XPCollection<ImpuestoXpo> impuestos = new XPCollection<ImpuestoXpo>(session);
            impuestos.Reload();
            // Exact decimal match, so 16 and 16.00 compare equal but 0.16 does not match 16.
            var data = impuestos.Where(imp => !imp.IsEliminado && imp.Porcentaje == porcentaje);
            return data.FirstOrDefault();
        }

        /// <summary>
        /// Metodo para obtener un impuesto buscandolo por su nombre.
        /// </summary>
        public ImpuestoXpo ToSelectByNameXpo(string nombre, UnitOfWork session)
        {
            XPQuery<ImpuestoXpo> impuestos = new XPQuery<ImpuestoXpo>(session);
            var data = impuestos.Where(imp => !imp.IsEliminado && imp.Nombre.Equals(nombre));
            return data.FirstOrDefault();
        }

        /// <summary>
        /// Verifica el nombre de un impuesto.
        /// </summary>
        public bool ExisteImpuestoXpo(string nombre, long idImpuesto, UnitOfWork session)
        {
            XPQuery<ImpuestoXpo> impuestos = new XPQuery<ImpuestoXpo>(session);
            // Case-insensitive name check that excludes the tax with the given id, so editing a
            // tax does not conflict with itself. Pass 0 for a new tax.
            var data = impuestos.Where(imp => !imp.IsEliminado && imp.Nombre.ToUpper().Equals(nombre.ToUpper()) && imp.IdImpuesto != idImpuesto);
            return data.FirstOrDefault() != null;
        }

        /// <summary>
        /// Metodo para obtener un ImpuestoXpo buscandolo por su ID
        /// </summary> 
        public ImpuestoXpo ToSelectXpo(long key, UnitOfWork session)
        {
            XPQuery<ImpuestoXpo> imps = new XPQuery<ImpuestoXpo>(session);
            var queryable = imps.Where(imp => !imp.IsEliminado && imp.IdImpuesto == key);
            return queryable.FirstOrDefault();
        }

        /// <summary>
        /// Metodo para obtener un impuesto buscandolo por su nombre.
        /// </summary>
        public ImpuestoXpo ToSelectByNombreXpo(string nombre, UnitOfWork session)
        {
            XPCollection<ImpuestoXpo> impuestos = new XPCollection<ImpuestoXpo>(session);
            impuestos.Reload();
            var data = impuestos.Where(imp => !imp.IsEliminado && imp.Nombre.ToUpper().Equals(nombre.ToUpper()));
            return data.FirstOrDefault();
        }

        /// <summary>
        /// Comprueba si existe un impuesto en la base de datos dentro de la informacion del Cliente seleccionado
        /// </summary>
        /// <returns>True en caso de que exista al menos un impuesto</returns>
        public bool CompruebaPrimerImpuesto(UnitOfWork session)
        {
            // Only checks for the default "IVA" row, by exact name, including deleted rows. Throws
            // if the result has no result set.
            var data = session.ExecuteQuery("select nombre from Impuesto where nombre='IVA'");
            var rows = data.ResultSet[0].Rows;
            return !rows.Length.Equals(0);
        }

        /// <summary>
        /// Metodo que comprobara si el impuesto enviado es el impuesto que se encuentra defaul en la aplicacion
        /// </summary> 
        public bool EsImpuestoDefault(String nombre)
        {
            // Exact, case-sensitive match against the built-in tax names; "iva" is not treated as
            // a default. Throws on a null name.
            return nombre.Equals("IVA") || nombre.Equals("IVA Frontera") || nombre.Equals("Excento") || nombre.Equals("Tasa 0") || nombre.Equals("Ret. ISR") || nombre.Equals("Hospedaje") || nombre.Equals("2 AL MILLAR") || nombre.Equals("5 AL MILLAR");
        }

        /// <summary>
        /// Metodo que comprobara si un impuesto esta asociado a un articulo.
        /// </summary>
        /// <returns>True en caso de que exista al menos un impuesto asoaciado a un articul.</returns>
        public bool EstaEnAlmacen(long idImpuesto, UnitOfWork session)
        {
            // The id is a long, so concatenating it cannot inject text. A null result set counts
            // as no item using the tax.
            var data = session.ExecuteQuery("select IdItem from Item where Impuesto = " + idImpuesto);
            var results = data.ResultSet;
            if (results == null)
                return false;
            var rows = results[0].Rows;
            return !rows.Length.Equals(0);
        }
    }
}
