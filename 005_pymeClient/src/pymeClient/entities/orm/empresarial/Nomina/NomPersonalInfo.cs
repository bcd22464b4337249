/*
 * Defines department, office and position records that the payroll employee points to.
 * NomDepartamento and NomPuesto implement IInterceptores and carry registration and modification
 * dates. NomOficina does neither and holds a location and coordinates instead.
 */
using System;


using pymeClient.entities;
using pymeClient.entities.orm.Interceptores;
using entities.orm.empresarial;

namespace pymeClient.entities.orm.empresarial.Nomina
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class NomDepartamento : IInterceptores
    {

        public long IdDepartamento { get; set; }
        public string Nombre { get; set; }
        public string Codigo { get; set; }
        /// <summary>
        /// SucursalRefId is nullable, so a department can exist with no branch. The id and the
        /// Sucursal reference are separate properties that the class does not keep in agreement.
        /// </summary>
        public Nullable<long> SucursalRefId { get; set; }
        public virtual Sucursal Sucursal { get; set; }
        public string Ubicacion { get; set; }
        public DateTime FechaRegistro { get; set; }
        public DateTime FechaModifico { get; set; }
        public bool IsEliminado { set; get; }
    }

    [System.Reflection.Obfuscation(Exclude = true)]
    public class NomOficina
    {
        public long IdOficina { get; set; }
        public string Nombre { get; set; }
        public string Codigo { get; set; }
        public bool IsEliminado { set; get; }
        public string Ubicacion { get; set; }
        /// <summary>
        /// Latitud and Longitud are long integers, so they carry no fractional part.
        /// </summary>
        public long Latitud { get; set; }
        public long Longitud { get; set; }
    }


    [System.Reflection.Obfuscation(Exclude = true)]
    public class NomPuesto : IInterceptores
    {
        public long IdPuesto { get; set; }
        public string Descripcion { get; set; }
        public string Categoria { get; set; }
        public int Nivel { get; set; }
        /// <summary>
        /// Nivel and Posicion are plain integers with no range enforced here; a new instance has 0
        /// for both.
        /// </summary>
        public int Posicion { get; set; }
        public DateTime FechaRegistro { get; set; }
        public DateTime FechaModifico { get; set; }
        public bool IsEliminado { set; get; }
    }

}
