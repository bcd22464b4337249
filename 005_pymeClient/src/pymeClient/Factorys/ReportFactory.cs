/*
 * Builds a plain-text sales receipt for a Remision and sends it to the named printer. Header lines
 * come first: company, branch, customer, payment type, date and user. Item rows follow, then
 * totals, then a footer. Three reads use the MySQL connection string from EmpresaSingleton: the
 * company's tax regimes, the customer by IdClienteGral, and the payment type by IdTipoPago. Text
 * fields that are missing become empty strings, so each labelled line still prints with its label.
 * Nothing reaches the printer until the final PrintTicket call.
 */
using entities.dao.empresarial;
using entities.orm.empresarial;
using entities.orm.empresarial.facturacion;
using entities.orm.essentials;
using brateVex.utils;
using pymeClient.entities.dao.empresarial.facturacion;
using System;
using System.Linq;

namespace pymeClient.Factorys
{
  public class ReportFactory
  {
    /// <summary>
    /// empresa and comprobante are dereferenced without null checks, so both must be non-null;
    /// comprobante.ProductosVendidos must be non-null too, since it is enumerated.
    /// </summary>
    public static void PrintTicket(
      string impresora,
      Empresa empresa,
      Remision comprobante)
    {
      Ticket ticket = new Ticket();
      // Every field starts as "" so that the concatenations below print bare labels, such as "RFC:
      // ", when data is absent.
      string razonSocial = "";
      string calle = "";
      string numeroExterior = "";
      string colonia = "";
      string ciudad = "";
      string estado = "";
      string pais = "";
      string telefonos = "";
      string codigoPostal = "";
      string rfc = "";
      string sucursal = "";
      string sucursalCalle = "";
      string sucursalNumeroExterior = "";
      string sucursalColonia = "";
      string sucursalCiudad = "";
      string sucursalEstado = "";
      string sucursalPais = "";
      string sucursalCodigoPostal = "";
      string clienteNombre = "";
      string usuario = "";
      string clienteRfc = "";
      string regimenes = "";
      string clienteTelefono = "";
      if (!string.IsNullOrEmpty(empresa.RazonSocial))
        razonSocial = empresa.RazonSocial;
      if (!string.IsNullOrEmpty(empresa.STelefonos))
        telefonos = empresa.STelefonos;
      if (!string.IsNullOrEmpty(empresa.RFC))
        rfc = empresa.RFC;
      if (comprobante.Sucursal != null && !string.IsNullOrEmpty(comprobante.Sucursal.Nombre))
        sucursal = comprobante.Sucursal.Nombre;
      if (!string.IsNullOrEmpty(comprobante.Login))
        usuario = comprobante.Login;
      ticket.AddHeaderLine(razonSocial);
      if (empresa.Direccion != null)
      {
        if (!string.IsNullOrEmpty(empresa.Direccion.Calle))
          calle = empresa.Direccion.Calle;
        if (!string.IsNullOrEmpty(empresa.Direccion.NumeroExterior))
          numeroExterior = empresa.Direccion.NumeroExterior;
        if (!string.IsNullOrEmpty(empresa.Direccion.Colonia))
          colonia = empresa.Direccion.Colonia;
        if (empresa.Direccion.Ciudad != null && !string.IsNullOrEmpty(empresa.Direccion.Ciudad.Nombre))
          ciudad = empresa.Direccion.Ciudad.Nombre;
        if (empresa.Direccion.Estado != null && !string.IsNullOrEmpty(empresa.Direccion.Estado.Nombre))
          estado = empresa.Direccion.Estado.Nombre;
        if (empresa.Direccion.Pais != null && !string.IsNullOrEmpty(empresa.Direccion.Pais.Nombre))
          pais = empresa.Direccion.Pais.Nombre;
        if (!string.IsNullOrEmpty(empresa.Direccion.CodigoPostal))
          codigoPostal = empresa.Direccion.CodigoPostal.ToString();
        // These three address lines appear only when Direccion is set. The TEL, C.P. and RFC lines
        // below always print, and codigoPostal stays "" without a Direccion.
        ticket.AddHeaderLine(calle + " " + numeroExterior + ", Col. " + colonia);
        ticket.AddHeaderLine(ciudad + ", " + estado);
        ticket.AddHeaderLine(pais);
      }
      RegimenesFiscalesManagement fiscalesManagement = new RegimenesFiscalesManagement();
      ticket.AddHeaderLine("TEL: " + telefonos);
      ticket.AddHeaderLine("C.P.: " + codigoPostal);
      ticket.AddHeaderLine("RFC: " + rfc);
      // Each regime name is followed by a space, and the Trim below strips the trailing one. For
      // example, "A " + "B " gives "A B". With no regimes the header still gets an empty line.
      foreach (EmpresaTieneRegimenesFiscales regimenesFiscales in fiscalesManagement.ToSelectAllByIdEmpresaDesconectado(EmpresaSingleton.GetConnectionStringMYSQL(), empresa.IdEmpresa))
        regimenes += regimenesFiscales.NombreRegimenFiscal + " ";
      ticket.AddHeaderLine(regimenes.Trim());
      // "D8" left-pads the id with zeros to eight digits, so 1234 prints as "00001234".
      ticket.AddHeaderLine("No. Venta: " + comprobante.IdComprobante.ToString("D8"));
      ticket.AddHeaderLine("");
      ticket.AddHeaderLine("Suc. " + sucursal);
      // Unlike the company fields, branch fields are checked only for null, not for emptiness. A
      // null Nombre concatenates as "", so the line still prints.
      if (comprobante.Sucursal != null && comprobante.Sucursal.Direccion != null)
      {
        if (comprobante.Sucursal.Direccion.Calle != null)
          sucursalCalle = comprobante.Sucursal.Direccion.Calle;
        if (comprobante.Sucursal.Direccion.NumeroExterior != null)
          sucursalNumeroExterior = comprobante.Sucursal.Direccion.NumeroExterior;
        if (comprobante.Sucursal.Direccion.Colonia != null)
          sucursalColonia = comprobante.Sucursal.Direccion.Colonia;
        if (comprobante.Sucursal.Direccion.Ciudad != null)
          sucursalCiudad = comprobante.Sucursal.Direccion.Ciudad.Nombre;
        if (comprobante.Sucursal.Direccion.Estado != null)
          sucursalEstado = comprobante.Sucursal.Direccion.Estado.Nombre;
        if (comprobante.Sucursal.Direccion.Pais != null)
          sucursalPais = comprobante.Sucursal.Direccion.Pais.Nombre;
        if (comprobante.Sucursal.Direccion.CodigoPostal != null)
          sucursalCodigoPostal = comprobante.Sucursal.Direccion.CodigoPostal.ToString();
        ticket.AddHeaderLine("     " + sucursalCalle + " " + sucursalNumeroExterior + ", Col. " + sucursalColonia);
        ticket.AddHeaderLine("     " + sucursalCiudad + ", " + sucursalEstado);
        ticket.AddHeaderLine("     " + sucursalPais);
        ticket.AddHeaderLine("     C.P.:" + sucursalCodigoPostal);
      }
      // The company phones are repeated under the branch block, whether or not the branch has an
      // address.
      ticket.AddHeaderLine("     TEL: " + telefonos);
      ClienteManagement clienteManagement = new ClienteManagement();
      Cliente cliente = clienteManagement.ToSelectDesconectadoByIdCliente(EmpresaSingleton.GetConnectionStringMYSQL(), comprobante.IdClienteGral);
      // A null customer skips the whole CLIENTE block, including its leading blank line.
      if (cliente != null)
      {
        ticket.AddHeaderLine("");
        ticket.AddHeaderLine("CLIENTE");
        if (cliente.NombreCompleto != null)
          clienteNombre = cliente.NombreCompleto;
        ticket.AddHeaderLine(clienteNombre);
        if (cliente.RFC != null)
          clienteRfc = cliente.RFC;
        ticket.AddHeaderLine("RFC: " + clienteRfc);
        // Only the first phone in the list is shown.
        if (cliente.Telefonos != null && cliente.Telefonos.Count > 0)
          clienteTelefono = cliente.Telefonos.First<Telefono>().Numero;
        ticket.AddHeaderLine("TEL: " + clienteTelefono);
      }
      TipoPago tipoPago = new TipoPagoManagement().ToSelectDesconectadoByIdTipoPago(EmpresaSingleton.GetConnectionStringMYSQL(), comprobante.IdTipoPago);
      if (tipoPago != null)
      {
        ticket.AddHeaderLine("");
        ticket.AddHeaderLine(tipoPago.Nombre);
      }
      ticket.AddHeaderLine("");
      // Date and time use the current culture's short date and long time formats.
      ticket.AddHeaderLine("Fecha Exp. " + comprobante.FechaExpedicion.ToShortDateString() + " " + comprobante.FechaExpedicion.ToLongTimeString());
      ticket.AddHeaderLine("");
      ticket.AddHeaderLine("Le aten" + "ó: " + usuario);
      ticket.AddHeaderLine("");
      ticket.AddSubHeaderLine("");
      ticket.AddItem("", "", " ");
      Decimal totalIeps = new Decimal();
      foreach (ProductoVendido productosVendido in comprobante.ProductosVendidos)
      {
        Decimal totalProductos = productosVendido.TotalProductos;
        // The amount is recomputed from unit price times quantity, not read from the item. For
        // example, 2.5 × 10.00 gives 25.00, and "{0:0.00}" rounds each value to two decimals.
        Decimal importe = productosVendido.PrecioUnitario * totalProductos;
        ticket.AddItem("", "", " ");
        ticket.AddItem("", productosVendido.Codigo, "");
        ticket.AddItem("", productosVendido.Descripcion, "");
        string strPUnitario = string.Format("{0:0.00}", productosVendido.PrecioUnitario);
        string strImporte = string.Format("{0:0.00}", importe);
        // The item's code and description each take a row of their own, then a row carries
        // quantity, indented unit price and amount.
        ticket.AddItem(string.Format("{0:0.00}", totalProductos), "     " + strPUnitario, strImporte);
        // IEPS is summed over the items rather than read from comprobante; the sum decides below
        // whether an IEPS total appears.
        totalIeps += productosVendido.IEPS;
      }
      // Totals come from the stored comprobante values, not from the amounts computed in the loop.
      string subTotal = string.Format("{0:0.00}", comprobante.Subtotal);
      string strTotal = string.Format("{0:0.00}", comprobante.Total);
      string strDescuento = string.Format("{0:0.00}", comprobante.Descuento);
      string strIVA = string.Format("{0:0.00}", comprobante.IVA);
      string strRetIVA = string.Format("{0:0.00}", comprobante.RetIVA);
      string strRetISR = string.Format("{0:0.00}", comprobante.RetISR);
      string strISH = string.Format("{0:0.00}", comprobante.ISH);
      ticket.AddTotal("Subtotal", subTotal);
      ticket.AddTotal("Descuento", strDescuento);
      ticket.AddTotal("IVA", strIVA);
      // Subtotal, Descuento, IVA and Total always print, even at 0.00. Withheld IVA, withheld ISR,
      // ISH and IEPS print only when greater than zero.
      if (comprobante.RetIVA > 0M)
        ticket.AddTotal("Ret IVA", strRetIVA);
      if (comprobante.RetISR > 0M)
        ticket.AddTotal("Ret ISR", strRetISR);
      if (comprobante.ISH > 0M)
        ticket.AddTotal("ISH (Hospedaje)", strISH);
      if (totalIeps > 0M)
      {
        string strIEPS = string.Format("{0:0.00}", totalIeps);
        ticket.AddTotal("IEPS", strIEPS);
      }
      ticket.AddTotal("Total", strTotal);
      ticket.AddFooterLine("====================================");
      ticket.AddFooterLine("ESTE DOCUMENTO NO ES UN COMPROBANTE");
      ticket.AddFooterLine("FISCAL V" + "ÁLIDO");
      ticket.AddFooterLine("====================================");
      ticket.AddFooterLine("");
      // The general note is added only when non-empty, after an extra blank line.
      if (!string.IsNullOrEmpty(comprobante.NotaGral))
      {
        ticket.AddFooterLine("");
        ticket.AddFooterLine(comprobante.NotaGral);
      }
      // Every line must be added before this call, because it hands the finished ticket to the
      // printer named by impresora.
      ticket.PrintTicket(impresora);
    }
  }
}
