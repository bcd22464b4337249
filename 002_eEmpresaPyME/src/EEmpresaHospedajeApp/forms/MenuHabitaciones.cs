using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace EEmpresaHospedajeApp.forms
{
    /// <summary>
    /// Módulo de hotel: habitaciones. Ninguna ventana del proyecto la trae: por ahora es la ventana vacía que abre el menú de la ventana principal.
    /// </summary>
    public class MenuHabitaciones : XtraForm
    {
        public MenuHabitaciones(string connectionString, long idUsuario, string login, bool isAdmin)
        {
            Text = "Habitaciones";
        }
    }
}
