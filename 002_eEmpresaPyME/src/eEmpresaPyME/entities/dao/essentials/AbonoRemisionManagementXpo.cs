/*
 * Cancels every uncancelled AbonoRemisionXpo whose Abonoo has the given IdAbono. It adds each
 * one's Monto back to its Remisionn.Saldo and flags the PagoXpo rows of that abono as cancelled.
 * The constructor only closes and reopens a connection, disposing any session it had to create.
 * Nothing is committed here, so the caller's session must commit.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;

namespace eEmpresaPyME.entities.dao.essentials
{
    

    class AbonoRemisionManagementXpo
    {
        public AbonoRemisionManagementXpo(UnitOfWork session)
        {
            UnitOfWork nueva = null;
            if (session == null || !session.IsConnected)
            {
                session = nueva = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            }
            if (session.Connection != null)
            {
                session.Connection.Close();
                session.Connection.Open();
            }
            if (nueva != null)
                nueva.Dispose();
        }

        public bool CancelarAbRe(long idabono, UnitOfWork session)
        {
            List<AbonoRemisionXpo> abonos = new XPCollection<AbonoRemisionXpo>(session, session.Query<AbonoRemisionXpo>().TransformExpression(x => !x.IsCancelado && x.Abonoo.IdAbono == idabono)).ToList();
            foreach (var ab in abonos)
            {
                // The pago query depends only on idabono, so each pass of the loop finds and flags
                // the same rows.
                var pagos = new XPCollection<PagoXpo>(session, session.Query<PagoXpo>().TransformExpression(x => x.Abono != null && x.Abono.IdAbono == idabono)).ToList();
                if (pagos.Any())
                {
                    foreach (var pago in pagos)
                        pago.IsCancelado = true;
                }
                // Example: a Saldo of 300 with a Monto of 100 becomes 400.
                ab.Remisionn.Saldo += ab.Monto;
                ab.IsCancelado = true;
            }
            // Returns true in every case, so any failure reaches the caller only as an exception.
            return true;
        }
    }
}
