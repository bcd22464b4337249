/*
 * Extends the CFDI processing base for policies. It can be built from raw XML bytes or from an
 * existing CFD entity. It also carries one integer count of associated policies, which callers set
 * and read.
 */
using System.Xml.XPath;
using System.Reflection;
using entities.orm.essentials;
using entities.orm.empresarial;
using entities.orm.empresarial.facturacion;
using pymeClient.BussinessObjects;


namespace DRATELIN.Process
{
    [Obfuscation(Exclude = true)]
    public class PolizaProcess : CFDIProcess
    {
        /// <summary>
        /// Starts at zero, and only the NoPolizasAsociadas setter changes it.
        /// </summary>
        private int noPolizasAsociadas;

        public PolizaProcess(byte[] xml)
            : base(xml, true, true, null,true )
        { }

        public PolizaProcess(pymeClient.entities.orm.empresarial.facturacion.CFD cfd)
            : base(cfd)
        { }

        public int NoPolizasAsociadas
        {
            get
            {
                return noPolizasAsociadas;
            }
            set
            {
                noPolizasAsociadas = value;
            }
        }
    }
}
