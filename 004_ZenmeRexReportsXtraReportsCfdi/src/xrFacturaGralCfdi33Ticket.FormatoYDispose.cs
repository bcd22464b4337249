namespace ZenmeRex.Reports.XtraReports.Cfdi {
    public partial class xrFacturaGralCfdi33Ticket : DevExpress.XtraReports.UI.XtraReport {
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>

        public string FormatoCantidades(decimal cantidad)
        {
            string resultado = string.Empty;
            resultado = DecimalExtensions.ToStringXml(cantidad, "n");
            return resultado;
        }

        public int GetValorClaveMetodoPago(string metodoPago)
        {
            int valor = 0;
            int.TryParse(metodoPago.Substring(0, 2), out valor);
            return valor;
        }

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
