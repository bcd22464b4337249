/*
 * Holds one classifier record with a numeric id, code, description, deletion flag and a linked
 * Cuenta object, and has no behaviour of its own.
 */
using entities.orm.empresarial.contabilidad;
using System.Reflection;

namespace pymeClient.entities.orm.empresarial.Afic
{
    [Obfuscation(Exclude = true)]
public    class ClasificadorPog
    {
        public long IdClasificadorPog { get; set; }

        public string Codigo { get; set; }

        public string Descripcion { get; set; }


        public bool IsEliminado { get; set; }


        public Cuenta Cuenta { get; set; }



    }
}
