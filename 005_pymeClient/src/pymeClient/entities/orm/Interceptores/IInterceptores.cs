/*
 * Fields an entity exposes: a registration date, a modification date and a boolean deletion flag.
 */
using System;

namespace pymeClient.entities.orm.Interceptores
{
    public interface IInterceptores
    {
        DateTime FechaRegistro { get; set; }
        DateTime FechaModifico { get; set; }
        bool IsEliminado { get; set; }
    }
}
