/*
 * Repository for NominaReceptor records that adds two catalogue queries over the inherited DbSet.
 * Each query returns the distinct Puesto or Departamento values. The queries are composed as
 * IQueryable, so Distinct is part of the query run when ToList executes it. Any failure is turned
 * into a null result rather than an exception.
 */
using pymeClient.entities.Context;
using Schemas.CFDI.Version12;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace pymeClient.entities.dao.Nomina12
{
    public class NominaReceptorDao : RepositoryContext<NominaReceptor>
    {
          public NominaReceptorDao()
            : base()
        {

        }

        public NominaReceptorDao(DbContext context) 
            : base(context)
        {

        }

        /// <summary>
        /// Metodo que selecciona distingo los datos de la tablas de puestos y los regresa en un lista
        /// </summary>
        /// <returns></returns>
        public List<String> ToSelectDistinctPuesto() 
        {
         // ToList runs the query. A table with no rows gives an empty list, while any exception
         // gives null, so callers must tell the two apart.
         IQueryable<string> cat;
            try
            {
                //cargar Puesto
                cat = from ta in DbSet
                       select ta.Puesto;
                //Ciclo en LINQ que devuelve solo datos distintos
                return cat.Distinct().ToList();

            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Metodo que selecciona distingo los datos de la tablas de departamento y los regresa en un lista
        /// </summary>
        /// <returns></returns>
        public List<String> ToSelectDistinctDepartamento()
        {
            // This is the same pattern for Departamento: a NULL value, if present, counts as one
            // distinct entry, and any exception returns null.
            IQueryable<string> cat;
            try
            {
                //cargar Departamento
                cat = from ta in DbSet
                      select ta.Departamento;
                //Ciclo en LINQ que devuelve solo datos distintos
                return cat.Distinct().ToList();

            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
