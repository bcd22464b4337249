/*
 * Builds a list of preset product entries from a comma-separated file under the application's
 * Customize folder. Any read or parse error makes it return null rather than a partial list. The
 * constructor only closes and reopens a session's connection, disposing any session it created
 * itself, and keeps no state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using DevExpress.Xpo;
using eEmpresaPyME.utils;

namespace eEmpresaPyME.entities.dao.essentials
{
    class ItemPreManagementXpo
    {
        /// <summary>
        /// A null or disconnected session is replaced by a new one built from the company
        /// configuration. That new session is disposed again before returning.
        /// </summary>
        public ItemPreManagementXpo(UnitOfWork session)
        {
            bool nueva = session == null || !session.IsConnected;
            if (nueva)
                session = eEmpresaPyME.utils.Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            if (session.Connection != null)
            {
                session.Connection.Close();
                session.Connection.Open();
            }
            if (nueva)
                session.Dispose();
        }

        public static List<ItemPreXpo> GeneraListaProductoPre()
        {
            List<ItemPreXpo> list = new List<ItemPreXpo>();
            try
            {
                String filePath = Application.StartupPath + "\\Customize\\productos.csv";
                System.IO.StreamReader rLine = new System.IO.StreamReader(filePath);
                string line;
                while ((line = rLine.ReadLine()) != null)
                {
                    // Splitting on plain commas with no quoting: "Tornillo,T01" gives Nombre
                    // "Tornillo" and Codigo "T01". A line with no comma throws on columns[1] and
                    // lands in the catch.
                    string[] columns = line.Split(',');
                    ItemPreXpo item = new ItemPreXpo() { Nombre = columns[0], Codigo = columns[1]};
                    list.Add(item);
                }
               
                return list;
            }
            catch (Exception e)
            {
                // The error is reported and null is returned, so callers must handle a missing
                // list.
                ExceptionUtil.HandleException(e,false);
                return null;
            }
        
        }
    }
}
