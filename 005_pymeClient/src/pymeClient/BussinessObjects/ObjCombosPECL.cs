using System;

namespace pymeClient.BussinessObjects
{
    /// <summary>
    /// Elemento de los combos encadenados país, estado, ciudad y localidad (TipoObjCombosPECL: 1 país, 2 estado, 3 ciudad, 4 localidad).
    /// </summary>
    public class ObjCombosPECL
    {
        public long IdObjCombosPECL { get; set; }
        public long IdObjCombosPECLPadre { get; set; }
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
        public bool IsEliminado { get; set; }
        public int TipoObjCombosPECL { get; set; }
    }
}
