namespace ZenmeRex.Reports.XtraReports.Cfdi.Drarorix
{
    partial class xrFacturaGralCfdi33SAP
    {
        public string FormatoCantidades(decimal cantidad)
        {
            string vlValor = string.Empty;
            vlValor = cantidad.ToStringXml("n");
            return vlValor;
        }

        public int GetValorClaveMetodoPago(string metodoPago)
        {
            var vlValor = 0;
            int.TryParse(metodoPago.Substring(0, 2), out vlValor);
            return vlValor;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }        
    }
}
