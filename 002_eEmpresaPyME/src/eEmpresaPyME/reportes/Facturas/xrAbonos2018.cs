using System.Collections.Generic;
using DevExpress.Xpo;
using eEmpresaPyME.entities.XpoDB;

namespace eEmpresaPyME.reportes.Facturas
{
    /// <summary>
    /// El reporte de abonos de la ventana de abonos: la lista buscada (de todas las sucursales o de una, de todos
    /// los clientes o de uno) con sus columnas de cliente y sucursal.
    /// </summary>
    public class xrAbonos2018 : xrAbono
    {
        public xrAbonos2018(string titulo, List<AbonoXpo> lista, UnitOfWork session) : base(titulo, session)
        {
            ListaAbono = lista;
        }
    }
}
