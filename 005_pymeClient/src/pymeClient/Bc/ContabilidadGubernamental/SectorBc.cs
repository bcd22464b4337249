/*
 * Saves a Sector together with an Entidad, and renames the Entidad whose key equals a Sector's
 * key. Both methods return a CodeBussinessResponse and keep errors in it rather than throwing.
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
    /// Clase para el manejo de la entidad "Sector".
    /// </summary>
    public class SectorBc : CodeBussinessLogicEf<Sector, SectorDao>
    {
        /// <summary>
        /// Instancia un nuevo <see cref="pymeClient.entities.dao.ef.ContabilidadGubernamental.SectorDao"/>.
        /// </summary>
        /// <param name="entityContext"></param>
        public SectorBc(EntityContext entityContext) : base(entityContext)
        {
        }

        public SectorBc()
        {
        }

        /// <summary>
        /// Sector and Entidad are added to the same context and written by a single SaveChanges. A
        /// failure stores neither and leaves IsDone false.
        /// </summary>
        public CodeBussinessResponse ToSaveSector(Sector sector, Entidad entidad)
        {
            var codeBussinessResponse = new CodeBussinessResponse();
            try
            {
                EntityContext.Set<Sector>().Add(sector);
                EntityContext.Set<Entidad>().Add(entidad);
                EntityContext.SaveChanges();
                codeBussinessResponse.IsDone = true;
            }
            catch (DbEntityValidationException exv)
            {
                // Every validation message from every failing entity is appended after the header.
                // The header has no line break, so the first message shares its line.
                var sb = new StringBuilder();
                sb.Append("Sucedio un error en la validación de las propiedades.");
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
        /// The Sector passed in is read only for its key and name. The change lands on the Entidad
        /// matched by ClaveEntidad equal to ClaveSector. Unlike the other update methods here, this
        /// one does not switch lazy loading on.
        /// </summary>
        public CodeBussinessResponse ToUpdateSector(Sector sector)
        {
            var codeBussinessResponse = new CodeBussinessResponse();
            try
            {
                var objEntidad = EntityContext.Set<Entidad>().FirstOrDefault(x => x.ClaveEntidad.Equals(sector.ClaveSector));
                // A missing Entidad stops the method before any change, and the general catch
                // turns the message into the response.
                if(objEntidad == null) throw new Exception($"La entidad con clave[{sector.ClaveSector}] no existe.");
                objEntidad.NombreEntidad = sector.NombreSector;
                EntityContext.SaveChanges();
                codeBussinessResponse.IsDone = true;
            }
            catch (DbEntityValidationException exv)
            {
                var sb = new StringBuilder();
                sb.Append("Sucedio un error en la validación de las propiedades.");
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
                // Covers everything else, including a failed SaveChanges, and returns the
                // exception's message alongside the exception.
                codeBussinessResponse.Message = ex.Message;
                codeBussinessResponse.ExceptionReport = ex;
            }
            return codeBussinessResponse;
        }
    }
}
