/*
 * Mutable holder for the data of one sale being billed. It covers tax and discount flags, payment
 * terms, the client, the selected SAT catalog entries, related CFDI documents and the sold
 * products. It has no logic of its own, so callers fill its properties and read them back.
 */
using System;
using System.Collections.Generic;
using eEmpresaPyME.entities.XpoDB;

namespace eEmpresaPyME.utils
{
    public class Venta
    {
        /// <summary>
        /// The constructor sets nothing, so every list and reference property starts null until a
        /// caller assigns it.
        /// </summary>
        public Venta()
        {

        }

        public List<object> ListaComplementos { get; set; }
        public List<object> ListaAdendas { get; set; }
        public int NoVenta { get; set; }
        public int Tipo { get; set; }
        //false normal, true Hospedaje, false: no se toma en cuenta en otro tipo de emp
        public bool Hospedaje { get; set; }
        /// <summary>
        /// DosMillar and CincoMillar are independent flags, and this class does not stop both from
        /// being true at once.
        /// </summary>
        public bool DosMillar { get; set; }
        public bool CincoMillar { get; set; }
        public Decimal Descuento { get; set; }
        /// <summary>
        /// DesGral and DesPorPro are separate flags beside the Descuento amount, and nothing here
        /// ties them to it or makes them exclusive.
        /// </summary>
        public bool DesGral { get; set; }
        public bool DesPorPro { get; set; }
        public string FormaDePago { get; set; }
        public string MetodoDePago { get; set; }
        public ClienteXpo ClienteXpo { get; set; }
        public string Folio { get; set; }
        public string NoAprobacion { get; set; }
        public decimal TasaIva { get; set; }
        public decimal Estimacion { get; set; }
        public decimal Amortizacion { get; set; }
        public int TipoFac { get; set; }
        public List<Auxiliares.ProductovendidoAux> ProductovendidosAux { get; set; }
        public String LeyendaPiePagina { get; set; }
        public UsuarioXpo UsuarioAutorizoCambioPrecio { get; set; }

        public pymeClient.entities.orm.ef.Cfd33.FormaPagoSat FormaPagoSat { get; set; }
        public pymeClient.entities.orm.ef.Cfd33.MetodoPagoSat MetodoPagoSat { get; set; }
        public pymeClient.entities.orm.ef.Cfd33.TipoComprobanteSat TipoComprobanteSat { get; set; }
        public pymeClient.entities.orm.ef.Cfd33.UsoCfdiSat UsuCfdiSat { get; set; }

        public string Serie { get; set; }
        /// <summary>
        /// This holds a single related document, separate from the DocumentosRelacionados list
        /// below.
        /// </summary>
        public DRATELIN.Process.CFDIProcess  CfdiRelacionado { get; set; }

        public string CodicionesDePago { get; set; }

        public List<DRATELIN.Process.CFDIProcess> DocumentosRelacionados { get; set; }

        public pymeClient.entities.orm.ef.Cfd33.TipoRelacionSat TipoRelacionSat { get; set; }

        public bool GenerarAnticipo { get; set; }

    }
}
