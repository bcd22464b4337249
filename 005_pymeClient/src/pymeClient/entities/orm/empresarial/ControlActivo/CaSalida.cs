using System;
using System.Collections.Generic;
using System.Reflection;

using Schemas.CFDI.Version12;

using entities.orm.essentials;
using entities.orm;

using pymeClient.entities.orm.empresarial.Nomina;
using pymeClient.entities.orm.empresarial.OrdenesCompra;

using pymeClient.entities.orm.Interceptores;
using PresupuestoGobierno;



namespace pymeClient.entities.orm.empresarial.ControlActivo
{
    /// <summary>
    /// Issue of assets to a responsible employee. Each line in Detalles carries one asset and its
    /// quantity.
    /// </summary>
    [Obfuscation(Exclude =true)]
    public class CaSalida : IInterceptores
    {
        /// <summary>
        /// Lines start empty so an issue can be built up before it is saved.
        /// </summary>
        public CaSalida()
        {
            this.Detalles = new HashSet<CaDetalleSalida>();
        }

        /// <summary>
        /// IdSalida, identificador auto-incremental usado como referencia en varias tablas.
        /// </summary>
        public long IdSalida { get; set; }

        /// <summary>
        /// FechaSalida, la fecha en que se da oficialmente por hecha la salida.
        ///              no confundir con el campo hereado FechaRegistro.
        /// </summary>
        public DateTime? FechaSalida { get; set; }

        /// <summary>
        /// UiddSalida, identificador que sirve 
        /// para referencia en el documento impreso.
        /// </summary>
        public Guid UiddSalida { get; set; }

        /// <summary>
        /// CodigoSalida, el folio impreso como referencia en papel para
        /// guardar en archivos fisicos.
        /// </summary>
        public string CodigoSalida { get; set; }


        /// <summary>
        /// UsuarioRegistroRefId, el Id del usuario que registro esta salida
        /// </summary>
        public long UsuarioRegistroRefId { get; set; }
        /// <summary>
        /// Navigation for UsuarioRegistroRefId; the id alone is enough to save a new issue.
        /// </summary>
        public virtual Usuario UsuarioRegistro { get; set; }


        /// <summary>
        /// NominaReceptor es de tipo usada para estas entidades
        /// </summary>
        public long ResponsableResguardoRefId { get; set; }
        /// <summary>
        /// Required employee holding the goods in custody. The authorising employee below is
        /// optional.
        /// </summary>
        public virtual NominaReceptor ResponsableResguardo { get; set; }

        /// <summary>
        /// NominaReceptor de tipo usada para estas entidades
        /// </summary>
        public long? ResponsableAutorizaRefId { get; set; }
        public virtual NominaReceptor ResponsableAutoriza { get; set; }


        /// <summary>
        /// NomDepartamento de tipo usada para estas entidades
        /// </summary>
        public long? DepartamentoRefId { get; set; }
        public virtual NomDepartamento Departamento { get; set; }

        /// <summary>
        /// CentroTrabajo de tipo usada para estas entidades
        /// </summary>
        public long? CentroTrabajoRefId { get; set; }
        public virtual CentroTrabajo CentroTrabajo { get; set; }

        /// <summary>
        /// NoOficio, el numero de oficio con el que se mueven
        ///           a nivel operativo estos activos.
        /// </summary>
        public string NoOficio { get; set; }

        /// <summary>
        /// Custody record number, kept alongside NoOficio.
        /// </summary>
        public string NoResguardo { get; set; }

        /// <summary>
        /// MotivoSalida, que se ocupo a este nivel para migrar este valor
        ///              a todo SIE se ocupa MotivoType, no es un entero
        /// </summary>
        public MotivoType MotivoSalida { get; set; }

        /// <summary>
        /// Observaciones, cualquier texto que esta salida tenga.
        /// </summary>
        public string Observaciones { get; set; }


        /// <summary>
        /// Detalles, el objeto detalle es la relacion N:N 
        ///           entre Activo y Salida (referencia)
        /// </summary>
        public virtual ICollection<CaDetalleSalida> Detalles { get; set; }
        public DateTime FechaRegistro {get; set;}
        public DateTime FechaModifico {get; set;}
        public bool IsEliminado { get; set; }
        /// <summary>
        /// Closure flag, paired with FechaCierre, which stays null until the issue is closed.
        /// </summary>
        public bool IsCerrada {get; set;}
        public DateTime? FechaCierre {get; set;}

        /// <summary>
        /// Tipo, que se ocupo a este nivel para migrar este valor
        ///              a todo SIE se ocupa SalidaType, no es un entero
        /// </summary>
        public SalidaType Tipo { get; set; }
    }
}
