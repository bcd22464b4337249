/*
 * Maintains Organizacion data together with its matching Organismo and Dependencia rows.
 * ToGuardarOrganizacion checks the organism type, reuses the Dependencia with the same key or
 * builds a new one, and builds the Organismo. It then calls ToSaveOrganizacion to store the
 * Organizacion and Organismo. ToUpdateOrganizacion renames the Dependencia and Organismo found by
 * the Organizacion's keys and relinks the Organismo. Every public method reports failures through
 * a CodeBussinessResponse rather than throwing.
 */
using System;
using System.Linq;
using System.Text;
using pymeClient.entities.dao.ef.ContabilidadGubernamental;
using PresupuestoGobierno;
using pymeClient.entities.Context;
using System.Data.Entity.Validation;

namespace pymeClient.Bc.ContabilidadGubernamental
{
    /// <summary>
    /// Clase para el manejo de la entidad "Organizacion".
    /// </summary>
    public class OrganizacionBc : CodeBussinessLogicEf<Organizacion, OrganizacionDao>
    {
        /// <summary>
        /// Instancia un nuevo <see cref="pymeClient.entities.dao.ef.ContabilidadGubernamental.OrganizacionDao"/>.
        /// </summary>
        /// <param name="context"></param>
        public OrganizacionBc(EntityContext context) : base(context)
        {
        }
        public OrganizacionBc()
        {
        }

        /// <summary>
        /// Organizacion and Organismo are added to one context and saved by one SaveChanges. When
        /// the Organismo carries a new Dependencia through its navigation property, that
        /// Dependencia is inserted in the same save.
        /// </summary>
        public CodeBussinessResponse ToSaveOrganizacion(Organizacion organizacion, Organismo organismo)
        {
            var codeBussinessResponse = new CodeBussinessResponse();
            try
            {
                EntityContext.Set<Organizacion>().Add(organizacion);
                EntityContext.Set<Organismo>().Add(organismo);
                EntityContext.SaveChanges();
                codeBussinessResponse.IsDone = true;
            }
            catch (DbEntityValidationException exv)
            {
                // Gathers the message of every property that failed validation in any entity. The
                // header has no line break, so the first message joins its line.
                var sb = new StringBuilder();
                sb.Append("Sucedio un error en la validacion de las propiedades.");
                foreach (DbEntityValidationResult validationErrors in exv.EntityValidationErrors)
                {
                    foreach (DbValidationError validationError in validationErrors.ValidationErrors)
                        sb.AppendLine(validationError.ErrorMessage);
                }
                codeBussinessResponse.Message = sb.ToString();
                codeBussinessResponse.ExceptionReport = exv;
            }
            catch (Exception ex)
            {
                codeBussinessResponse.Message = ex.Message;
                codeBussinessResponse.ExceptionReport = ex;
            }
            return codeBussinessResponse;
        }

        /// <summary>
        /// Both lookups use the keys exposed by the Organizacion. The two renames and the relink
        /// are written by a single SaveChanges, so they commit together.
        /// </summary>
        public CodeBussinessResponse ToUpdateOrganizacion(Organizacion organizacion)
        {
            var codeBussinessResponse = new CodeBussinessResponse();
            try
            {
                EntityContext.Configuration.LazyLoadingEnabled = true;
                var dependencia = EntityContext.Set<Dependencia>()
                    .FirstOrDefault(x => x.ClaveDependencia.Equals(organizacion.GetClaveDependencia));
                // If the Dependencia is missing, the method stops before touching the Organismo,
                // and the thrown message is returned through the general catch.
                if(dependencia == null) throw new Exception($"La dependencia con clave[{organizacion.GetClaveDependencia}] no existe.");
                dependencia.NombreDependencia = organizacion.NombreOrganizacion;
                var organismo = EntityContext.Set<Organismo>()
                    .FirstOrDefault(x => x.ClaveOrganismo.Equals(organizacion.GetClaveOrganismo));
                if(organismo == null) throw new Exception($"El organismo con clave[{organizacion.GetClaveOrganismo}] no existe.");
                organismo.NombreOrganismo = organizacion.NombreOrganizacion;
                // Points the Organismo at the Dependencia just found. If the Organizacion's
                // dependency key differs from the current link, the Organismo moves under that
                // Dependencia.
                organismo.DependenciaRefId = dependencia.IdDependencia;
                EntityContext.SaveChanges();
                codeBussinessResponse.IsDone = true;
            }
            catch (DbEntityValidationException exv)
            {
                var sb = new StringBuilder();
                sb.Append("Sucedio un error en la validacion de las propiedades.");
                foreach (DbEntityValidationResult validationErrors in exv.EntityValidationErrors)
                {
                    foreach (DbValidationError validationError in validationErrors.ValidationErrors)
                        sb.AppendLine(validationError.ErrorMessage);
                }
                codeBussinessResponse.Message = sb.ToString();
                codeBussinessResponse.ExceptionReport = exv;
            }
            catch (Exception ex)
            {
                codeBussinessResponse.Message = ex.Message;
                codeBussinessResponse.ExceptionReport = ex;
            }
            return codeBussinessResponse;
        }

        /// <summary>
        /// Only new objects are built here; the write itself is delegated to ToSaveOrganizacion,
        /// whose response is returned unchanged when no earlier step fails. sector and
        /// administrativas are read only when no Dependencia with the key is found.
        /// </summary>
        public CodeBussinessResponse ToGuardarOrganizacion(Organizacion organizacion, Sector sector, Administrativas administrativas)
        {
            var codeBussinessResponse = new CodeBussinessResponse();
            try
            {
                // Enum.Parse accepts a member name or a numeric string and throws for other text
                // or for null. That exception becomes the response message through the general
                // catch.
                var tipoOrganismo = (TypeTipoOrganismo) Enum.Parse(typeof(TypeTipoOrganismo), organizacion.GetClaveTipoOrganismo);
                // NA parses successfully but is still rejected, so the caller gets the size-tagged
                // message and nothing is saved.
                if (tipoOrganismo == TypeTipoOrganismo.NA)
                {
                    throw new Exception($"<size=12>El tipo de organismo con clave:{organizacion.GetClaveTipoOrganismo}. No existe.</size>");

                }
                var objDependencia = new DependenciaBc(EntityContext)
                    .ToSelect(x => x.ClaveDependencia.Equals(organizacion.GetClaveDependencia));
                if (objDependencia == null)
                {
                    objDependencia = new Dependencia{
                        NombreDependencia = organizacion.NombreOrganizacion,
                        ClaveDependencia = organizacion.GetClaveDependencia,
                        SectorRefId = sector.IdSector,
                        AdministrativaRefId = administrativas.IdAdministrativa,
                    };
                }

                var objOrganismo = new Organismo
                {
                    ClaveOrganismo = organizacion.GetClaveOrganismo,
                    NombreOrganismo = organizacion.NombreOrganizacion,
                };

                // A Dependencia built above still has IdDependencia 0, so it is attached through
                // the navigation property and inserted with the Organismo. An existing one with,
                // say, IdDependencia 7 is linked only by setting DependenciaRefId to 7.
                if (objDependencia.IdDependencia <= 0)
                    objOrganismo.Dependencia = objDependencia;
                else
                    objOrganismo.DependenciaRefId = objDependencia.IdDependencia;

                // ToSaveOrganizacion catches its own exceptions. The catches below therefore
                // handle failures from the parse, the NA check and the dependency lookup.
                codeBussinessResponse = ToSaveOrganizacion(organizacion , objOrganismo );

            }
            catch (DbEntityValidationException exv)
            {
                var sb = new StringBuilder();
                sb.Append("Sucedio un error en la validacion de las propiedades.");
                foreach (var validationErrors in exv.EntityValidationErrors)
                {
                    foreach (var validationError in validationErrors.ValidationErrors)
                        sb.AppendLine(validationError.ErrorMessage);
                }
                codeBussinessResponse.Message = sb.ToString();
                codeBussinessResponse.ExceptionReport = exv;
            }
            catch (Exception ex)
            {
                codeBussinessResponse.Message = ex.Message;
                codeBussinessResponse.ExceptionReport = ex;
            }
            return codeBussinessResponse;
        }
    }
}
