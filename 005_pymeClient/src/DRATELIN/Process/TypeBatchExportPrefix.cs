/*
 * Defines three comprobante categories, ComprobantesEmitidos, ComprobantesNomina and
 * ComprobantesRecibidos, with implicit values zero to two.
 */
using System.Windows.Forms;
using log4net;
using pymeClient.entities.Context;
using pymeClient.entities.orm.ef.Cfd32;
using System.Xml.Serialization;

namespace DRATELIN.Process
{
    public enum TypeBatchExportPrefix
    {
        ComprobantesEmitidos,
        ComprobantesNomina,
        ComprobantesRecibidos
    }
}
