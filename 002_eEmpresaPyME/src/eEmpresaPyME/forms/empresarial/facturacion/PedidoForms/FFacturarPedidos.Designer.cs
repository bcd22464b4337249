using System;
using eEmpresaPyME.utils;
using static eEmpresaPyME.utils.Auxiliares;

namespace eEmpresaPyME.forms.empresarial.facturacion.PedidoForms {
	public partial class FFacturarPedidos : DevExpress.XtraEditors.XtraForm {
	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
	protected override void Dispose(bool disposing) {
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void GvProductosCellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
		var p = gvProductos.GetFocusedRow() as ProductovendidoAux;
		if (p == null)
			return;
		if (p.TotalProductos <= 0)
			p.TotalProductos = 1;
		p.Importe = p.TotalProductos*p.PrecioUnitario;
		p.IVA = p.TotalProductos*((p.PrecioUnitario*p.TasaIva)/100);
		if (string.IsNullOrEmpty(p.Descripcion))
			p.Descripcion = p.Nombre;

		gvProductos.RefreshData();
		gvProductos.RefreshData();
		RealizarCuentas();
		sbAgrega.Focus();
	}

	
	private void Totales_ValueChanged(object sender, EventArgs e) {
		if (_realizandoCuentas) return;
		seRetIsr.DoValidate();
		if (seRetIsr.Value < 0) seRetIsr.Value = _retIsr = 0;
		seRetIva.DoValidate();
		if (seRetIva.Value < 0) seRetIva.Value = _retIva = 0;
		seDesc.DoValidate();
		if (seDesc.Value < 0) seDesc.Value = _descuento = 0;
		seSubtotal.DoValidate();
		if (seSubtotal.Value < 0) seSubtotal.Value = _subtotal = 0;
		seIva.DoValidate();
		if (seIva.Value < 0) seIva.Value = _iva = 0;

		_total = _subtotal + _iva + _hospedaje + _dTotalIeps - _descuento - _dos - _cinco - _retIsr - _retIva;
		teTotal.Value = _total = decimal.Parse(_total.ToString(Config.PrecisionDecimales, Config.RedondeoDecimales, Config.TruncarDecimales));
	}

	private void seEstimacion_EditValueChanged(object sender, EventArgs e) {
		if (_realizandoCuentas) return;
		RealizarCuentas();
	}

	private void seAmortizacion_EditValueChanged(object sender, EventArgs e) {
		if (_realizandoCuentas) return;
		RealizarCuentas();
	}
	}
}
