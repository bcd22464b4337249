/*
 * Declares business classes for Ciudad, Localidad, Estado and Pais that only bind each entity type
 * to its DAO and inherit all save, update, delete and paged query logic. Their parameterless
 * constructors implicitly call the base default constructor, which builds a context from
 * EmpresaSingleton.GetConnectionStringMYSQL(). The other constructor shares a given context, which
 * Dispose on any of them will dispose.
 */
using entities.orm.essentials;
using pymeClient.entities.dao.ef.PuntoVenta;
using pymeClient.entities.Context;

namespace pymeClient.Bc.PuntoVenta
{
    public class CiudadBc :CodeBussinessLogicEf<Ciudad,CiudadDao>
    {
        public CiudadBc()
        {
            
        }

        public CiudadBc(EntityContext context) : base(context)
        {
        }
    }
    public class LocalidadBc : CodeBussinessLogicEf<Localidad, LocalidadDao>
    {
        public LocalidadBc()
        {
            
        }

        public LocalidadBc(EntityContext context)
            : base(context)
        {
        }
    }
    public class EstadoBc : CodeBussinessLogicEf<Estado, EstadoDao>
    {
        public EstadoBc()
        {
            
        }

        public EstadoBc(EntityContext context)
            : base(context)
        {
        }
    }
    public class PaisBc : CodeBussinessLogicEf<Pais, PaisDao>
    {
        public PaisBc()
        {
            
        }

        public PaisBc(EntityContext context)
            : base(context)
        {
        }
    }
}
