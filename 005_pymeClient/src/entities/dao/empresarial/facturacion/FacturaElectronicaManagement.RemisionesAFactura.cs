/*
 * Saves an electronic invoice built from remissions, and reads back the stored XML bytes of such
 * an invoice. The save path runs in this order: it checks the invoice, stores its comprobante
 * record to get the id, stores the XML stream, inserts the facturaelectronica row in a
 * transaction, and then links each sold product to the new comprobante id. Errors inside the
 * insert and linking steps are passed to ExceptionUtilKernel and the comprobante is purged. The
 * read method joins facturaelectronica to stream by comprobante id and returns the content bytes,
 * or null.
 */
using System;
using System.Data;
using System.Text;
using entities.dao.essentials;
using entities.orm.empresarial;
using entities.orm.empresarial.facturacion;
using brateVex.utils;
using MySql.Data.MySqlClient;
using pymeClientPerformance.utilsStandalone;
using entities.orm.essentials;

namespace entities.dao.empresarial.facturacion
{
    public partial class FacturaElectronicaManagement : brateVex.utils.Behaviour<entities.orm.empresarial.facturacion.FacturaElectronica>
    {
        /// <summary>
        /// Returns the new comprobante id on success, or 0 when the insert or product linking
        /// throws. The invoice is passed by ref, and its IdComprobante and XML.IdStream are filled
        /// in along the way. The checks below throw straight to the caller: IdComprobante must not
        /// be above 0, the client and folio need positive ids, and at least one sold product is
        /// needed.
        /// </summary>
        public long ToSaveSQLRemisionesToFactura(string connectionString, ref FacturaElectronica facturaElectronica)
        {
            entities.orm.empresarial.facturacion.TipoPago tipoPago = new entities.orm.empresarial.facturacion.TipoPago();
            pymeClient.entities.dao.empresarial.facturacion.TipoPagoManagement tpm3 = new pymeClient.entities.dao.empresarial.facturacion.TipoPagoManagement();
            long result = 0; //esto me ayuda a indicar si la trasaccion ha sido exitosa o no
            if (facturaElectronica.IdComprobante > 0) throw new Exception("Para persistir la factura electronica debe tener el id de comprobante 0");
            if (facturaElectronica.Cliente == null || facturaElectronica.Cliente.IdPersona <= 0)
                throw new Exception("La factura electronica debe tener asociada un cliente con id mayor a 0");
            if (facturaElectronica.Folio == null || facturaElectronica.Folio.IdFolio <= 0)
                throw new Exception("La factura no tiene folio o el id es menor o igual a 0");
            if (facturaElectronica.ProductosVendidos == null || facturaElectronica.ProductosVendidos.Count <= 0)
                throw new Exception("La factura debe contener algun producto de venta");

            entities.dao.empresarial.facturacion.ComprobanteManagement cm_fe = new ComprobanteManagement();
            // The invoice is saved through its Comprobante form, and the returned id becomes the
            // invoice id. That id is also the value for the Comprobante column below and the key
            // for the product links.
            entities.orm.empresarial.facturacion.Comprobante c_fe = (entities.orm.empresarial.facturacion.Comprobante)facturaElectronica;
            facturaElectronica.IdComprobante = cm_fe.ToSaveSQL(connectionString, c_fe);

            if (c_fe.IdComprobante <= 0)
                throw new Exception("No pudo persistir el objeto comprobante en factura electronica");

            //XML
            StreamManagement sm_xml = new StreamManagement();
            // The XML is stored before the insert because its IdStream is written into the XML
            // column; an id of 0 or less throws to the caller.
            facturaElectronica.XML.IdStream = sm_xml.ToSaveSQL(connectionString, facturaElectronica.XML, null, null);

            if (facturaElectronica.XML.IdStream <= 0)
                throw new Exception("No pudo persistir el objeto XML o CBB");

            MySqlCommand cmd = null;
            MySqlConnection con = null;
            StringBuilder sqlSentence = new StringBuilder();

            // Ids, amounts and flags are appended as text, while the free-text fields use @
            // parameters that are bound once the command exists.
            sqlSentence.Append(" INSERT INTO facturaelectronica( ");
            sqlSentence.Append(" Comprobante, 	Subtotal, 	Descuento, 	IVA, 	IEPS, 	RetIVA, 	RetISR, 	ImpuestoHospedaje, 	FormadePago, 	SelloDigital, 	LeyendaFactura, 	CadenaOriginal, 	IsEliminada, 	IsCancelada, 	FechaCancelacion, 	EsExenta, 	Cliente, 	Folio, 	XML, 	Tipo , LeyendasDonativos, NoOficioAutorizacionDonativo, FechaOficioAutorizacionDonativo, CedulaRFC, RegimenComposite )");
            sqlSentence.Append(" values(");
            sqlSentence.Append(facturaElectronica.IdComprobante.ToString());
            sqlSentence.Append(",");
            sqlSentence.Append(facturaElectronica.Subtotal.ToString());
            sqlSentence.Append(",");
            sqlSentence.Append(facturaElectronica.Descuento.ToString());
            sqlSentence.Append(",");
            sqlSentence.Append(facturaElectronica.IVA.ToString());
            sqlSentence.Append(",");
            sqlSentence.Append(facturaElectronica.IEPS.ToString());
            sqlSentence.Append(",");
            sqlSentence.Append(facturaElectronica.RetIVA.ToString());
            sqlSentence.Append(",");
            sqlSentence.Append(facturaElectronica.RetISR.ToString());
            sqlSentence.Append(",");
            sqlSentence.Append(facturaElectronica.ImpuestoHospedaje.ToString());
            sqlSentence.Append(",");
            sqlSentence.Append("@FormadePago"); //formadePago
            sqlSentence.Append(",");
            sqlSentence.Append("@SelloDigital");
            sqlSentence.Append(",");
            sqlSentence.Append("@LeyendaFactura");
            sqlSentence.Append(",");
            sqlSentence.Append("@CadenaOriginal");
            sqlSentence.Append(",");
            sqlSentence.Append(facturaElectronica.IsEliminada.ToString());
            sqlSentence.Append(",");
            sqlSentence.Append(facturaElectronica.IsCancelada);
            sqlSentence.Append(",");
            sqlSentence.Append(ConnectionUtil.GetDateInMysqlToString(facturaElectronica.FechaCancelacion));
            sqlSentence.Append(",");
            sqlSentence.Append(facturaElectronica.EsExenta.ToString());
            sqlSentence.Append(",");
            sqlSentence.Append(facturaElectronica.Cliente.IdPersona);
            sqlSentence.Append(",");
            // The folio was already required to have a positive id, so this branch always appends
            // the id here.
            if (facturaElectronica.Folio != null && facturaElectronica.Folio.IdFolio >= 0)
                sqlSentence.Append(facturaElectronica.Folio.IdFolio.ToString());
            else
                sqlSentence.Append("null");
            sqlSentence.Append(",");
            // XML.IdStream was checked to be above 0 after saving, so the stream id is always
            // written here as well.
            if (facturaElectronica.XML != null && facturaElectronica.XML.IdStream >= 0)
                sqlSentence.Append(facturaElectronica.XML.IdStream.ToString());
            else
                sqlSentence.Append("null");
            sqlSentence.Append(",");
            sqlSentence.Append(facturaElectronica.Tipo.ToString());
            sqlSentence.Append(" ,");
            sqlSentence.Append("@LeyendasDonativos");
            sqlSentence.Append(",");
            sqlSentence.Append(" ");
            sqlSentence.Append("@NoOficioAutorizacionDonativo");
            sqlSentence.Append(",");
            sqlSentence.Append(ConnectionUtil.GetDateInMysqlToString(facturaElectronica.FechaOficioAutorizacionDonativo));
            sqlSentence.Append(", ");
            // CedulaRFC is not checked earlier, so a null stream or a negative id writes SQL null.
            if (facturaElectronica.CedulaRFC != null && facturaElectronica.CedulaRFC.IdStream >= 0)
                sqlSentence.Append(facturaElectronica.CedulaRFC.IdStream.ToString());
            else
                sqlSentence.Append("null");

            sqlSentence.Append(", ");
            // The placeholder and the @RegimenComposite parameter further down are added under the
            // same null test; they must change together, or the command would use a parameter that
            // was never added, or the reverse.
            if (facturaElectronica.RegimenComposite != null)
                sqlSentence.Append("@RegimenComposite");
            else
                sqlSentence.Append("null");

            sqlSentence.Append(");");

            MySqlTransaction transaccion = null;

            try
            {
                con = new MySqlConnection(connectionString);
                cmd = new MySqlCommand(sqlSentence.ToString(), con);
                // Convert.ToString on a null object gives an empty string, so missing text fields
                // are stored as empty strings rather than SQL null.
                cmd.Parameters.AddWithValue("@FormadePago", Convert.ToString((object)facturaElectronica.FormadePago));
                cmd.Parameters.AddWithValue("@SelloDigital", Convert.ToString((object)facturaElectronica.SelloDigital));
                cmd.Parameters.AddWithValue("@LeyendaFactura", Convert.ToString((object)facturaElectronica.LeyendaFactura));
                cmd.Parameters.AddWithValue("@CadenaOriginal", Convert.ToString((object)facturaElectronica.CadenaOriginal));
                cmd.Parameters.AddWithValue("@LeyendasDonativos", Convert.ToString((object)facturaElectronica.LeyendasDonativos));
                cmd.Parameters.AddWithValue("@NoOficioAutorizacionDonativo", Convert.ToString((object)facturaElectronica.NoOficioAutorizacionDonativo));
                if (facturaElectronica.RegimenComposite != null)
                    cmd.Parameters.AddWithValue("@RegimenComposite", facturaElectronica.RegimenComposite.ToString());

                con.Open();
                // The transaction covers only the single insert. It is committed and set to null
                // right after, so the catch block below only rolls back when the insert itself did
                // not commit.
                transaccion = con.BeginTransaction();

                ///operacion actula
                cmd.ExecuteNonQuery();

                transaccion.Commit();
                transaccion = null;

                bool success = true;

                ProductoVendidoManagement pvm = new ProductoVendidoManagement();

                // Each sold product is linked to the new comprobante id one by one. This uses the
                // EmpresaSingleton connection string, not the connectionString argument, and runs
                // outside the committed transaction.
                foreach (ProductoVendido pv in facturaElectronica.ProductosVendidos)
                {
                    pvm.ToUpdateComprobanteProductoVendidoSQL(EmpresaSingleton.GetConnectionStringMYSQL(), facturaElectronica.IdComprobante, pv.IdProductoVendido);
                }


                if (success)
                    result = facturaElectronica.IdComprobante;
                else
                {
                    PurgaFacturaSQL(connectionString, facturaElectronica.IdComprobante);
                    result = 0;
                }

            }
            catch (Exception e)
            {
                //si no todos los elementos se han registrado extistosamente...
                //se elimina el registro de comprobante para que no queden restos
                //de la operación
                if (transaccion != null)
                    transaccion.Rollback();

                // IdComprobante was set before the try, so any failure in the try removes the
                // comprobante records saved so far.
                if (facturaElectronica.IdComprobante > 0)
                {
                    PurgaFacturaSQL(connectionString, facturaElectronica.IdComprobante);
                }
                // The exception is passed to the handler and is not rethrown here, so the method
                // returns 0 unless that handler throws.
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);

            }
            finally
            {
                // Closing in finally frees the connection whether the insert worked or failed.
                if (con != null)
                    con.Close();
            }

            return result;
        }

        /// <summary>
        /// Returns the ContentBytes of the stream that the invoice's XML column points to, for
        /// comprobante idFactura. It returns null when no row matches, when the content is DBNull,
        /// or after an error.
        /// </summary>
        public byte[] ToSelectXMLByIdFactura(string connectionString, long idFactura)
        {
            byte[] xml = null;
            Stream stream = new Stream();

            MySqlCommand cmd = null;
            MySqlConnection con = null;

            try
            {
                con = new MySqlConnection(connectionString);
                // idFactura is a long, so the joined text is only digits. The id filter is part of
                // the join condition, and invoices whose XML column has no matching stream give no
                // row.
                cmd = new MySqlCommand("SELECT s.ContentBytes FROM facturaelectronica fe INNER JOIN stream s ON fe.Comprobante = " + idFactura + " AND fe.XML = s.IdStream", con);

                con.Open();
                MySqlDataAdapter da = new MySqlDataAdapter(cmd);
                DataSet ds = new DataSet();

                da.Fill(ds);
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    // A DBNull cell is not null but its ToString is empty, so this test keeps
                    // DBNull content from reaching the byte[] cast.
                    if (ds.Tables[0].Rows[0]["ContentBytes"] != null && !ds.Tables[0].Rows[0]["ContentBytes"].ToString().Equals(string.Empty)) //si la tabla tiene al menos un elemento...
                    {
                        xml = (byte[])ds.Tables[0].Rows[0]["ContentBytes"];
                    }
                }
            }
            catch (Exception e)
            {
                // Errors go to the kernel handler, and xml keeps its null value for the caller.
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                if (con != null)
                    con.Close();
            }

            return xml;
        }

    }
}
