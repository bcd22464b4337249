/*
 * Empty accounting entity with only a parameterless constructor and no state.
 */
using pymeClient.entities.orm.empresarial.contabilidad;

namespace entities.orm.empresarial.contabilidad {
    [System.Reflection.Obfuscation(Exclude = true)]
    public class Abono {

        public Abono() {
        }
    }
}
