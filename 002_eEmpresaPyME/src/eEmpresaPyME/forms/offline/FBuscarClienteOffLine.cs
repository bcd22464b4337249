using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.daoLite;
using eEmpresaPyME.entities.XpoDbLite;

namespace eEmpresaPyME.forms.offline
{
    /// <summary>
    /// Busca en la copia local un cliente por RFC o nombre; ClienteSelLite queda con el elegido (null si se
    /// cierra sin elegir).
    /// </summary>
    public class FBuscarClienteOffLine : XtraForm
    {
        private readonly UnitOfWork _session;
        private TextEdit teBuscar;
        private SimpleButton sbBuscar;
        private ListBoxControl lbcResultados;

        public ClienteLiteXpo ClienteSelLite { get; private set; }

        public FBuscarClienteOffLine(UnitOfWork session)
        {
            _session = session;
            InitializeComponent();
        }

        private void Buscar()
        {
            lbcResultados.Items.Clear();
            foreach (var item in new ClienteLiteManagement().ToSelectAllByNameRfcXpo(teBuscar.Text.Trim(), _session))
                lbcResultados.Items.Add(item);
        }

        private void Seleccionar()
        {
            ClienteSelLite = lbcResultados.SelectedItem as ClienteLiteXpo;
            if (ClienteSelLite != null) Close();
        }

        private void InitializeComponent()
        {
            teBuscar = new TextEdit { Name = "teBuscar", Location = new Point(12, 12), Size = new Size(420, 24) };
            teBuscar.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) Buscar(); };
            sbBuscar = new SimpleButton { Name = "sbBuscar", Text = "Buscar", Location = new Point(440, 10), Size = new Size(120, 28) };
            sbBuscar.Click += (s, e) => Buscar();
            lbcResultados = new ListBoxControl { Name = "lbcResultados", Location = new Point(12, 46), Size = new Size(548, 260) };
            lbcResultados.DoubleClick += (s, e) => Seleccionar();
            lbcResultados.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) Seleccionar(); };
            Controls.AddRange(new Control[] { teBuscar, sbBuscar, lbcResultados });
            ClientSize = new Size(572, 318);
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Buscar cliente";
        }
    }
}
