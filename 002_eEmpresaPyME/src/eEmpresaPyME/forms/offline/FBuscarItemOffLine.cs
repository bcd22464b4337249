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
    /// Busca en la copia local un producto o servicio por código o nombre; ItemSelLite queda con el elegido (null si se
    /// cierra sin elegir).
    /// </summary>
    public class FBuscarItemOffLine : XtraForm
    {
        private readonly UnitOfWork _session;
        private TextEdit teBuscar;
        private SimpleButton sbBuscar;
        private ListBoxControl lbcResultados;

        public ItemLiteXpo ItemSelLite { get; private set; }

        public FBuscarItemOffLine(UnitOfWork session)
        {
            _session = session;
            InitializeComponent();
        }

        private void Buscar()
        {
            lbcResultados.Items.Clear();
            foreach (var item in new ItemLiteManagement().ToSelectAllByString(teBuscar.Text.Trim(), _session))
                lbcResultados.Items.Add(item);
        }

        private void Seleccionar()
        {
            ItemSelLite = lbcResultados.SelectedItem as ItemLiteXpo;
            if (ItemSelLite != null) Close();
        }

        private void InitializeComponent()
        {
            teBuscar = new TextEdit { Name = "teBuscar", Location = new Point(12, 12), Size = new Size(420, 24) };
            teBuscar.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) Buscar(); };
            sbBuscar = new SimpleButton { Name = "sbBuscar", Text = "Buscar", Location = new Point(440, 10), Size = new Size(120, 28) };
            sbBuscar.Click += (s, e) => Buscar();
            lbcResultados = new ListBoxControl { Name = "lbcResultados", Location = new Point(12, 46), Size = new Size(548, 260), DisplayMember = "Nombre" };
            lbcResultados.DoubleClick += (s, e) => Seleccionar();
            lbcResultados.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) Seleccionar(); };
            Controls.AddRange(new Control[] { teBuscar, sbBuscar, lbcResultados });
            ClientSize = new Size(572, 318);
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Buscar producto o servicio";
        }
    }
}
