/*
 * Dependency record linked to a Sector and to an Administrativas entry, each through a ref id and
 * a virtual navigation property, with key, name, organism type and audit fields.
 */
using System.Reflection;
using pymeClient.entities.orm.Interceptores;

namespace PresupuestoGobierno
{
    [Obfuscation(Exclude = true)]
    public class Dependencia: IInterceptores
    {
        public long IdDependencia { get; set; }
        public long SectorRefId { get; set; }
        public virtual Sector Sector { get; set; }
        public string ClaveDependencia { get; set; }
        public string NombreDependencia { get; set; }
        public TypeTipoOrganismo TipoOrganismo { get; set; }
        public long AdministrativaRefId { get; set; }
        /// <summary>
        /// CodigoPresupuestal reads Sector.ClaveSector and Administrativa.ClaveAdministrativa
        /// through these links, so both must be loaded before that code is built.
        /// </summary>
        public virtual Administrativas Administrativa { get; set; }
        public System.DateTime FechaRegistro { get; set; }
        public System.DateTime FechaModifico { get; set; }
        public bool IsEliminado { get; set; }
    }
}
