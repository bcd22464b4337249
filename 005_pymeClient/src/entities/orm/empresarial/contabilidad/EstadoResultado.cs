using System;

namespace entities.orm.empresarial.contabilidad {
    /// <summary>
    /// Representacion en objeto de un estado de resultado
    /// </summary>
    [Serializable, System.Reflection.Obfuscation(Exclude = true)]
    public class EstadoResultado {

        public EstadoResultado() { }
    }
}
