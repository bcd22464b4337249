using DevExpress.Xpo;

namespace eEmpresaPyME.reportes.Facturas
{
    /// <summary>
    /// Abonos de un cliente: el reporte de abonos sin la columna de cliente, que el título ya nombra.
    /// </summary>
    public class xrAbonoCliente : xrAbono
    {
        public xrAbonoCliente(string titulo, UnitOfWork session) : base(titulo, session)
        {
            this.QuitaColumna("Cliente");
        }
    }
}
