using System;

namespace pymeClient.BussinessObjects
{
    /// <summary>
    /// Elemento de lista para combos: identificador y texto.
    /// </summary>
    public class ObjComboComodin
    {
        public long Id { get; set; }
        public string Nombre { get; set; }
    }
}
