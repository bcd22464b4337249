/*
 * Keeps SAT catalog lists (ClaveProdServSat, ClaveUnidadSat, FormaPagoSat and others) in static
 * lists shared by the whole process, loading each one through its own Bc object. The static
 * constructor creates one Bc and one empty list per catalog. Each public Carga method asks its
 * Bc's CheckCatalogo whether to reload, and if so a private Bind method clears the list and
 * refills it batch by batch through ToSelectAll, reporting progress to an optional
 * ReportDescription callback. Callers always get back the same list instance, so a later reload
 * changes lists they already hold.
 */
using System.Collections.Generic;
using System.Linq;
using static brateVex.utils.CustomizeTool;
using pymeClient.entities.orm.ef;
using pymeClient.entities.orm.ef.Cfd33;

namespace pymeClient.Bc.Cfd33
{
    public static class SatLoader
    {
        /// <summary>
        /// Runs once before any member is used, so every Bc and list is non-null by the time a
        /// Carga or Bind method runs. The lists created here are the only instances ever assigned,
        /// because their setters are private and nothing else in the class sets them.
        /// </summary>
        static SatLoader()
        {
            ClaveProdServSatBc = new ClaveProdServSatBc();
            ListClaveProdServSat = new List<ClaveProdServSat>();
            ClaveUnidadSatBc = new ClaveUnidadSatBc();
            ListClaveUnidadSat = new List<ClaveUnidadSat>();
            FormaPagoSatBc = new FormaPagoSatBc();
            ListFormaPagoSat = new List<FormaPagoSat>();
            ImpuestoSatBc = new ImpuestoSatBc();
            ListImpuestoSat = new List<ImpuestoSat>();
            MetodoPagoSatBc = new MetodoPagoSatBc();
            ListMetodoPagoSat = new List<MetodoPagoSat>();
            UsoCfdiSatBc = new UsoCfdiSatBc();
            ListUsoCfdiSat = new List<UsoCfdiSat>();
            TipoRelacionSatBc = new TipoRelacionSatBc();
            ListTipoRelacionSat = new List<TipoRelacionSat>();
            TipoComprobanteSatBc = new TipoComprobanteSatBc();
            ListTipoComprobanteSat = new List<TipoComprobanteSat>();
            PaisSatBc = new PaisSatBc();
            ListPaisSat = new List<PaisSat>();
            TasaCuotaSatBc = new TasaCuotaSatBc();
            ListTasaCuotaSat = new List<TasaCuotaSat>();
            TipoFactorSatBc = new TipoFactorSatBc();
            ListTipoFactorSat = new List<TipoFactorSat>();
        }

        #region ClaveProdServSat Variables/Metodos

        /// <summary>
        /// Used both to decide whether a reload is needed (CheckCatalogo) and to run the paged
        /// query (ToSelectAll).
        /// </summary>
        private static ClaveProdServSatBc ClaveProdServSatBc { get; set; }
        /// <summary>
        /// Shared cache returned by CargaClaveProdServSat. BindClaveProdServSat replaces its
        /// contents in place rather than assigning a new list.
        /// </summary>
        public static List<ClaveProdServSat> ListClaveProdServSat { get; private set; }

        /// <summary>
        /// Returns the cached list and reloads it first only when CheckCatalogo returns true.
        /// Otherwise it returns the list unchanged, which is still the empty list from the static
        /// constructor if no load has happened yet. Only this catalog passes a page size on to
        /// ToSelectAll; the default here is 3000.
        /// </summary>
        public static List<ClaveProdServSat> CargaClaveProdServSat(ReportDescription ReportDescription = null,
                                                                   int pageSize = 3000)
        {
            // The same ReportDescription is handed to CheckCatalogo as well as to the Bind step,
            // and either may receive null.
            if (ClaveProdServSatBc.CheckCatalogo(ReportDescription))
                BindClaveProdServSat(ReportDescription, pageSize);

            return ListClaveProdServSat;
        }

        #endregion

        #region ClaveUnidadSat Variables/Metodos

        private static ClaveUnidadSatBc ClaveUnidadSatBc { get; set; }
        public static List<ClaveUnidadSat> ListClaveUnidadSat { get; private set; }

        /// <summary>
        /// Same check-then-bind pattern as CargaClaveProdServSat, but with no page size, so
        /// ToSelectAll's own default applies.
        /// </summary>
        public static List<ClaveUnidadSat> CargaClaveUnidadSat(ReportDescription ReportDescription = null)
        {
            if (ClaveUnidadSatBc.CheckCatalogo(ReportDescription))
                BindClaveUnidadSat(ReportDescription);

            return ListClaveUnidadSat;
        }

        #endregion

        #region FormaPago Variables/Metodos

        private static FormaPagoSatBc FormaPagoSatBc { get; set; }
        public static List<FormaPagoSat> ListFormaPagoSat { get; private set; }

        /// <summary>
        /// The caller receives the shared list itself, so adding to or removing from it changes
        /// what every later caller sees until the next reload.
        /// </summary>
        public static List<FormaPagoSat> CargaFormaPagoSat(ReportDescription ReportDescription = null)
        {
            if (FormaPagoSatBc.CheckCatalogo(ReportDescription))
                BindFormaPagoSat(ReportDescription);

            return ListFormaPagoSat;
        }

        #endregion

        #region Impuesto Variables/Metodos

        private static ImpuestoSatBc ImpuestoSatBc { get; set; }
        public static List<ImpuestoSat> ListImpuestoSat { get; private set; }

        public static List<ImpuestoSat> CargaImpuestoSat(ReportDescription ReportDescription = null)
        {
            if (ImpuestoSatBc.CheckCatalogo(ReportDescription))
                BindImpuestoSat(ReportDescription);

            return ListImpuestoSat;
        }

        #endregion

        #region MetodoPago Variables/Metodos

        private static MetodoPagoSatBc MetodoPagoSatBc { get; set; }
        public static List<MetodoPagoSat> ListMetodoPagoSat { get; private set; }

        public static List<MetodoPagoSat> CargaMetodoPagoSat(ReportDescription ReportDescription = null)
        {
            if (MetodoPagoSatBc.CheckCatalogo(ReportDescription))
                BindMetodoPagoSat(ReportDescription);

            return ListMetodoPagoSat;
        }

        #endregion

        #region UsoCfdi Variables/Metodos

        private static UsoCfdiSatBc UsoCfdiSatBc { get; set; }
        public static List<UsoCfdiSat> ListUsoCfdiSat { get; private set; }

        public static List<UsoCfdiSat> CargaUsoCfdiSat(ReportDescription ReportDescription = null)
        {
            if (UsoCfdiSatBc.CheckCatalogo(ReportDescription))
                BindUsoCfdiSat(ReportDescription);

            return ListUsoCfdiSat;
        }

        #endregion

        #region TipoRelacionSat Variables/Metodos

        private static TipoRelacionSatBc TipoRelacionSatBc { get; set; }
        public static List<TipoRelacionSat> ListTipoRelacionSat { get; private set; }

        public static List<TipoRelacionSat> CargaTipoRelacionSat(ReportDescription ReportDescription = null)
        {
            if (TipoRelacionSatBc.CheckCatalogo(ReportDescription))
                BindTipoRelacionSat(ReportDescription);

            return ListTipoRelacionSat;
        }

        #endregion

        #region TipoComprobante Variables/Metodos

        private static TipoComprobanteSatBc TipoComprobanteSatBc { get; set; }
        public static List<TipoComprobanteSat> ListTipoComprobanteSat { get; private set; }

        /// <summary>
        /// The check-then-bind pattern again. When CheckCatalogo returns false, no query runs and
        /// the existing contents are returned.
        /// </summary>
        public static List<TipoComprobanteSat> CargaTipoComprobanteSat(ReportDescription ReportDescription = null)
        {
            if (TipoComprobanteSatBc.CheckCatalogo(ReportDescription))
                BindTipoComprobanteSat(ReportDescription);

            return ListTipoComprobanteSat;
        }
        #endregion

        #region Pais Variables/Metodos

        private static PaisSatBc PaisSatBc { get; set; }
        /// <summary>
        /// Refilled only by BindPaisSat, which clears it before loading rows matched by Version
        /// "1.0" and Revision "0".
        /// </summary>
        public static List<PaisSat> ListPaisSat { get; private set; }

        #endregion

        #region TasaCuota Variables/Metodos

        private static TasaCuotaSatBc TasaCuotaSatBc { get; set; }
        public static List<TasaCuotaSat> ListTasaCuotaSat { get; private set; }

        /// <summary>
        /// Unlike the other Carga methods, this one never consults CheckCatalogo. Every call clears
        /// and reloads the list, so each call costs a full query, and any list a caller already
        /// holds is emptied and then refilled.
        /// </summary>
        public static List<TasaCuotaSat> CargaTasaCuotaSat(ReportDescription ReportDescription = null)
        {
            BindTasaCuotaSat(ReportDescription);
            return ListTasaCuotaSat;
        }

        #endregion

        #region TipoFactor Variables/Metodos

        private static TipoFactorSatBc TipoFactorSatBc { get; set; }
        public static List<TipoFactorSat> ListTipoFactorSat { get; private set; }

        /// <summary>
        /// Follows the conditional pattern, unlike CargaTasaCuotaSat just above, so repeated calls
        /// reuse the cached rows while CheckCatalogo returns false.
        /// </summary>
        public static List<TipoFactorSat> CargaTipoFactorSat(ReportDescription ReportDescription = null)
        {
            if (TipoFactorSatBc.CheckCatalogo(ReportDescription))
                BindTipoFactorSat(ReportDescription);

            return ListTipoFactorSat;
        }

        #endregion

        #region Metodos Privado
        /// <summary>
        /// Clears the cached list, then lets ToSelectAll feed it in batches through the callback,
        /// with c =&gt; c.IdClaveProdServSat as the first argument. The last lambda compares
        /// Version with "1.0" and Revision with "2" using C# string equality, which is exact and
        /// ordinal, so a stored Revision of "2.0" would not match.
        /// </summary>
        private static void BindClaveProdServSat(ReportDescription ReportDescription = null, int pageSize = 3000)
        {
            // Clearing first stops a reload from duplicating rows, because the callback only ever
            // appends.
            ListClaveProdServSat.Clear();
            // The callback receives porcent and totalRows from ToSelectAll and only reads them;
            // breakBind is passed by reference but this lambda leaves it as given.
            ClaveProdServSatBc.ToSelectAll(
                c => c.IdClaveProdServSat,
                (float porcent, IEnumerable<ClaveProdServSat> dataSource,
                    ref bool breakBind, ref int totalRows) =>
                {
                    // After this append, Count is the running total of rows received so far, which
                    // the progress text reports against totalRows.
                    ListClaveProdServSat.AddRange(dataSource);
                    // For example, if batches hold 3000 rows and totalRows is 7000, the second
                    // call reports "Productos: 6000/7000 (p)%", where p is the porcent ToSelectAll
                    // supplied. The percent sign follows the closing parenthesis. Nothing is
                    // reported when no reporter was given.
                    if (ReportDescription != null) ReportDescription(string.Format("Productos: {0}/{1} ({2})%",
                        ListClaveProdServSat.Count, totalRows, porcent));
                },
                c => c.Version == "1.0" && c.Revision == "2", false, pageSize);
        }

        /// <summary>
        /// Same clear-then-append flow for ClaveUnidadSat, matching Version "2.0" and Revision "0".
        /// No page size is passed, so paging follows ToSelectAll's default.
        /// </summary>
        private static void BindClaveUnidadSat(ReportDescription ReportDescription = null)
        {
            ListClaveUnidadSat.Clear();
            ClaveUnidadSatBc.ToSelectAll(c => c.IdClaveUnidadSat, (float porcent, IEnumerable<ClaveUnidadSat> dataSource,
                                                                   ref bool breakBind, ref int totalRows) =>
                {
                    ListClaveUnidadSat.AddRange(dataSource);
                    // Progress is counted from the list's own Count, so it is correct only because
                    // the list was cleared at the start of this method.
                    if (ReportDescription != null) ReportDescription(string.Format("Unidades de Medida: {0}/{1} ({2})%",
                        ListClaveUnidadSat.Count, totalRows, porcent));
                },
                c => c.Version == "2.0" && c.Revision == "0");
        }

        /// <summary>
        /// Same flow for FormaPagoSat, matching rows with Version "1.0" and Revision "0".
        /// </summary>
        private static void BindFormaPagoSat(ReportDescription ReportDescription = null)
        {
            ListFormaPagoSat.Clear();
            FormaPagoSatBc.ToSelectAll(c => c.IdFormaPagoSat, (float porcent, IEnumerable<FormaPagoSat> dataSource,
                                                               ref bool breakBind, ref int totalRows) =>
                {
                    ListFormaPagoSat.AddRange(dataSource);
                    if (ReportDescription != null) ReportDescription(string.Format("Formas de Pago: {0}/{1} ({2})%",
                        ListFormaPagoSat.Count, totalRows, porcent));
                },
                c => c.Version == "1.0" && c.Revision == "0");
        }

        /// <summary>
        /// Same flow for ImpuestoSat with Version "1.0" and Revision "0". The progress label reads
        /// "Impuesto".
        /// </summary>
        private static void BindImpuestoSat(ReportDescription ReportDescription = null)
        {
            ListImpuestoSat.Clear();
            ImpuestoSatBc.ToSelectAll(c => c.IdImpuestoSat, (float porcent, IEnumerable<ImpuestoSat> dataSource,
                                                             ref bool breakBind, ref int totalRows) =>
                {
                    ListImpuestoSat.AddRange(dataSource);
                    if (ReportDescription != null) ReportDescription(string.Format("Impuesto: {0}/{1} ({2})%",
                        ListImpuestoSat.Count, totalRows, porcent));
                },
                c => c.Version == "1.0" && c.Revision == "0");
        }

        /// <summary>
        /// Same flow for MetodoPagoSat. Its filter requires Version "2.0", not "1.0", with Revision
        /// "0".
        /// </summary>
        private static void BindMetodoPagoSat(ReportDescription ReportDescription = null)
        {
            ListMetodoPagoSat.Clear();
            MetodoPagoSatBc.ToSelectAll(c => c.IdMetodoPagoSat, (float porcent, IEnumerable<MetodoPagoSat> dataSource,
                                                                 ref bool breakBind, ref int totalRows) =>
                {
                    ListMetodoPagoSat.AddRange(dataSource);
                    if (ReportDescription != null) ReportDescription(string.Format("Metodo Pago Sat: {0}/{1} ({2})%",
                        ListMetodoPagoSat.Count, totalRows, porcent));
                },
                c => c.Version == "2.0" && c.Revision == "0");
        }

        /// <summary>
        /// Same flow for UsoCfdiSat, matching Version "1.0" and Revision "0".
        /// </summary>
        private static void BindUsoCfdiSat(ReportDescription ReportDescription = null)
        {
            ListUsoCfdiSat.Clear();
            UsoCfdiSatBc.ToSelectAll(c => c.IdUsoCfdiSat, (float porcent, IEnumerable<UsoCfdiSat> dataSource,
                                                           ref bool breakBind, ref int totalRows) =>
                {
                    ListUsoCfdiSat.AddRange(dataSource);
                    if (ReportDescription != null) ReportDescription(string.Format("Uso Cfdi Sat: {0}/{1} ({2})%",
                        ListUsoCfdiSat.Count, totalRows, porcent));
                },
                c => c.Version == "1.0" && c.Revision == "0");
        }

        /// <summary>
        /// Same flow for TipoRelacionSat, matching Version "2.0" and Revision "0".
        /// </summary>
        private static void BindTipoRelacionSat(ReportDescription ReportDescription = null)
        {
            ListTipoRelacionSat.Clear();
            TipoRelacionSatBc.ToSelectAll(c => c.IdTipoRelacionSat, (float porcent, IEnumerable<TipoRelacionSat> dataSource,
                                                                     ref bool breakBind, ref int totalRows) =>
                {
                    ListTipoRelacionSat.AddRange(dataSource);
                    if (ReportDescription != null) ReportDescription(string.Format("Tipo Relacion Sat: {0}/{1} ({2})%",
                        ListTipoRelacionSat.Count, totalRows, porcent));
                },
                c => c.Version == "2.0" && c.Revision == "0");
        }

        /// <summary>
        /// Same flow for TipoComprobanteSat. The filter requires Revision "3" with Version "1.0",
        /// so rows from other revisions are left out of the list.
        /// </summary>
        private static void BindTipoComprobanteSat(ReportDescription ReportDescription = null)
        {
            ListTipoComprobanteSat.Clear();
            TipoComprobanteSatBc.ToSelectAll(c => c.IdTipoComprobanteSat, (float porcent, IEnumerable<TipoComprobanteSat> dataSource,
                                                                           ref bool breakBind, ref int totalRows) =>
                {
                    ListTipoComprobanteSat.AddRange(dataSource);
                    if (ReportDescription != null) ReportDescription(string.Format("Tipo Comprobante Sat: {0}/{1} ({2})%",
                        ListTipoComprobanteSat.Count, totalRows, porcent));
                },
                c => c.Version == "1.0" && c.Revision == "3");
        }

        /// <summary>
        /// Same flow for PaisSat, matching Version "1.0" and Revision "0". It fills ListPaisSat
        /// with the label "Pais Sat".
        /// </summary>
        private static void BindPaisSat(ReportDescription ReportDescription = null)
        {
            ListPaisSat.Clear();
            PaisSatBc.ToSelectAll(c => c.IdPaisSat, (float porcent, IEnumerable<PaisSat> dataSource,
                                                     ref bool breakBind, ref int totalRows) =>
                {
                    ListPaisSat.AddRange(dataSource);
                    if (ReportDescription != null) ReportDescription(string.Format("Pais Sat: {0}/{1} ({2})%",
                        ListPaisSat.Count, totalRows, porcent));
                },
                c => c.Version == "1.0" && c.Revision == "0");
        }

        /// <summary>
        /// Same flow for TasaCuotaSat, matching Version "1.0" and Revision "1". Because
        /// CargaTasaCuotaSat calls this unconditionally, this query runs on every call to it.
        /// </summary>
        private static void BindTasaCuotaSat(ReportDescription ReportDescription = null)
        {
            ListTasaCuotaSat.Clear();
            TasaCuotaSatBc.ToSelectAll(c => c.IdTasaCuotaSat, (float porcent, IEnumerable<TasaCuotaSat> dataSource,
                                                               ref bool breakBind, ref int totalRows) =>
                {
                    ListTasaCuotaSat.AddRange(dataSource);
                    if (ReportDescription != null) ReportDescription(string.Format("Tasa Sat: {0}/{1} ({2})%",
                        ListTasaCuotaSat.Count, totalRows, porcent));
                },
                c => c.Version == "1.0" && c.Revision == "1");
        }

        /// <summary>
        /// Same flow for TipoFactorSat, matching Version "1.0" and Revision "0".
        /// </summary>
        private static void BindTipoFactorSat(ReportDescription ReportDescription = null)
        {
            ListTipoFactorSat.Clear();
            TipoFactorSatBc.ToSelectAll(c => c.IdTipoFactorSat, (float porcent, IEnumerable<TipoFactorSat> dataSource,
                                                                 ref bool breakBind, ref int totalRows) =>
                {
                    ListTipoFactorSat.AddRange(dataSource);
                    if (ReportDescription != null) ReportDescription(string.Format("Tipo Factor Sat: {0}/{1} ({2})%",
                        ListTipoFactorSat.Count, totalRows, porcent));
                },
                c => c.Version == "1.0" && c.Revision == "0");
        }

        /// <summary>
        /// Writes the given description to standard output as one line. Its single string parameter
        /// has the same shape as the ReportDescription calls in the callbacks above.
        /// </summary>
        private static void ReportConsole(string descripcion) { System.Console.WriteLine(descripcion); }
        #endregion
    }
}
