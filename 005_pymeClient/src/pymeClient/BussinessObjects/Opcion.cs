using System;

namespace pymeClient.BussinessObjects
{
    /// <summary>
    /// Opción especial de una ventana (privilegio de un perfil), guardada en XML dentro de
    /// OpcionesVentana en la descripción del menú: el componente al que aplica y si está habilitado.
    /// </summary>
    [Serializable]
    public class Opcion
    {
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
        public string Componente { get; set; }
        public bool Enabled { get; set; }
        public string Propiedad { get; set; }
        public string VPropiedad { get; set; }
    }
}
