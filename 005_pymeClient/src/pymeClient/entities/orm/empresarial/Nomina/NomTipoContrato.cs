/*
 * Declares two small catalog records, one for contract types and one for working-day types, each
 * with an id, a description and a soft-delete flag.
 */
namespace pymeClient.entities.orm.empresarial.Nomina
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class NomTipoContrato
    {
        public long IdTipoContrato {set;get;}
        public string Descripcion { set; get; }
        public bool IsEliminado { set; get; }
    }

    [System.Reflection.Obfuscation(Exclude = true)]
    public class NomTipoJornada
    {
        public long IdTipoJornada { set; get; }
        public string Descripcion { set; get; }
        public bool IsEliminado { set; get; }
    }
}
