/*
 * Read-only detail of one payment. The caller assigns abo, and on Load the form fills a memo with
 * the payment data. It then adds one line for each sale note the payment was applied to, queried
 * from AbonoRemisionXpo in the given session.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.XpoDB;

namespace eEmpresaPyME.forms.empresarial
{
    /// <summary>
    /// Detalles de un abono (solo lectura): cliente, monto, deuda antes del abono, quién lo hizo y dónde, su cancelación
    /// y las notas de venta a las que se aplicó. El abono se asigna en abo antes de mostrarla.
    /// </summary>
    public class FVerRepAbonos : XtraForm
    {
        private readonly UnitOfWork _session;
        private MemoEdit meDatos;

        /// <summary>
        /// Must be set before the form is shown, because Mostrar reads it on Load without a null
        /// check.
        /// </summary>
        public AbonoXpo abo;

        public FVerRepAbonos(UnitOfWork session, UsuarioXpo usuario)
        {
            InitializeComponent();
            _session = session;
            // Deferred to Load because abo is assigned after construction.
            Load += (s, e) => Mostrar();
        }

        private void Mostrar()
        {
            Text = "Abono " + abo.IdAbono;
            // Links are matched by payment id and include cancelled ones. Cancelled links are
            // marked in the text rather than left out.
            var remisiones = new XPCollection<AbonoRemisionXpo>(_session, new DevExpress.Xpo.Query<AbonoRemisionXpo>(_session).TransformExpression(x => x.Abonoo.IdAbono == abo.IdAbono)).ToList();
            // For example, a payment applied to notes 15 and 18 adds lines such as "Nota 15: " and
            // "Nota 18: ", each followed by its amount in currency format, after the header lines.
            meDatos.Text = string.Join("\r\n", new[]
            {
                "Cliente: " + (abo.Clientee != null ? abo.Clientee.NombreCompleto : string.Empty),
                "Fecha: " + abo.Fecha.ToString("dd/MM/yyyy HH:mm:ss"),
                "Monto: " + abo.Monto.ToString("c2"),
                "Deuda antes del abono: " + abo.DeudaCliente.ToString("c2"),
                "Aplicado a deuda inicial: " + abo.AbonoDeudaInicial.ToString("c2"),
                "Descripción: " + abo.DescPago,
                "Usuario: " + (abo.Usuario != null ? abo.Usuario.NombreCompleto : string.Empty),
                "Sucursal: " + (abo.Sucursal != null ? abo.Sucursal.Nombre : string.Empty),
                abo.IsCancelado ? "CANCELADO el " + abo.FechaCan.ToString("dd/MM/yyyy HH:mm") + " por " + (abo.UsuCan != null ? abo.UsuCan.NombreCompleto : string.Empty) : "Vigente",
                "Notas de venta abonadas:"
            }.Concat(remisiones.Select(r => "   Nota " + r.Remisionn.IdComprobante + ": " + r.Monto.ToString("c2") + (r.IsCancelado ? " (cancelado)" : string.Empty))));
        }

        private void InitializeComponent()
        {
            meDatos = new MemoEdit();
            SuspendLayout();
            meDatos.Dock = DockStyle.Fill;
            meDatos.Name = "meDatos";
            meDatos.Properties.ReadOnly = true;
            ClientSize = new System.Drawing.Size(520, 320);
            Controls.Add(meDatos);
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            Name = "FVerRepAbonos";
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }
    }
}
