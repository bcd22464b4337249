/*
 * Looks up EstadocivilXpo records through a caller-supplied XPO session. Unlike the city and state
 * lookups, both lookups here load the whole table and filter in memory. The name lookup does not
 * skip deleted rows. CompruebaPrimerEstadoCivil uses raw SQL to report whether a row named
 * 'Soltero(a)' exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using pymeClientPerformance.utilsStandalone;
using eEmpresaPyME.entities.orm.empresarial;


namespace entities.dao.essentials
{
    public class EstadoCivilManagementXpo
        {

        public EstadoCivilManagementXpo(UnitOfWork session)
            {
            // A null or disconnected session is swapped for a new one, which is disposed
            // afterwards. A supplied session just has its connection closed and reopened.
            bool nueva = session == null || !session.IsConnected;
            if (nueva)
                session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            if (session.Connection != null)
                {
                session.Connection.Close();
                session.Connection.Open();
                }
            if (nueva)
                session.Dispose();
            }
        public EstadocivilXpo ToSelectXpo(String nombre, UnitOfWork session)
            {

            // ToList materialises every row before Where runs, so the CompareTo name match happens
            // in memory. The found object is then reloaded from the database, and null is returned
            // when none matches.
            IEnumerable<EstadocivilXpo> collection = new XPQuery<EstadocivilXpo>(session).ToList<EstadocivilXpo>().Where(ec => (ec.Nombre.CompareTo(nombre) == 0));
            EstadocivilXpo estadocivil = collection.FirstOrDefault();
            if (estadocivil != null)
                estadocivil.Reload();
            return estadocivil;

            }

        public List<EstadocivilXpo> ToSelectAllXpo(UnitOfWork session)
            {
            XPCollection<EstadocivilXpo> collection = new XPCollection<EstadocivilXpo>(session);
            collection.Reload();
            // Filters IsEliminado in memory after the full collection has been reloaded.
            IEnumerable<EstadocivilXpo> vista = collection.Where(ec => ec.IsEliminado == false);
            return vista.ToList<EstadocivilXpo>();

            }

        /// <summary>
        /// Comprueba la primera vez que inicia la aplicacion que exista el estado civil default, de lo contrario lo carga
        /// </summary>
        /// <returns></returns>
        public bool CompruebaPrimerEstadoCivil(UnitOfWork session)
            {
            // Returns true when at least one row named 'Soltero(a)' exists, whether deleted or
            // not, and false for zero rows.
            SelectedData data = session.ExecuteQuery("select nombre from estadocivil where nombre='Soltero(a)'");
            SelectStatementResult[] resultado = data.ResultSet;
            //Existe una sola tabla recuperada, entones solo manda llamar a esta
            return (resultado[0].Rows.Length != 0) ? true : false;
            }


        }
}
