using System;
using eEmpresaPyME.entities.daoLite;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDbLite;
using eEmpresaPyME.utils;

namespace eEmpresaPyME.forms.offline
{
    /// <summary>
    /// Retiro de efectivo de la caja sin conexión, a nombre del usuario que entró sin conexión (la misma captura que el
    /// ingreso).
    /// </summary>
    public class FRetirodeEfectivoOffLine : FIngresoEfectivoOffLine
    {
        public FRetirodeEfectivoOffLine() : base(EmpresaSingleton.UsuarioLogueadoLite)
        {
            Text = "Retiro de efectivo";
        }

        protected override bool Guardar(decimal monto, string descripcion)
        {
            var usuario = EmpresaSingleton.UsuarioLogueadoLite;
            var session = ConfigLite.ConectarNuevo(EmpresaSingleton.Configuracion);
            return new RetiroEfectivoLiteManagement().ToSaveXpo(new RetiroEfectivoLiteXpo(session)
            {
                FechaRetiro = DateTime.Now,
                Monto = monto,
                Descripcion = descripcion,
                Sucursal = usuario.Sucursal != null ? usuario.Sucursal.IdSucursal : 0,
                Usuario = session.GetObjectByKey<UsuarioLiteXpo>(usuario.IdUsuario)
            }, session);
        }
    }
}
