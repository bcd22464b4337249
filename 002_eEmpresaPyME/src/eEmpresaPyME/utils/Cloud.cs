/*
 * Checks network reachability and reads exchange rates from the Banxico web service, and neither
 * method lets an exception escape. HayInternet pings a host, and GetBaxicoTipoCambioWebService
 * parses the service's XML reply into two decimals passed by reference. Both report failure
 * through their bool result.
 */
using System;
using System.Net.NetworkInformation;
using System.Xml;
using String = System.String;

namespace eEmpresaPyME.utils
{
    public class Cloud
    {
        /// <summary>
        /// Only an IPStatus.Success reply returns true. Timeouts and other statuses fall through to
        /// false, and any exception from Ping, such as an unresolvable host name, is caught and
        /// also gives false.
        /// </summary>
        public static bool HayInternet(String url)
        {
            try
            {
                var myPing = new Ping();
                var reply = myPing.Send(url);
                if (reply == null)
                    return false;
                if (reply.Status == IPStatus.Success)
                    return true;
            }
            catch (System.Exception)
            {

                return false;
                
            }
            return false;
        }

        /// <summary>
        /// The first and second bm:Obs elements supply the selling and buying values. A ref
        /// argument keeps the caller's value when its attribute is null or won't parse, and any
        /// exception gives false.
        /// </summary>
        public static bool GetBaxicoTipoCambioWebService(ref decimal ValorVenta, ref decimal ValorCompra )
        {
            try
            {
                Torrivia.eEmpresaPyMEKernel.BanxicoWebService.DgieWSPortClient cliente = new Torrivia.eEmpresaPyMEKernel.BanxicoWebService.DgieWSPortClient();
                String resp = cliente.tiposDeCambioBanxico();
                var doc = new XmlDocument();
                doc.LoadXml(resp);
                
                // The element is looked up by its prefixed name, so a reply that uses another
                // prefix yields an empty list and false.
                var nodeList = doc.GetElementsByTagName("bm:Obs");
                if (nodeList.Count <= 0)
                    return false;
                var node = nodeList[0];
                if (node == null)
                    return true;
                var att = node.Attributes;
                if (att != null)
                {
                    decimal venta;
                    // The value is taken from the attribute at index 1. TryParse uses the current
                    // culture, so the decimal separator in the reply must match it.
                    if (att[1] != null && decimal.TryParse(att[1].Value, out venta))
                        ValorVenta = venta;
                }
                // If only one bm:Obs exists, the indexer returns null and the exception lands in
                // the catch. ValorVenta may already have been set when false comes back.
                att = nodeList[1].Attributes;
                if (att != null)
                {
                    decimal compra;
                    if (att[1] != null && decimal.TryParse(att[1].Value, out compra))
                        ValorCompra = compra;
                    
                }
                    
            }
            catch (System.Exception )
            {
                
                return false;
            }
            return true; 
            
        }
    }
}
