/*
 * Shape of a catalog row with version, revision, key, description and start date, where the end
 * date may be null.
 */
using System;

namespace pymeClient.entities.orm.ef.Cfd33
{
    public interface IVersionCatalogoSat
    {
        string Version { get; set; }
        string Revision { get; set; }
        string Clave { get; set; }
        string Descripcion { get; set; }
        DateTime FechaInicioVigenciaCatalogo { get; set; }
        DateTime? FechaFinVigenciaCatalogo { get; set; }
    }
}
