using DevExpress.Xpo;
using eEmpresaPyME.entities.dao.especial;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.XpoDB;

namespace eEmpresaPyME.forms.essentials
{
    /// <summary>
    /// Retiro de efectivo de la caja del usuario que entró (la misma captura que el ingreso); el corte lo cuenta como
    /// retiro por caja.
    /// </summary>
    public class FRetirodeEfectivo : FIngresoEfectivo
    {
        public FRetirodeEfectivo()
        {
            Name = "FRetirodeEfectivo";
            Text = "Retiro de efectivo";
        }

        protected override bool Guardar(UnitOfWork session, UsuarioXpo usuario, decimal monto, string descripcion)
        {
            var retiro = new RetiroEfectivoXpo(session)
            {
                FechaRetiro = MysqlFun.GetFechaFromMySql(session),
                Monto = monto,
                Descripcion = descripcion,
                Sucursal = usuario.Sucursal,
                Usuario = usuario,
                UsuAutorizo = usuario,
                TypeRetiroEfectivo = TypeRetiroEfectivo.RETIRO_CAJA
            };
            return new RetiroEfectivoManagementXpo(session).ToSaveXpo(retiro, session);
        }
    }
}
