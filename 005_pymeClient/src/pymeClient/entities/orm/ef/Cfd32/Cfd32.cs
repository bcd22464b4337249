/*
 * Entity classes for the CFDI 3.2 area. Folio holds a series and number with a free flag and an
 * optional use date, and RegimenFiscal is a tax regime catalog row. Both carry FechaRegistro and
 * FechaModifico, whose names match the columns InterceptorCrearModificar stamps, plus an
 * IsEliminado flag.
 */
using System;
using pymeClient.utils;
using pymeClient.entities.orm.Interceptores;
using pymeClient.entities.concurrency;




namespace pymeClient.entities.orm.ef.Cfd32
{
    public class Folio : IInterceptores, IVersionedEntity
    {
        public string Serie { get; set; }

        public long Numero { get; set; }

        public bool IsLibre { get; set; }

        /// <summary>
        /// Nullable, so a folio can exist with no use date recorded.
        /// </summary>
        public DateTime? FechaUso { get; set; }

        //Concurrencia
        public Guid RowVersion { get; set; }

        //Interceptores
        public DateTime FechaRegistro { get; set; }
        public DateTime FechaModifico { get; set; }
        public bool IsEliminado { get; set; }
    }




    public class RegimenFiscal : IInterceptores
    {
        public long IdRegimenFiscal { get; set; }
        public string Clave { get; set; }
        public string Descripcion { get; set; }
        public bool AplicaPersonaFisica { get; set; }
        public bool AplicaPersonaMoral { get; set; }
        public bool IsActivoTimbradoCfdi { get; set; }
        public bool IsActivoNomina { get; set; }

        //Interceptores
        public DateTime FechaRegistro { get; set; }
        public DateTime FechaModifico { get; set; }
        public bool IsEliminado { get; set; }

        public override string ToString() { return Clave + " " + Descripcion; }
        /// <summary>
        /// Computed from Clave through EnumUtils on every read, giving a nullable c_RegimenFiscal
        /// value.
        /// </summary>
        public LandaNia.Cfdi.v33.c_RegimenFiscal? ToEnumSat33 { get { return EnumUtils<LandaNia.Cfdi.v33.c_RegimenFiscal>.FromXmlNameAttributte(Clave); } }
    }
}
