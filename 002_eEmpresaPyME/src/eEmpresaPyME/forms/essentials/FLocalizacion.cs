/*
 * Maintains a four-level location catalogue of countries, states, municipalities/delegations and
 * localities, each shown in its own DevExpress grid with an add/edit row beneath it. On load and
 * on reload, WorkerInicial opens or reuses an XPO UnitOfWork, reads the logged user and all four
 * lists, and binds them to the grids and to the parent lookups, parents first. Each save button
 * sets the operation code `_id` and starts WorkerGuardaEdita, which validates the input, checks
 * for duplicate names through the DAO classes and saves in the shared session. Its completion
 * handler then refreshes the grids and lookups, or reopens the group for correction. The grids'
 * edit buttons load a row into the editors and may first require authorization through FAutoriza.
 * The workers and the handlers share the lists, the selected entities, `_id`, `valido` and
 * `_errorworker`, and the workers send every screen update through mpbCarga.Invoke.
 */
namespace eEmpresaPyME.forms.essentials {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using DevExpress.XtraEditors;
    using DevExpress.Xpo;
    using eEmpresaPyME.entities.orm.empresarial;

    /// <summary>
    /// The control fields built by InitializeComponent are declared at the end of the class. The
    /// fields just below hold the loaded catalogues and the editing state that the background
    /// workers and the event handlers read and write.
    /// </summary>
    public class FLocalizacion : XtraForm {
        #region Miembros

        /// <summary>
        /// Countries loaded by WorkerInicialDoWork and bound to gridcontrolPais, cbPais and
        /// ribePaises. Saving a new country appends it here. Cases 3 and 4 of the save worker
        /// search this list for the id chosen in cbPais, so a country missing from it cannot be
        /// used as a parent. It stays null until the first load assigns it.
        /// </summary>
        List<NominaKernel.entities.orm.Pais> _listaPaises;
        /// <summary>
        /// States from the last load plus any added since. Cases 5 and 6 look up the parent state
        /// here by the id chosen in cbEstado.
        /// </summary>
        List<NominaKernel.entities.orm.Estado> _listaEstados;
        /// <summary>
        /// Municipalities/delegations from the last load plus any added since. Cases 7 and 8 look
        /// up the parent here by the id chosen in cbMunDel.
        /// </summary>
        List<NominaKernel.entities.orm.Ciudad> _listaCiudades;
        /// <summary>
        /// Unlike the other three lists, this one starts as an empty list instead of null. The
        /// initial load replaces it.
        /// </summary>
        List<NominaKernel.entities.orm.Localidad> _listaLocalidad = new List<NominaKernel.entities.orm.Localidad>();
        /// <summary>
        /// The unit of work shared by every DAO call, every new entity and the FAutoriza dialog.
        /// WorkerInicialDoWork creates it only when it is null or disconnected, so a reload keeps
        /// working on the same session and the same entity instances.
        /// </summary>
        UnitOfWork _session;
        /// <summary>
        /// A non-null value puts the country row into edit mode: SbAgregarPaisClick then picks
        /// operation 2 instead of 1. RibeEditarPaisButtonClick sets it and Limpia clears it. The
        /// three fields below do the same for their own levels.
        /// </summary>
        NominaKernel.entities.orm.Pais _paisseleccionado;
        NominaKernel.entities.orm.Estado _estadoseleccionado;
        NominaKernel.entities.orm.Ciudad _ciudadseleccionado;
        NominaKernel.entities.orm.Localidad _localseleccionado;
        /// <summary>
        /// Loaded by key from the session during the initial load. The edit handlers search its
        /// Perfil.Permisos for the edit permission key before deciding whether to ask for
        /// authorization.
        /// </summary>
        eEmpresaPyME.entities.XpoDB.UsuarioXpo _usuarioLogeado;

        /// <summary>
        /// Operation code read by both WorkerGuardaEdita handlers. 1 and 2 add or edit a country, 3
        /// and 4 a state, 5 and 6 a municipality/delegation, and 7 and 8 a locality. Odd codes
        /// create and even codes edit the selected row. Any other value runs no case.
        /// </summary>
        int _id;
        /// <summary>
        /// The result of the last save run. DoWork sets it to false first and sets it to true only
        /// after a successful save. WorkerGuardaEditaRunWorkerCompleted reads it to choose between
        /// refreshing the screen and reopening the group for correction.
        /// </summary>
        bool valido = false;
        /// <summary>
        /// Set when a worker caught an exception. Each Inicia method resets it before starting its
        /// worker, and the completion handlers test it first.
        /// </summary>
        bool _errorworker;
        #endregion

        #region Constructores

        /// <summary>
        /// Constructor por omisión del formulario de Localización
        /// </summary>
        public FLocalizacion() {
            // Builds every control and wires the Load, KeyDown and FormClosing events and both
            // workers' events. The designer code sits at the end of this class.
            this.InitializeComponent();
        } 

        #endregion

        #region Eventos de los componentes

        void FLocalizacionLoad(object sender, EventArgs e) {
            // Maximizes the form at load time as well, on top of the designer's WindowState
            // setting.
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            // The cancel buttons stay hidden until an edit handler or a failed add shows them.
            lcsbCancelarPais.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lcsbCancelarEstado.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lcsbCancelarCiudad.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lcsbCancelarLocalidad.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // Starts the first catalogue load. The groups remain disabled until
            // WorkerInicialRunWorkerCompleted calls Habilita.
            this.IniciaWorker();
        }

        /// <summary>
        /// Undoes Deshabilitar once a worker has finished: it hides the progress bar, shows the
        /// reload button and enables all four groups. Because it enables every group, groups locked
        /// by an edit handler become usable again after a save attempt. The failure branches of the
        /// save completion handler then return focus to the group being edited.
        /// </summary>
        private void Habilita() {
            this.UseWaitCursor = false;
            this.lcmpbCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lcRecargar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.lcgPais.Enabled = true;
            this.lcgEstado.Enabled = true;
            this.lcgMunDel.Enabled = true;
            this.lcgLocalidad.Enabled = true;
        }

        /// <summary>
        /// Blocks the screen while a worker runs. It shows the marquee bar that carries the
        /// worker's status text and disables all four groups, so no other add, edit or reload can
        /// start from the grids.
        /// </summary>
        private void Deshabilitar() {
            this.UseWaitCursor = true;
            this.lcmpbCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.lcRecargar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lcgPais.Enabled = false;
            this.lcgEstado.Enabled = false;
            this.lcgMunDel.Enabled = false;
            this.lcgLocalidad.Enabled = false;
        }

        /// <summary>
        /// Returns the whole form to add mode. It restores the "Agregar" captions that the cancel
        /// handlers compare against and the placeholder texts. It clears the parent lookups,
        /// unlocks the grids and groups, hides the cancel buttons and drops every selected entity,
        /// so the next save creates a new record instead of editing one.
        /// </summary>
        private void Limpia() {
            this.epValidacion.ClearErrors();
            this.sbAgregarPais.Text = "Agregar";
            this.sbAgregarEstado.Text = "Agregar";
            this.sbAgregarMunDel.Text = "Agregar";
            this.sbAgregarLoc.Text = "Agregar";
            // These placeholders must match, character for character, the strings rejected in
            // cases 1, 3, 5 and 7 and the designer's initial EditValue. If they drift apart, a
            // placeholder could be saved as a real name.
            this.tePais.Text = "=Ingrese País=";
            this.teNuevoEstado.Text = "=Ingrese Estado=";
            this.teNuevoMunDel.Text = "=Ingrese Municipio/Delegación=";
            this.teNuevaLoc.Text = "=Ingrese Localidad=";
            // Clearing the lookups makes the id calculations in DoWork yield 0 until the user
            // picks a parent again.
            this.cbPais.EditValue = null;
            this.cbEstado.EditValue = null;
            this.cbMunDel.EditValue = null;
            this.gridcontrolPais.Enabled = true;
            this.gridControlEstado.Enabled = true;
            this.gridControlMunDel.Enabled = true;
            this.gridControlLocal.Enabled = true;
            this.lcgPais.Enabled = true;
            this.lcgEstado.Enabled = true;
            this.lcgMunDel.Enabled = true;
            this.lcgLocalidad.Enabled = true;
            this.lcsbCancelarPais.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lcsbCancelarEstado.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lcsbCancelarCiudad.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lcsbCancelarLocalidad.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this._paisseleccionado = null;
            this._estadoseleccionado = null;
            this._ciudadseleccionado = null;
            this._localseleccionado = null;
        }

        /// <summary>
        /// Refuses to start while either worker is busy, because both workers replace or modify the
        /// shared lists and use the same session. The error flag is reset before the run, so the
        /// completion handler sees only this run's outcome.
        /// </summary>
        private void IniciaWorker() {
            if (this.WorkerInicial.IsBusy || this.WorkerGuardaEdita.IsBusy)
                return;
            this.Deshabilitar();
            this._errorworker = false;
            this.WorkerInicial.RunWorkerAsync();
        }

        /// <summary>
        /// Checks only its own worker. It clears earlier validation marks so that only this run's
        /// errors appear on the editors.
        /// </summary>
        private void IniciaWorkerGuardaEdita() {
            if (this.WorkerGuardaEdita.IsBusy)
                return;
            this.epValidacion.ClearErrors();
            this.Deshabilitar();
            this._errorworker = false;
            this.WorkerGuardaEdita.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on a worker thread. It reads the editors' Text and EditValue directly and sends
        /// visible changes through mpbCarga.Invoke. Each case checks its input in a fixed order and
        /// returns at the first failure, leaving valido false and an error mark. On success it
        /// saves through a DAO ToSaveXpo call, and for adds it appends the new entity to the list
        /// bound to its grid. A return only leaves this handler, so RunWorkerCompleted still runs
        /// and reacts to valido.
        /// </summary>
        void WorkerGuardaEditaDoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
            try {
                this.valido = false;
                // Each lookup's EditValue holds its ValueMember (IdPais, IdEstado or IdCiudad),
                // which is unboxed as long. A null value or an empty one, such as the designer's
                // initial "", yields 0. Example: with nothing chosen in cbPais the id is 0, Find
                // returns null unless a country has IdPais 0, and case 3 then reports "Seleccione
                // un País".
                var idPaisSeleccionado = this.cbPais.EditValue != null && !String.IsNullOrEmpty(this.cbPais.EditValue.ToString())
                                            ? (long)this.cbPais.EditValue
                                            : 0;
                var idEstadoSeleccionado = this.cbEstado.EditValue != null && !String.IsNullOrEmpty(this.cbEstado.EditValue.ToString())
                                            ? (long)this.cbEstado.EditValue
                                            : 0;
                var idCiudadSeleccionada = this.cbMunDel.EditValue != null && !String.IsNullOrEmpty(this.cbMunDel.EditValue.ToString())
                                            ? (long)this.cbMunDel.EditValue
                                            : 0;
                // The cases share local variables, such as paisAgregar, estadoAgregar,
                // ciudadAgregar, existe and locBo, which are declared in an earlier case and
                // reassigned in the later one.
                switch (this._id) {
                    case 1: //Agregar Pais                          
                        this.mpbCarga.Invoke(new Action(() => {
                            this.mpbCarga.Text = "Comprobando nombre del País...";
                        }));
                        // A new name must be neither blank after trimming nor the placeholder that
                        // Limpia writes.
                        if (String.IsNullOrEmpty(this.tePais.Text.Trim()) || this.tePais.Text.Equals("=Ingrese País=")) {
                            this.mpbCarga.Invoke(new Action(() => {
                                this.valido = false;
                                this.epValidacion.SetError(this.tePais, "* Campo requerido");
                            }));
                            return;
                        }
                        // A non-null result from the name lookup means a country with this trimmed
                        // name is already stored, so the add stops.
                        if (new global::entities.dao.essentials.PaisManagementXpo(this._session).ToSelectByNameXpo(this.tePais.Text.Trim(), this._session) != null) {
                            this.mpbCarga.Invoke(new Action(() => {
                                this.valido = false;
                                this.epValidacion.SetError(this.tePais, "* El nombre del País ya existe");
                            }));
                            return;
                        }
                        // Constructing the Pais with the session attaches it to the shared unit of
                        // work that ToSaveXpo receives.
                        var nuevopais = new NominaKernel.entities.orm.Pais(this._session);
                        nuevopais.Nombre = this.tePais.Text.Trim();
                        this.mpbCarga.Invoke(new Action(() => {
                            this.mpbCarga.Text = "Registrando nuevo País...";
                        }));
                        // The list is touched inside Invoke because it is a grid's data source. It
                        // is created and bound first when the initial load never assigned it.
                        // gvPais.RefreshData in the completion handler then shows the new row.
                        if (new global::entities.dao.essentials.PaisManagementXpo(this._session).ToSaveXpo(nuevopais, this._session)) {
                            this.mpbCarga.Invoke(new Action(() => {
                                if (this._listaPaises == null)
                                    this._listaPaises = new List<NominaKernel.entities.orm.Pais>();
                                this.gridcontrolPais.DataSource = this._listaPaises;
                                this._listaPaises.Add(nuevopais);
                                this.valido = true;
                            }));
                        }
                        else
                            DevExpress.XtraEditors.XtraMessageBox.Show("El País no se guardo, intente mas tarde.", "Información", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        break;
                    case 2: //Editar Pais
                        this.mpbCarga.Invoke(new Action(() => {
                            this.mpbCarga.Text = "Comprobando nombre del País...";
                        }));
                        // Operation 2 is chosen only while a country is selected, but this check
                        // still guards against the selection having been cleared.
                        if (this._paisseleccionado == null) {
                            XtraMessageBox.Show("No ha seleccionado ningun país.", "Notificacion", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            this.mpbCarga.Invoke(new Action(() => {
                                this.valido = false;
                            }));
                            return;
                        }
                        if (String.IsNullOrEmpty(this.tePais.Text.Trim())) {
                            this.mpbCarga.Invoke(new Action(() => {
                                this.valido = false;
                                this.epValidacion.SetError(this.tePais, "* Campo requerido");
                            }));
                            return;
                        }
                        // When the trimmed text equals the current name, the duplicate lookup is
                        // skipped, so saving an unchanged name does not collide with the record
                        // itself. Example: editing "Perú" and saving "Perú" skips the lookup,
                        // while saving "Peru" runs it.
                        bool existe = this._paisseleccionado.Nombre.Equals(this.tePais.Text.Trim());
                        if (!existe)
                            if (new global::entities.dao.essentials.PaisManagementXpo(this._session).ToSelectByNameXpo(this.tePais.Text.Trim(), this._session) != null) {
                                this.mpbCarga.Invoke(new Action(() => {
                                    this.valido = false;
                                    this.epValidacion.SetError(this.tePais, "* El nombre del País ya existe");
                                }));
                                return;
                            }
                        // The entity is changed in place. It is the same object as the row in
                        // _listaPaises, so the grid shows the new name after RefreshData without
                        // touching the list.
                        this._paisseleccionado.Nombre = this.tePais.Text.Trim();
                        this.mpbCarga.Invoke(new Action(() => {
                            this.mpbCarga.Text = "Editando País...";
                        }));
                        if (new global::entities.dao.essentials.PaisManagementXpo(this._session).ToSaveXpo(this._paisseleccionado, this._session)) {
                            this.mpbCarga.Invoke(new Action(() => { this.valido = true; }));
                        }
                        else
                            DevExpress.XtraEditors.XtraMessageBox.Show("No se pudo editar el País, intente mas tarde.", "Informacíon", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        break;
                    case 3://Agregar Estado
                        this.mpbCarga.Invoke(new Action(() => {
                            this.mpbCarga.Text = "Comprobando nombre del Estado...";
                        }));
                        // The parent country comes from the loaded list, so a state can only hang
                        // from a country that the form already holds.
                        var paisAgregar = this._listaPaises.Find(x => x.IdPais == idPaisSeleccionado);
                        if (paisAgregar == null) {
                            this.mpbCarga.Invoke(new Action(() => {
                                this.valido = false;
                                this.epValidacion.SetError(this.cbPais, "* Seleccione un País");
                            }));
                            return;
                        }
                        var nombreestado = this.teNuevoEstado.Text.Trim();
                        if (String.IsNullOrEmpty(this.teNuevoEstado.Text.Trim()) || this.teNuevoEstado.Text.Equals("=Ingrese Estado=")) {
                            this.mpbCarga.Invoke(new Action(() => {
                                this.valido = false;
                                this.epValidacion.SetError(this.teNuevoEstado, "* Campo requerido");
                            }));
                            return;
                        }
                        // The duplicate check receives the parent country's id together with the
                        // trimmed name, so only names under this country are compared.
                        if (new global::entities.dao.essentials.EstadoManagementXpo(this._session).ToSelectXpo(nombreestado.Trim(), paisAgregar.IdPais, this._session) != null) {
                            this.mpbCarga.Invoke(new Action(() => {
                                this.valido = false;
                                this.epValidacion.SetError(this.teNuevoEstado, "* El nombre del Estado ya existe.");
                            }));
                            return;
                        }
                        // A new state is created undeleted and linked to the country chosen in
                        // cbPais.
                        var estado = new NominaKernel.entities.orm.Estado(this._session) { Nombre = nombreestado, Pais = paisAgregar, IsEliminado = false };
                        this.mpbCarga.Invoke(new Action(() => {
                            this.mpbCarga.Text = "Registrando nuevo Estado...";
                        }));
                        if (new global::entities.dao.essentials.EstadoManagementXpo(this._session).ToSaveXpo(estado, this._session)) {
                            this.mpbCarga.Invoke(new Action(() => {
                                if (this._listaEstados == null)
                                    this._listaEstados = new List<NominaKernel.entities.orm.Estado>();
                                this.gridControlEstado.DataSource = this._listaEstados;
                                this._listaEstados.Add(estado);
                                this.valido = true;
                            }));
                        }
                        else
                            DevExpress.XtraEditors.XtraMessageBox.Show("El Estado no se guardo, intente mas tarde.", "Información", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        break;
                    case 4: //Editar Estado
                        // The parent is looked up first but checked only after the name checks.
                        // The duplicate lookup below uses the state's current Pais, not the
                        // country now chosen in cbPais.
                        paisAgregar = _listaPaises.Find(x => x.IdPais == idPaisSeleccionado);
                        var estadobo = new global::entities.dao.essentials.EstadoManagementXpo(this._session);
                        this.mpbCarga.Invoke(new Action(() => {
                            this.mpbCarga.Text = "Comprobando nombre del Estado...";
                        }));
                        if (_estadoseleccionado == null) {
                            this.mpbCarga.Invoke(new Action(() => {
                                this.valido = false;
                                this.epValidacion.SetError(this.cbEstado, "* Seleccione un Estado");
                            }));
                            return;
                        }
                        if (String.IsNullOrEmpty(this.teNuevoEstado.Text.Trim())) {
                            this.mpbCarga.Invoke(new Action(() => {
                                this.valido = false;
                                this.epValidacion.SetError(this.teNuevoEstado, "* Campo requerido");
                            }));
                            return;
                        }
                        existe = this._estadoseleccionado.Nombre.Equals(this.teNuevoEstado.Text.Trim());
                        if (!existe)
                            if (estadobo.ToSelectByNameXpo(this.teNuevoEstado.Text.Trim(), this._estadoseleccionado.Pais.IdPais, this._session) != null) {
                                this.mpbCarga.Invoke(new Action(() => {
                                    this.valido = false;
                                    this.epValidacion.SetError(this.teNuevoEstado, "* El nombre del Estado ya existe.");
                                }));
                                return;
                            }
                        if (paisAgregar == null) {
                            this.mpbCarga.Invoke(new Action(() => {
                                this.valido = false;
                                this.epValidacion.SetError(this.cbPais, "* Seleccione un País");
                            }));
                            return;
                        }
                        this._estadoseleccionado.Nombre = this.teNuevoEstado.Text.Trim();
                        // This reassigns the parent from the lookup, which was checked above
                        // to hold a country selected in cbPais.
                        this._estadoseleccionado.Pais = paisAgregar;
                        this.mpbCarga.Invoke(new Action(() => {
                            this.mpbCarga.Text = "Editando Estado...";
                        }));
                        // Editing relies on the entity already being in _listaEstados, so only the
                        // save result is recorded, and this line sets it outside Invoke.
                        this.valido = estadobo.ToSaveXpo(this._estadoseleccionado, this._session);
                        break;
                    case 5://Agregar Municipio-Delegacion
                        // Follows the same order as case 3 one level down: parent state, required
                        // name, duplicate under that state, then create and append.
                        var mundelBO = new global::entities.dao.essentials.CiudadManagementXpo(this._session);
                        var nombreciudad = this.teNuevoMunDel.Text.Trim();
                        var estadoAgregar = this._listaEstados.Find(x => x.IdEstado == idEstadoSeleccionado);
                        this.mpbCarga.Invoke(new Action(() => {
                            this.mpbCarga.Text = "Comprobando nombre de la Ciudad...";
                        }));
                        if (estadoAgregar == null) {
                            this.mpbCarga.Invoke(new Action(() => {
                                this.valido = false;
                                this.epValidacion.SetError(this.cbEstado, "* Seleccione un Estado.");
                            }));
                            return;
                        }
                        // The name must differ from the placeholder "=Ingrese
                        // Municipio/Delegación=" that Limpia writes.
                        if (String.IsNullOrEmpty(this.teNuevoMunDel.Text.Trim()) || this.teNuevoMunDel.Text.Equals("=Ingrese Municipio/Delegación=")) {
                            this.mpbCarga.Invoke(new Action(() => {
                                this.valido = false;
                                this.epValidacion.SetError(this.teNuevoMunDel, "* Ingrese el nombre del nuevo Municipio/Delegación");
                            }));
                            return;
                        }
                        if (mundelBO.ToSelectXpo(nombreciudad.Trim(), estadoAgregar.IdEstado, this._session) != null) {
                            this.mpbCarga.Invoke(new Action(() => {
                                this.valido = false;
                                this.epValidacion.SetError(this.teNuevoMunDel, "* El Municipio/Delegación ya existe.");
                            }));
                            return;
                        }
                        // The new municipality/delegation is created undeleted and linked to the
                        // state found in _listaStates.
                        var mundel = new NominaKernel.entities.orm.Ciudad(this._session) { Nombre = nombreciudad, Estado = estadoAgregar, IsEliminado = false };
                        this.mpbCarga.Invoke(new Action(() => {
                            this.mpbCarga.Text = "Registrando nuevo Municipio/Delegación...";
                        }));
                        if (mundelBO.ToSaveXpo(mundel, this._session)) {
                            this.mpbCarga.Invoke(new Action(() => {
                                if (this._listaCiudades == null)
                                    this._listaCiudades = new List<NominaKernel.entities.orm.Ciudad>();
                                this.gridControlMunDel.DataSource = this._listaCiudades;
                                this._listaCiudades.Add(mundel);
                                this.valido = true;
                            }));
                        }
                        else
                            DevExpress.XtraEditors.XtraMessageBox.Show("El Municipio/Delegación no se guardo, intente mas tarde.", "Información", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        break;
                    case 6://Editar Municipio-Delegacion
                        var bo = new global::entities.dao.essentials.CiudadManagementXpo(this._session);
                        // Mirrors case 4: the name is compared under the municipality's current
                        // Estado, and then the state chosen in cbEstado becomes its parent.
                        estadoAgregar = this._listaEstados.Find(x => x.IdEstado == idEstadoSeleccionado);
                        this.mpbCarga.Invoke(new Action(() => {
                            this.mpbCarga.Text = "Comprobando nombre del Municipio/Delegación...";
                        }));
                        if (this._ciudadseleccionado == null) {
                            this.mpbCarga.Invoke(new Action(() => {
                                this.valido = false;
                                this.epValidacion.SetError(this.cbMunDel, "* Seleccione un Municipio/Delegación");
                            }));
                            return;
                        }
                        if (String.IsNullOrEmpty(this.teNuevoMunDel.Text.Trim())) {
                            this.mpbCarga.Invoke(new Action(() => {
                                this.valido = false;
                                this.epValidacion.SetError(this.teNuevoMunDel, "* Campo requerido");
                            }));
                            return;
                        }
                        existe = this._ciudadseleccionado.Nombre.Equals(this.teNuevoMunDel.Text.Trim());
                        if (!existe)
                            if (bo.ToSelectByNameXpo(this.teNuevoMunDel.Text.Trim(), this._ciudadseleccionado.Estado.IdEstado, this._session) != null) {
                                this.mpbCarga.Invoke(new Action(() => {
                                    this.valido = false;
                                    this.epValidacion.SetError(this.cbEstado, "* El nombre del Municipio/Delegación ya existe");
                                }));
                                return;
                            }
                        if (estadoAgregar == null) {
                            this.mpbCarga.Invoke(new Action(() => {
                                this.valido = false;
                                this.epValidacion.SetError(this.cbEstado, "* Seleccione un Estado");
                            }));
                            return;
                        }
                        this._ciudadseleccionado.Nombre = this.teNuevoMunDel.Text.Trim();
                        this._ciudadseleccionado.Estado = estadoAgregar;
                        this.mpbCarga.Invoke(new Action(() => {
                            this.mpbCarga.Text = "Editando Municipio/Delegación....";
                        }));
                        // The save result is stored directly; the list already holds the edited
                        // entity.
                        this.valido = bo.ToSaveXpo(this._ciudadseleccionado, this._session);
                        break;
                    case 7://Agregar Localidad
                        // Follows the same sequence as case 5 for a locality under the
                        // municipality chosen in cbMunDel.
                        var locBo = new global::entities.dao.essentials.LocalidadManagementXpo(this._session);
                        var nombreLoc = this.teNuevaLoc.Text.Trim();
                        var ciudadAgregar = this._listaCiudades.Find(x => x.IdCiudad == idCiudadSeleccionada);
                        this.mpbCarga.Invoke(new Action(() => {
                            this.mpbCarga.Text = "Comprobando nombre de la Localidad...";
                        }));
                        if (ciudadAgregar == null) {
                            this.mpbCarga.Invoke(new Action(() => {
                                this.valido = false;
                                this.epValidacion.SetError(this.cbMunDel, "* Seleccione un Municipio/Delegación");
                            }));
                            return;
                        }
                        if (String.IsNullOrEmpty(this.teNuevaLoc.Text.Trim()) || this.teNuevaLoc.Text.Equals("=Ingrese Localidad=")) {
                            this.mpbCarga.Invoke(new Action(() => {
                                this.valido = false;
                                this.epValidacion.SetError(this.teNuevaLoc, "* Campo requerido");
                            }));
                            return;
                        }
                        // The name check goes through ExisteNombreLocalidad, which receives the
                        // name, the municipality id and a fourth argument of 0. Case 8 passes the
                        // edited locality's IdLocalidad in that position.
                        if (locBo.ExisteNombreLocalidad(nombreLoc, ciudadAgregar.IdCiudad, 0, this._session) != null) {
                            this.mpbCarga.Invoke(new Action(() => {
                                this.valido = false;
                                this.epValidacion.SetError(this.cbEstado, "* El nombre de la Localidad ya existe.");
                            }));
                            return;
                        }
                        // The new locality is created undeleted and linked to the municipality
                        // found in _listaCiudades.
                        var loca = new NominaKernel.entities.orm.Localidad(this._session) { Nombre = nombreLoc, Ciudad = ciudadAgregar, IsEliminado = false };
                        this.mpbCarga.Invoke(new Action(() => {
                            this.mpbCarga.Text = "Registrando nueva Localidad...";
                        }));
                        if (locBo.ToSaveXpo(loca, this._session)) {
                            this.mpbCarga.Invoke(new Action(() => {
                                if (this._listaLocalidad == null)
                                    this._listaLocalidad = new List<NominaKernel.entities.orm.Localidad>();
                                this.gridControlLocal.DataSource = this._listaLocalidad;
                                this._listaLocalidad.Add(loca);
                                this.valido = true;
                            }));
                        }
                        else
                            DevExpress.XtraEditors.XtraMessageBox.Show("La Localidad no se guardo, intente mas tarde.", "Información", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        break;
                    case 8://Editar Localidad
                        // Unlike cases 4 and 6, this case checks the parent before the duplicate
                        // name. The duplicate lookup uses the municipality chosen in cbMunDel, and
                        // a clash is reported in a message box instead of an error mark.
                        locBo = new global::entities.dao.essentials.LocalidadManagementXpo(this._session);
                        ciudadAgregar = this._listaCiudades.Find(x => x.IdCiudad == idCiudadSeleccionada);
                        this.mpbCarga.Invoke(new Action(() => {
                            this.mpbCarga.Text = "Comprobando nombre de la Localidad...";
                        }));
                        if (this._localseleccionado == null) {
                            this.mpbCarga.Invoke(new Action(() => {
                                this.valido = false;
                                this.epValidacion.SetError(this.teNuevaLoc, "* Campo requerido");
                            }));
                            return;
                        }
                        if (String.IsNullOrEmpty(this.teNuevaLoc.Text.Trim())) {
                            this.mpbCarga.Invoke(new Action(() => {
                                this.valido = false;
                                this.epValidacion.SetError(this.teNuevaLoc, "* Campo requerido");
                            }));
                            return;
                        }
                        if (ciudadAgregar == null) {
                            this.mpbCarga.Invoke(new Action(() => {
                                this.valido = false;
                                this.epValidacion.SetError(this.cbMunDel, "* Seleccione un Municipio/Delegación");
                            }));
                            return;
                        }
                        existe = this._localseleccionado.Nombre.Equals(this.teNuevaLoc.Text.Trim());
                        if (!existe)
                            if (locBo.ExisteNombreLocalidad(this.teNuevaLoc.Text.Trim(), ciudadAgregar.IdCiudad, this._localseleccionado.IdLocalidad, this._session) != null) {
                                this.mpbCarga.Invoke(new Action(() => {
                                    this.valido = false;
                                    DevExpress.XtraEditors.XtraMessageBox.Show("Ya existe una localidad con ese nombre", "Notición", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                                }));
                                return;
                            }
                        // Name and parent are assigned only after every check has passed,
                        // immediately before the save.
                        this._localseleccionado.Nombre = this.teNuevaLoc.Text.Trim();
                        this._localseleccionado.Ciudad = ciudadAgregar;
                        this.mpbCarga.Invoke(new Action(() => {
                            this.mpbCarga.Text = "Editando Localidad...";
                        }));
                        this.valido = locBo.ToSaveXpo(this._localseleccionado, this._session);
                        break;
                }
            }
            catch (InvalidOperationException) {
                this._errorworker = true;
                this.FinalizaWorker();
            }
            catch (Exception pe) {
                this._errorworker = true;
                eEmpresaPyME.utils.ExceptionUtil.HandleException(pe, false);
                this.FinalizaWorker();
            }
        }

        /// <summary>
        /// Loads everything in a fixed order: connection, user, countries, states, municipalities,
        /// then localities. Each lookup is bound in the same Invoke that binds the next level's
        /// grid. cbPais gets its list only once the state grid is bound, cbEstado once the
        /// municipality grid is bound, and cbMunDel at the end.
        /// </summary>
        void WorkerInicialDoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
            try {
                this.mpbCarga.Invoke(new Action(() => {
                    this.mpbCarga.Text = "Conectando...";
                }));
                // A reload after F5 keeps a connected session, so entities created earlier stay in
                // the same unit of work as the reloaded lists.
                if (this._session == null || !this._session.IsConnected)
                    this._session = eEmpresaPyME.utils.Config.ConectarNuevo(EmpresaSingleton.Configuracion);
                // Cancellation is checked only at this point. Once the user is being loaded, the
                // remaining steps run to the end.
                if (this.WorkerInicial.CancellationPending)
                    return;
                this.mpbCarga.Invoke(new Action(() => {
                    this.mpbCarga.Text = "Cargando usuario...";
                }));
                // The user row is read by the IdPersona of the user held in EmpresaSingleton. A
                // null result would make the later Perfil access in the edit handlers throw.
                this._usuarioLogeado = this._session.GetObjectByKey<eEmpresaPyME.entities.XpoDB.UsuarioXpo>(EmpresaSingleton.UsuarioXpoLogueado.IdPersona);
                this.mpbCarga.Invoke(new Action(() => {
                    this.mpbCarga.Text = "Cargando catálogo de Países...";
                }));
                this._listaPaises = new global::entities.dao.essentials.PaisManagementXpo(_session).ToSelectAllXpo(this._session);
                this.mpbCarga.Invoke(new Action(() => {
                    // The country lookup is emptied here and filled again in the next step, after
                    // the state grid is bound.
                    this.cbPais.Properties.DataSource = null;
                    this.gridcontrolPais.DataSource = this._listaPaises;
                }));
                this.mpbCarga.Invoke(new Action(() => {
                    this.mpbCarga.Text = "Cargando catálogo de Estados...";
                }));
                this._listaEstados = new global::entities.dao.essentials.EstadoManagementXpo(this._session).ToSelectAllXpo(this._session);
                this.mpbCarga.Invoke(new Action(() => {
                    this.gridControlEstado.DataSource = this._listaEstados;
                    this.cbEstado.Properties.DataSource = null;
                    this.cbPais.Properties.DataSource = this._listaPaises;
                }));
                this.mpbCarga.Invoke(new Action(() => {
                    this.mpbCarga.Text = "Cargando catálogo de Municipio/Delegación...";
                }));
                this._listaCiudades = new global::entities.dao.essentials.CiudadManagementXpo(this._session).ToSelectAllXpo(this._session);
                this.mpbCarga.Invoke(new Action(() => {
                    this.gridControlMunDel.DataSource = this._listaCiudades;
                    this.cbMunDel.Properties.DataSource = null;
                    this.cbEstado.Properties.DataSource = this._listaEstados;
                }));
                this.mpbCarga.Invoke(new Action(() => {
                    this.mpbCarga.Text = "Cargando catálogo de Localidades...";
                }));
                this._listaLocalidad = new global::entities.dao.essentials.LocalidadManagementXpo(this._session).ToSelectAllXpo(this._session);
                this.mpbCarga.Invoke(new Action(() => {
                    this.gridControlLocal.DataSource = this._listaLocalidad;
                    this.cbMunDel.Properties.DataSource = this._listaCiudades;
                }));
            }
            catch (InvalidOperationException) {
                this._errorworker = true;
                this.FinalizaWorker();
            }
            catch (Exception pe) {
                this._errorworker = true;
                eEmpresaPyME.utils.ExceptionUtil.HandleException(pe, false);
                this.FinalizaWorker();
            }
        }

        /// <summary>
        /// Runs on the UI thread after the load, whatever its outcome, and only re-enables the
        /// screen; an error has already been handled inside DoWork.
        /// </summary>
        void WorkerInicialRunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
            if (this._errorworker) {
                this.Habilita();
            }
            else
                this.Habilita();
        }

        /// <summary>
        /// Runs on the UI thread after a save attempt. On a worker exception it only re-enables the
        /// screen. Otherwise, after Habilita, a valid result refreshes the affected grid or grids,
        /// rebinds the lookup, refills the grid combobox items, confirms and calls Limpia. An
        /// invalid result keeps the typed text, focuses and selects it so the user can correct it,
        /// and shows the cancel button.
        /// </summary>
        void WorkerGuardaEditaRunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
            if (this._errorworker) {
                this.Habilita();
            }
            else {
                this.Habilita();
                switch (this._id) {
                    case 1:
                        if (this.valido) {
                            this.gvPais.RefreshData();
                            // Setting the DataSource to null and then back to the same list makes
                            // the lookup read the list again, now with the added country.
                            this.cbPais.Properties.DataSource = null;
                            this.cbPais.Properties.DataSource = this._listaPaises;
                            // ribePaises is the editor of the state grid's country column, so its
                            // items are refilled from the updated list.
                            this.ribePaises.Items.Clear();
                            this.ribePaises.Items.AddRange(this._listaPaises);
                            XtraMessageBox.Show("País agregado corréctamente.", "Informacíon", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            this.Limpia();
                        }
                        else {
                            // After a failed add, the cancel button is shown so the user can
                            // either correct the name or discard it through Limpia.
                            this.lcgPais.Enabled = true;
                            this.UseWaitCursor = false;
                            this.lcmpbCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            this.lcsbCancelarPais.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            this.tePais.Enabled = true;
                            this.sbAgregarPais.Enabled = true;
                            this.sbCancelarPais.Enabled = true;
                            this.tePais.Focus();
                            this.tePais.SelectAll();
                        }
                        break;
                    case 2:
                        if (this.valido) {
                            this.gvPais.RefreshData();
                            // A renamed country also appears in the state grid's country column,
                            // so both views are refreshed.
                            this.gvEstado.RefreshData();
                            this.ribePaises.Items.Clear();
                            this.ribePaises.Items.AddRange(_listaPaises);
                            this.cbPais.Properties.DataSource = null;
                            this.cbPais.Properties.DataSource = this._listaPaises;
                            XtraMessageBox.Show("País editado corréctamente.", "Informacíon", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            this.Limpia();
                        }
                        else {
                            // In edit mode the cancel button is already visible from
                            // RibeEditarPaisButtonClick, so this branch does not set it again.
                            this.lcgPais.Enabled = true;
                            this.UseWaitCursor = false;
                            this.lcmpbCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            this.tePais.Enabled = true;
                            this.sbAgregarPais.Enabled = true;
                            this.sbCancelarPais.Enabled = true;
                            this.tePais.Focus();
                            this.tePais.SelectAll();
                        }
                        break;
                    case 3:
                        if (this.valido) {
                            this.gvEstado.RefreshData();
                            this.cbEstado.Properties.DataSource = null;
                            this.cbEstado.Properties.DataSource = this._listaEstados;
                            this.ribeEstado.Items.Clear();
                            this.ribeEstado.Items.AddRange(this._listaEstados);
                            XtraMessageBox.Show("Estado agregado corréctamente.", "Informacíon", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            this.Limpia();
                        }
                        else {
                            this.lcgEstado.Enabled = true;
                            this.UseWaitCursor = false;
                            this.lcmpbCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            this.lcsbCancelarEstado.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            this.teNuevoEstado.Enabled = true;
                            this.sbAgregarEstado.Enabled = true;
                            this.sbCancelarEstado.Enabled = true;
                            this.teNuevoEstado.Focus();
                            this.teNuevoEstado.SelectAll();
                        }
                        break;
                    case 4:
                        if (this.valido) {
                            this.gvEstado.RefreshData();
                            // A renamed state is also shown in the municipality grid's state
                            // column, so that view is refreshed too.
                            this.gvMunDel.RefreshData();
                            this.ribeEstado.Items.Clear();
                            this.ribeEstado.Items.AddRange(this._listaEstados);
                            this.cbEstado.Properties.DataSource = null;
                            this.cbEstado.Properties.DataSource = this._listaEstados;
                            XtraMessageBox.Show("Estado editado corréctamente.", "Informacíon", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            this.Limpia();
                        }
                        else {
                            this.lcgEstado.Enabled = true;
                            this.UseWaitCursor = false;
                            this.lcmpbCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            this.tePais.Enabled = true;
                            this.sbAgregarEstado.Enabled = true;
                            this.sbCancelarEstado.Enabled = true;
                            this.teNuevoEstado.Focus();
                            this.teNuevoEstado.SelectAll();
                        }
                        break;
                    case 5:
                        if (this.valido) {
                            this.gvMunDel.RefreshData();
                            this.cbMunDel.Properties.DataSource = null;
                            this.cbMunDel.Properties.DataSource = this._listaCiudades;
                            this.ribeciudad.Items.Clear();
                            this.ribeciudad.Items.AddRange(this._listaCiudades);
                            XtraMessageBox.Show("Municipio/Delegación agregado corréctamente.", "Informacíon", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            this.Limpia();
                        }
                        else {
                            this.lcgMunDel.Enabled = true;
                            this.UseWaitCursor = false;
                            this.lcmpbCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            this.lcsbCancelarCiudad.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            this.teNuevoMunDel.Enabled = true;
                            this.sbAgregarMunDel.Enabled = true;
                            this.sbCancelarCiudad.Enabled = true;
                            this.teNuevoMunDel.Focus();
                            this.teNuevoMunDel.SelectAll();
                        }
                        break;
                    case 6:
                        if (this.valido) {
                            this.gvMunDel.RefreshData();
                            // A renamed municipality also appears in the locality grid, so
                            // gvLocalidad is refreshed as well.
                            this.gvLocalidad.RefreshData();
                            this.ribeciudad.Items.Clear();
                            this.ribeciudad.Items.AddRange(this._listaCiudades);
                            this.cbMunDel.Properties.DataSource = null;
                            this.cbMunDel.Properties.DataSource = this._listaCiudades;
                            XtraMessageBox.Show("Municipio/Delegación editado corréctamente.", "Informacíon", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            this.Limpia();
                        }
                        else {
                            this.lcgMunDel.Enabled = true;
                            this.UseWaitCursor = false;
                            this.lcmpbCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            this.tePais.Enabled = true;
                            this.sbAgregarMunDel.Enabled = true;
                            this.sbCancelarCiudad.Enabled = true;
                            this.teNuevoMunDel.Focus();
                            this.teNuevoMunDel.SelectAll();
                        }
                        break;
                    case 7:
                        if (this.valido) {
                            // No lookup lists localities, so only the grid and its combobox items
                            // are updated.
                            this.gvLocalidad.RefreshData();
                            this.ribeLocal.Items.Clear();
                            this.ribeLocal.Items.AddRange(this._listaLocalidad);
                            XtraMessageBox.Show("Localidad agregada corréctamente.", "Informacíon", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            this.Limpia();
                        }
                        else {
                            this.lcgLocalidad.Enabled = true;
                            this.UseWaitCursor = false;
                            this.lcmpbCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            this.lcsbCancelarLocalidad.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            this.teNuevaLoc.Enabled = true;
                            this.sbAgregarLoc.Enabled = true;
                            this.sbCancelarLocalidad.Enabled = true;
                            this.teNuevaLoc.Focus();
                            this.teNuevaLoc.SelectAll();
                        }
                        break;
                    // Only success is handled here. After a failed edit the form stays as Habilita
                    // left it, with the locality still selected for editing.
                    case 8:
                        if (this.valido) {
                            this.gvLocalidad.RefreshData();
                            this.cbMunDel.Properties.DataSource = null;
                            this.cbMunDel.Properties.DataSource = this._listaCiudades;
                            XtraMessageBox.Show("Localidad editada corréctamente.", "Informacíon", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            this.Limpia();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// CancelAsync only sets CancellationPending, and WorkerInicialDoWork checks it only once,
        /// right after connecting. This method is called from the workers' catch blocks and when
        /// the form closes. The null checks cover calls made before InitializeComponent has created
        /// the workers.
        /// </summary>
        private void FinalizaWorker() {
            if (this.WorkerInicial != null && this.WorkerInicial.IsBusy)
                this.WorkerInicial.CancelAsync();
            if (this.WorkerGuardaEdita != null && this.WorkerGuardaEdita.IsBusy)
                this.WorkerGuardaEdita.CancelAsync();
        }

        /// <summary>
        /// Closing only requests cancellation and does not wait for a running worker to finish.
        /// </summary>
        void FLocalizacionFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
            this.FinalizaWorker();
        }

        /// <summary>
        /// Selecting all text on click lets typing replace the placeholder at once. The three
        /// handlers below do the same for their editors.
        /// </summary>
        void TePaisClick(object sender, EventArgs e) {
            this.tePais.SelectAll();
        }

        void TeNuevoEstadoClick(object sender, EventArgs e) {
            this.teNuevoEstado.SelectAll();
        }

        void TeNuevoMunDelClick(object sender, EventArgs e) {
            this.teNuevoMunDel.SelectAll();
        }

        void TeNuevaLocClick(object sender, EventArgs e) {
            this.teNuevaLoc.SelectAll();
        }

        /// <summary>
        /// The selection set by RibeEditarPaisButtonClick decides the mode: no selection means
        /// operation 1 (add), a selected country means operation 2 (edit). The three handlers below
        /// apply the same rule for codes 3–4, 5–6 and 7–8.
        /// </summary>
        void SbAgregarPaisClick(object sender, EventArgs e) {
            if (this._paisseleccionado == null) {
                this._id = 1;
                this.IniciaWorkerGuardaEdita();
            }
            else {
                this._id = 2;
                this.IniciaWorkerGuardaEdita();
            }
        }

        void SbAgregarEstadoClick(object sender, EventArgs e) {
            if (this._estadoseleccionado == null) {
                this._id = 3;
                this.IniciaWorkerGuardaEdita();
            }
            else {
                this._id = 4;
                this.IniciaWorkerGuardaEdita();
            }
        }

        void SbAgregarMunDelClick(object sender, EventArgs e) {
            if (this._ciudadseleccionado == null) {
                this._id = 5;
                this.IniciaWorkerGuardaEdita();
            }
            else {
                this._id = 6;
                this.IniciaWorkerGuardaEdita();
            }
        }

        void SbAgregarLocClick(object sender, EventArgs e) {
            if (this._localseleccionado == null) {
                this._id = 7;
                this.IniciaWorkerGuardaEdita();
            }
            else {
                this._id = 8;
                this.IniciaWorkerGuardaEdita();
            }
        }

        /// <summary>
        /// Puts the focused country into edit mode. It returns without changes when no row is
        /// focused or when authorization is refused. Otherwise it copies the name into tePais,
        /// renames the save button to "Editar", stores the row as the selection, and locks this
        /// grid and the other three groups, so that only this edit can proceed until it is saved,
        /// cancelled or reloaded.
        /// </summary>
        void RibeEditarPaisButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            var row = this.gvPais.GetFocusedRow() as NominaKernel.entities.orm.Pais;
            if (row == null)
                return;
            var usuarioAutorizo = this._usuarioLogeado;
            // Users whose profile lacks the edit key must get another user's approval through
            // FAutoriza before editing.
            if (!this._usuarioLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-01-02"))) {//autoriza editar
                // FAutoriza receives the shared session and the same key. After the modal dialog
                // closes, Autorizo reports whether the edit may proceed.
                var autoriza = new FAutoriza(this._session, "CATALOGOS-02-01-02") { TituloVentana = "Autoriza editar" };
                autoriza.ShowDialog();
                if (!autoriza.Autorizo)
                    return;
                else
                    usuarioAutorizo = autoriza.UsuAutorizo;
            }
            this.tePais.Text = row.Nombre;
            this.tePais.Focus();
            this.sbAgregarPais.Text = "Editar";
            this._paisseleccionado = row;
            this.gridcontrolPais.Enabled = false;
            this.lcgEstado.Enabled = false;
            this.lcgMunDel.Enabled = false;
            this.lcgLocalidad.Enabled = false;
            this.epValidacion.ClearErrors();
            // The reload button stays available as a way out of edit mode, because SbRecargarClick
            // calls Limpia.
            this.lcRecargar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.lcsbCancelarPais.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        void RibeEditarEstadoButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            var row = this.gvEstado.GetFocusedRow() as NominaKernel.entities.orm.Estado;
            if (row == null)
                return;
            var usuarioAutorizo = this._usuarioLogeado;
            if (!this._usuarioLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-01-02"))) {//autoriza editar
                var autoriza = new FAutoriza(this._session, "CATALOGOS-02-01-02") { TituloVentana = "Autoriza editar" };
                autoriza.ShowDialog();
                if (!autoriza.Autorizo)
                    return;
                else
                    usuarioAutorizo = autoriza.UsuAutorizo;
            }
            this.teNuevoEstado.Text = row.Nombre;
            this.teNuevoEstado.Focus();
            // Preselecting the current parent in cbPais keeps the state under its country unless
            // the user picks another one. Case 4 requires the chosen id to exist in _listaPaises.
            this.cbPais.EditValue = row.Pais.IdPais;
            this.sbAgregarEstado.Text = "Editar";
            this._estadoseleccionado = row;
            this.gridControlEstado.Enabled = false;
            this.lcgPais.Enabled = false;
            this.lcgMunDel.Enabled = false;
            this.lcgLocalidad.Enabled = false;
            this.epValidacion.ClearErrors();
            this.lcRecargar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.lcsbCancelarEstado.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        void RibeEditarCiudadButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            var row = this.gvMunDel.GetFocusedRow() as NominaKernel.entities.orm.Ciudad;
            if (row == null)
                return;
            var usuarioAutorizo = this._usuarioLogeado;
            if (!this._usuarioLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-01-02"))) {//autoriza editar
                var autoriza = new FAutoriza(this._session, "CATALOGOS-02-01-02") { TituloVentana = "Autoriza editar" };
                autoriza.ShowDialog();
                if (!autoriza.Autorizo)
                    return;
                else
                    usuarioAutorizo = autoriza.UsuAutorizo;
            }
            this.teNuevoMunDel.Text = row.Nombre;
            this.teNuevoMunDel.Focus();
            // Preselects the current state, which case 6 reads to find the parent in
            // _listaEstados.
            this.cbEstado.EditValue = row.Estado.IdEstado;
            this.sbAgregarMunDel.Text = "Editar";
            this._ciudadseleccionado = row;
            this.gridControlMunDel.Enabled = false;
            this.lcgPais.Enabled = false;
            this.lcgEstado.Enabled = false;
            this.lcgLocalidad.Enabled = false;
            this.epValidacion.ClearErrors();
            this.lcRecargar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.lcsbCancelarCiudad.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        void RibeEditarLocalButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            var row = this.gvLocalidad.GetFocusedRow() as NominaKernel.entities.orm.Localidad;
            if (row == null)
                return;
            var usuarioAutorizo = this._usuarioLogeado;
            if (!this._usuarioLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-01-02"))) {//autoriza editar
                var autoriza = new FAutoriza(this._session, "CATALOGOS-02-01-02") { TituloVentana = "Autoriza editar" };
                autoriza.ShowDialog();
                if (!autoriza.Autorizo)
                    return;
                else
                    usuarioAutorizo = autoriza.UsuAutorizo;
            }
            this.teNuevaLoc.Text = row.Nombre;
            this.teNuevaLoc.Focus();
            // Preselects the current municipality, which case 8 reads to find the parent in
            // _listaCiudades.
            this.cbMunDel.EditValue = row.Ciudad.IdCiudad;
            this.sbAgregarLoc.Text = "Editar";
            this._localseleccionado = row;
            this.gridControlLocal.Enabled = false;
            this.lcgPais.Enabled = false;
            this.lcgEstado.Enabled = false;
            this.lcgMunDel.Enabled = false;
            this.epValidacion.ClearErrors();
            this.lcRecargar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.lcsbCancelarLocalidad.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        /// <summary>
        /// Reload is ignored while a save runs. Limpia drops any pending edit first, and
        /// IniciaWorker itself refuses to start if a load is already running.
        /// </summary>
        void SbRecargarClick(object sender, EventArgs e) {
            if (this.WorkerGuardaEdita.IsBusy)
                return;
            this.Limpia();
            this.IniciaWorker();
        }

        /// <summary>
        /// The confirmation text depends on the button caption, which is either "Agregar" from
        /// Limpia or "Editar" from the edit handler. Answering No keeps the editor as it is, and
        /// answering Yes calls Limpia, which resets all four groups, not just this one. The three
        /// handlers below work the same way for their groups.
        /// </summary>
        void SbCancelarPaisClick(object sender, EventArgs e) {
            if (this.sbAgregarPais.Text.Equals("Agregar"))
                if (DevExpress.XtraEditors.XtraMessageBox.Show("¿Desea cancelar la creacion del País?", "Confirmación", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                    return;
            if (this.sbAgregarPais.Text.Equals("Editar"))
                if (DevExpress.XtraEditors.XtraMessageBox.Show("¿Desea cancelar la edicion del País?", "Confirmación", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                    return;
            this.epValidacion.ClearErrors();
            this.Limpia();
        }

        void SbCancelarEstadoClick(object sender, EventArgs e) {
            if (this.sbAgregarEstado.Text.Equals("Agregar"))
                if (DevExpress.XtraEditors.XtraMessageBox.Show("¿Desea cancelar la creacion del Estado?", "Confirmación", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                    return;
            if (this.sbAgregarEstado.Text.Equals("Editar"))
                if (DevExpress.XtraEditors.XtraMessageBox.Show("¿Desea cancelar la edicion del Estado?", "Confirmación", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                    return;
            this.epValidacion.ClearErrors();
            this.Limpia();
        }

        void SbCancelarCiudadClick(object sender, EventArgs e) {
            if (this.sbAgregarMunDel.Text.Equals("Agregar"))
                if (DevExpress.XtraEditors.XtraMessageBox.Show("¿Desea cancelar la creacion del Municipio/Delegación?", "Confirmación", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                    return;
            if (this.sbAgregarMunDel.Text.Equals("Editar"))
                if (DevExpress.XtraEditors.XtraMessageBox.Show("¿Desea cancelar la edicion del Municipio/Delegación?", "Confirmación", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                    return;
            this.epValidacion.ClearErrors();
            this.Limpia();
        }

        void SbCancelarLocalidadClick(object sender, EventArgs e) {
            if (this.sbAgregarLoc.Text.Equals("Agregar"))
                if (DevExpress.XtraEditors.XtraMessageBox.Show("¿Desea cancelar la creacion de la Localidad?", "Confirmación", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                    return;
            if (this.sbAgregarLoc.Text.Equals("Editar"))
                if (DevExpress.XtraEditors.XtraMessageBox.Show("¿Desea cancelar la edicion de la Localidad?", "Confirmación", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                    return;
            this.epValidacion.ClearErrors();
            this.Limpia();
        }

        /// <summary>
        /// F5 reaches the form before the focused control because InitializeComponent sets
        /// KeyPreview. It triggers the same reload as the button, with null arguments, which that
        /// handler does not read.
        /// </summary>
        void FLocalizacionKeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (e.KeyCode == System.Windows.Forms.Keys.F5)
                this.SbRecargarClick(null, null);
        }

        #endregion

        /// <summary>
        /// Close raises FormClosing, which requests cancellation of any running worker.
        /// </summary>
        private void btnSalir_Click(object sender, EventArgs e) {
            this.Close();
        }

        #region Metodos Generados

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing) {
            // The components container holds epValidacion, which was created with it, so disposing
            // the container releases the error provider as well.
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            this.ribeEditarPais = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancelarLocalidad = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancelarCiudad = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancelarEstado = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancelarPais = new DevExpress.XtraEditors.SimpleButton();
            this.sbAgregarLoc = new DevExpress.XtraEditors.SimpleButton();
            this.teNuevaLoc = new DevExpress.XtraEditors.TextEdit();
            this.sbAgregarMunDel = new DevExpress.XtraEditors.SimpleButton();
            this.teNuevoMunDel = new DevExpress.XtraEditors.TextEdit();
            this.sbAgregarEstado = new DevExpress.XtraEditors.SimpleButton();
            this.teNuevoEstado = new DevExpress.XtraEditors.TextEdit();
            this.sbAgregarPais = new DevExpress.XtraEditors.SimpleButton();
            this.tePais = new DevExpress.XtraEditors.TextEdit();
            this.mpbCarga = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.gridControlLocal = new DevExpress.XtraGrid.GridControl();
            this.gvLocalidad = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcCiudadLocalidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeciudad = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcLocalidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeLocal = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcEditarCiudadLoca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeEditarLocal = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ribelocalidad = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridControlMunDel = new DevExpress.XtraGrid.GridControl();
            this.gvMunDel = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcEstadoCiudad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeEstado = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcMunicDelega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEditarCiudad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeEditarCiudad = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridControlEstado = new DevExpress.XtraGrid.GridControl();
            this.gvEstado = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcPaisEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribePaises = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEditarEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeEditarEstado = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridcontrolPais = new DevExpress.XtraGrid.GridControl();
            this.gvPais = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcPais = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvEditarPais = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sbRecargar = new DevExpress.XtraEditors.SimpleButton();
            this.cbPais = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gvcPais = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbEstado = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gvcEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcCiudad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbMunDel = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcmpbCarga = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgPais = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcsbCancelarPais = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgEstado = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcsbCancelarEstado = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgMunDel = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcsbCancelarCiudad = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgLocalidad = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcsbCancelarLocalidad = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcRecargar = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.WorkerInicial = new System.ComponentModel.BackgroundWorker();
            this.WorkerGuardaEdita = new System.ComponentModel.BackgroundWorker();
            this.epValidacion = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribeEditarPais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teNuevaLoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNuevoMunDel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNuevoEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mpbCarga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLocalidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeciudad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeEditarLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribelocalidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMunDel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMunDel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeEditarCiudad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribePaises)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeEditarEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolPais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMunDel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcmpbCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgPais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcsbCancelarPais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcsbCancelarEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgMunDel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcsbCancelarCiudad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgLocalidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcsbCancelarLocalidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcRecargar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epValidacion)).BeginInit();
            this.SuspendLayout();
            // 
            // ribeEditarPais
            // 
            this.ribeEditarPais.AutoHeight = false;
            serializableAppearanceObject1.Font = new System.Drawing.Font("Trebuchet MS", 7.5F);
            serializableAppearanceObject1.Options.UseFont = true;
            this.ribeEditarPais.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Editar", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.ribeEditarPais.Name = "ribeEditarPais";
            this.ribeEditarPais.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.RibeEditarPaisButtonClick);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnSalir);
            this.layoutControl1.Controls.Add(this.sbCancelarLocalidad);
            this.layoutControl1.Controls.Add(this.sbCancelarCiudad);
            this.layoutControl1.Controls.Add(this.sbCancelarEstado);
            this.layoutControl1.Controls.Add(this.sbCancelarPais);
            this.layoutControl1.Controls.Add(this.sbAgregarLoc);
            this.layoutControl1.Controls.Add(this.teNuevaLoc);
            this.layoutControl1.Controls.Add(this.sbAgregarMunDel);
            this.layoutControl1.Controls.Add(this.teNuevoMunDel);
            this.layoutControl1.Controls.Add(this.sbAgregarEstado);
            this.layoutControl1.Controls.Add(this.teNuevoEstado);
            this.layoutControl1.Controls.Add(this.sbAgregarPais);
            this.layoutControl1.Controls.Add(this.tePais);
            this.layoutControl1.Controls.Add(this.mpbCarga);
            this.layoutControl1.Controls.Add(this.gridControlLocal);
            this.layoutControl1.Controls.Add(this.gridControlMunDel);
            this.layoutControl1.Controls.Add(this.gridControlEstado);
            this.layoutControl1.Controls.Add(this.gridcontrolPais);
            this.layoutControl1.Controls.Add(this.sbRecargar);
            this.layoutControl1.Controls.Add(this.cbPais);
            this.layoutControl1.Controls.Add(this.cbEstado);
            this.layoutControl1.Controls.Add(this.cbMunDel);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(884, 661);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnSalir
            // 
            this.btnSalir.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.btnSalir.Appearance.Options.UseFont = true;
            this.btnSalir.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelar;
            this.btnSalir.Location = new System.Drawing.Point(746, 594);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(134, 38);
            this.btnSalir.StyleController = this.layoutControl1;
            this.btnSalir.TabIndex = 10;
            this.btnSalir.Text = "SALIR";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // sbCancelarLocalidad
            // 
            this.sbCancelarLocalidad.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.sbCancelarLocalidad.Appearance.Options.UseFont = true;
            this.sbCancelarLocalidad.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelar;
            this.sbCancelarLocalidad.Location = new System.Drawing.Point(840, 549);
            this.sbCancelarLocalidad.Name = "sbCancelarLocalidad";
            this.sbCancelarLocalidad.Size = new System.Drawing.Size(39, 37);
            this.sbCancelarLocalidad.StyleController = this.layoutControl1;
            this.sbCancelarLocalidad.TabIndex = 25;
            this.sbCancelarLocalidad.ToolTip = "Cancelar";
            this.sbCancelarLocalidad.Click += new System.EventHandler(this.SbCancelarLocalidadClick);
            // 
            // sbCancelarCiudad
            // 
            this.sbCancelarCiudad.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.sbCancelarCiudad.Appearance.Options.UseFont = true;
            this.sbCancelarCiudad.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelar;
            this.sbCancelarCiudad.Location = new System.Drawing.Point(398, 549);
            this.sbCancelarCiudad.Name = "sbCancelarCiudad";
            this.sbCancelarCiudad.Size = new System.Drawing.Size(39, 37);
            this.sbCancelarCiudad.StyleController = this.layoutControl1;
            this.sbCancelarCiudad.TabIndex = 24;
            this.sbCancelarCiudad.ToolTip = "Cancelar";
            this.sbCancelarCiudad.Click += new System.EventHandler(this.SbCancelarCiudadClick);
            // 
            // sbCancelarEstado
            // 
            this.sbCancelarEstado.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.sbCancelarEstado.Appearance.Options.UseFont = true;
            this.sbCancelarEstado.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelar;
            this.sbCancelarEstado.Location = new System.Drawing.Point(840, 261);
            this.sbCancelarEstado.Name = "sbCancelarEstado";
            this.sbCancelarEstado.Size = new System.Drawing.Size(39, 37);
            this.sbCancelarEstado.StyleController = this.layoutControl1;
            this.sbCancelarEstado.TabIndex = 23;
            this.sbCancelarEstado.ToolTip = "Cancelar";
            this.sbCancelarEstado.Click += new System.EventHandler(this.SbCancelarEstadoClick);
            // 
            // sbCancelarPais
            // 
            this.sbCancelarPais.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.sbCancelarPais.Appearance.Options.UseFont = true;
            this.sbCancelarPais.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelar;
            this.sbCancelarPais.Location = new System.Drawing.Point(397, 264);
            this.sbCancelarPais.Name = "sbCancelarPais";
            this.sbCancelarPais.Size = new System.Drawing.Size(39, 37);
            this.sbCancelarPais.StyleController = this.layoutControl1;
            this.sbCancelarPais.TabIndex = 22;
            this.sbCancelarPais.ToolTip = "Cancelar";
            this.sbCancelarPais.Click += new System.EventHandler(this.SbCancelarPaisClick);
            // 
            // sbAgregarLoc
            // 
            this.sbAgregarLoc.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.sbAgregarLoc.Appearance.Options.UseFont = true;
            this.sbAgregarLoc.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.guardar;
            this.sbAgregarLoc.Location = new System.Drawing.Point(797, 549);
            this.sbAgregarLoc.Name = "sbAgregarLoc";
            this.sbAgregarLoc.Size = new System.Drawing.Size(39, 37);
            this.sbAgregarLoc.StyleController = this.layoutControl1;
            this.sbAgregarLoc.TabIndex = 21;
            this.sbAgregarLoc.ToolTip = "Guardar";
            this.sbAgregarLoc.Click += new System.EventHandler(this.SbAgregarLocClick);
            // 
            // teNuevaLoc
            // 
            this.teNuevaLoc.EditValue = "=Ingrese Localidad=";
            this.teNuevaLoc.Location = new System.Drawing.Point(600, 565);
            this.teNuevaLoc.Name = "teNuevaLoc";
            this.teNuevaLoc.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.teNuevaLoc.Properties.Appearance.Options.UseFont = true;
            this.teNuevaLoc.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.teNuevaLoc.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.teNuevaLoc.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.teNuevaLoc.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.teNuevaLoc.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teNuevaLoc.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teNuevaLoc.Properties.AutoHeight = false;
            this.teNuevaLoc.Size = new System.Drawing.Size(193, 24);
            this.teNuevaLoc.StyleController = this.layoutControl1;
            toolTipTitleItem1.Text = "Localidad";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Nombre de la Localidad";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.teNuevaLoc.SuperTip = superToolTip1;
            this.teNuevaLoc.TabIndex = 20;
            this.teNuevaLoc.Click += new System.EventHandler(this.TeNuevaLocClick);
            // 
            // sbAgregarMunDel
            // 
            this.sbAgregarMunDel.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.sbAgregarMunDel.Appearance.Options.UseFont = true;
            this.sbAgregarMunDel.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.guardar;
            this.sbAgregarMunDel.Location = new System.Drawing.Point(355, 549);
            this.sbAgregarMunDel.Name = "sbAgregarMunDel";
            this.sbAgregarMunDel.Size = new System.Drawing.Size(39, 37);
            this.sbAgregarMunDel.StyleController = this.layoutControl1;
            this.sbAgregarMunDel.TabIndex = 18;
            this.sbAgregarMunDel.ToolTip = "Guardar";
            this.sbAgregarMunDel.Click += new System.EventHandler(this.SbAgregarMunDelClick);
            // 
            // teNuevoMunDel
            // 
            this.teNuevoMunDel.EditValue = "=Ingrese Municipio/Delegación=";
            this.teNuevoMunDel.Location = new System.Drawing.Point(162, 565);
            this.teNuevoMunDel.Name = "teNuevoMunDel";
            this.teNuevoMunDel.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.teNuevoMunDel.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.teNuevoMunDel.Properties.Appearance.Options.UseBackColor = true;
            this.teNuevoMunDel.Properties.Appearance.Options.UseFont = true;
            this.teNuevoMunDel.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.teNuevoMunDel.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.teNuevoMunDel.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.teNuevoMunDel.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.teNuevoMunDel.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teNuevoMunDel.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teNuevoMunDel.Properties.AutoHeight = false;
            this.teNuevoMunDel.Size = new System.Drawing.Size(189, 24);
            this.teNuevoMunDel.StyleController = this.layoutControl1;
            toolTipTitleItem2.Text = "Mpio./Delegación";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Nombre del Municipio o Delegación";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.teNuevoMunDel.SuperTip = superToolTip2;
            this.teNuevoMunDel.TabIndex = 17;
            this.teNuevoMunDel.Click += new System.EventHandler(this.TeNuevoMunDelClick);
            // 
            // sbAgregarEstado
            // 
            this.sbAgregarEstado.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.sbAgregarEstado.Appearance.Options.UseFont = true;
            this.sbAgregarEstado.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.guardar;
            this.sbAgregarEstado.Location = new System.Drawing.Point(797, 261);
            this.sbAgregarEstado.Name = "sbAgregarEstado";
            this.sbAgregarEstado.Size = new System.Drawing.Size(39, 37);
            this.sbAgregarEstado.StyleController = this.layoutControl1;
            this.sbAgregarEstado.TabIndex = 14;
            this.sbAgregarEstado.ToolTip = "Guardar";
            this.sbAgregarEstado.Click += new System.EventHandler(this.SbAgregarEstadoClick);
            // 
            // teNuevoEstado
            // 
            this.teNuevoEstado.EditValue = "=Ingrese Estado=";
            this.teNuevoEstado.Location = new System.Drawing.Point(585, 277);
            this.teNuevoEstado.Name = "teNuevoEstado";
            this.teNuevoEstado.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.teNuevoEstado.Properties.Appearance.Options.UseFont = true;
            this.teNuevoEstado.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.teNuevoEstado.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.teNuevoEstado.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teNuevoEstado.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teNuevoEstado.Properties.AutoHeight = false;
            this.teNuevoEstado.Size = new System.Drawing.Size(208, 24);
            this.teNuevoEstado.StyleController = this.layoutControl1;
            toolTipTitleItem3.Text = "Estado";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Nombre del Estado";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.teNuevoEstado.SuperTip = superToolTip3;
            this.teNuevoEstado.TabIndex = 13;
            this.teNuevoEstado.Click += new System.EventHandler(this.TeNuevoEstadoClick);
            // 
            // sbAgregarPais
            // 
            this.sbAgregarPais.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.sbAgregarPais.Appearance.Options.UseFont = true;
            this.sbAgregarPais.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.guardar;
            this.sbAgregarPais.Location = new System.Drawing.Point(354, 264);
            this.sbAgregarPais.Name = "sbAgregarPais";
            this.sbAgregarPais.Size = new System.Drawing.Size(39, 37);
            this.sbAgregarPais.StyleController = this.layoutControl1;
            this.sbAgregarPais.TabIndex = 11;
            this.sbAgregarPais.ToolTip = "Guardar";
            this.sbAgregarPais.Click += new System.EventHandler(this.SbAgregarPaisClick);
            // 
            // tePais
            // 
            this.tePais.EditValue = "=Ingrese País=";
            this.tePais.Location = new System.Drawing.Point(5, 264);
            this.tePais.Name = "tePais";
            this.tePais.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.tePais.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.tePais.Properties.Appearance.Options.UseBackColor = true;
            this.tePais.Properties.Appearance.Options.UseFont = true;
            this.tePais.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.tePais.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.tePais.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.tePais.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.tePais.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.tePais.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tePais.Properties.AutoHeight = false;
            this.tePais.Size = new System.Drawing.Size(345, 37);
            this.tePais.StyleController = this.layoutControl1;
            toolTipTitleItem4.Text = "País";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Nombre del País";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.tePais.SuperTip = superToolTip4;
            this.tePais.TabIndex = 10;
            this.tePais.Click += new System.EventHandler(this.TePaisClick);
            // 
            // mpbCarga
            // 
            this.mpbCarga.EditValue = "Conectando...";
            this.mpbCarga.Location = new System.Drawing.Point(4, 636);
            this.mpbCarga.Name = "mpbCarga";
            this.mpbCarga.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.mpbCarga.Properties.ShowTitle = true;
            this.mpbCarga.Size = new System.Drawing.Size(876, 21);
            this.mpbCarga.StyleController = this.layoutControl1;
            this.mpbCarga.TabIndex = 8;
            // 
            // gridControlLocal
            // 
            this.gridControlLocal.Location = new System.Drawing.Point(443, 307);
            this.gridControlLocal.MainView = this.gvLocalidad;
            this.gridControlLocal.Name = "gridControlLocal";
            this.gridControlLocal.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ribeEditarLocal,
            this.ribeciudad,
            this.ribelocalidad,
            this.ribeLocal});
            this.gridControlLocal.ShowOnlyPredefinedDetails = true;
            this.gridControlLocal.Size = new System.Drawing.Size(436, 238);
            this.gridControlLocal.TabIndex = 7;
            this.gridControlLocal.UseDisabledStatePainter = false;
            this.gridControlLocal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLocalidad});
            // 
            // gvLocalidad
            // 
            this.gvLocalidad.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcCiudadLocalidad,
            this.gcLocalidad,
            this.gcEditarCiudadLoca});
            this.gvLocalidad.GridControl = this.gridControlLocal;
            this.gvLocalidad.Name = "gvLocalidad";
            this.gvLocalidad.OptionsView.ShowAutoFilterRow = true;
            this.gvLocalidad.OptionsView.ShowGroupPanel = false;
            this.gvLocalidad.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcLocalidad, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcCiudadLocalidad, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gcCiudadLocalidad
            // 
            this.gcCiudadLocalidad.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.gcCiudadLocalidad.AppearanceHeader.Options.UseFont = true;
            this.gcCiudadLocalidad.Caption = "Ciudad";
            this.gcCiudadLocalidad.ColumnEdit = this.ribeciudad;
            this.gcCiudadLocalidad.FieldName = "Ciudad";
            this.gcCiudadLocalidad.Name = "gcCiudadLocalidad";
            this.gcCiudadLocalidad.OptionsColumn.AllowEdit = false;
            this.gcCiudadLocalidad.Visible = true;
            this.gcCiudadLocalidad.VisibleIndex = 0;
            this.gcCiudadLocalidad.Width = 122;
            // 
            // ribeciudad
            // 
            this.ribeciudad.AutoHeight = false;
            this.ribeciudad.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ribeciudad.Name = "ribeciudad";
            // 
            // gcLocalidad
            // 
            this.gcLocalidad.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.gcLocalidad.AppearanceHeader.Options.UseFont = true;
            this.gcLocalidad.Caption = "Localidad";
            this.gcLocalidad.ColumnEdit = this.ribeLocal;
            this.gcLocalidad.FieldName = "Nombre";
            this.gcLocalidad.Name = "gcLocalidad";
            this.gcLocalidad.OptionsColumn.AllowEdit = false;
            this.gcLocalidad.Visible = true;
            this.gcLocalidad.VisibleIndex = 1;
            this.gcLocalidad.Width = 193;
            // 
            // ribeLocal
            // 
            this.ribeLocal.AutoHeight = false;
            this.ribeLocal.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ribeLocal.Name = "ribeLocal";
            // 
            // gcEditarCiudadLoca
            // 
            this.gcEditarCiudadLoca.ColumnEdit = this.ribeEditarLocal;
            this.gcEditarCiudadLoca.Name = "gcEditarCiudadLoca";
            this.gcEditarCiudadLoca.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gcEditarCiudadLoca.Visible = true;
            this.gcEditarCiudadLoca.VisibleIndex = 2;
            this.gcEditarCiudadLoca.Width = 51;
            // 
            // ribeEditarLocal
            // 
            this.ribeEditarLocal.AutoHeight = false;
            serializableAppearanceObject2.Font = new System.Drawing.Font("Trebuchet MS", 7.5F);
            serializableAppearanceObject2.Options.UseFont = true;
            this.ribeEditarLocal.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Editar", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.ribeEditarLocal.Name = "ribeEditarLocal";
            this.ribeEditarLocal.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.RibeEditarLocalButtonClick);
            // 
            // ribelocalidad
            // 
            this.ribelocalidad.AutoHeight = false;
            this.ribelocalidad.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ribelocalidad.Name = "ribelocalidad";
            // 
            // gridControlMunDel
            // 
            this.gridControlMunDel.Location = new System.Drawing.Point(5, 307);
            this.gridControlMunDel.MainView = this.gvMunDel;
            this.gridControlMunDel.Name = "gridControlMunDel";
            this.gridControlMunDel.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ribeEditarCiudad,
            this.ribeEstado});
            this.gridControlMunDel.ShowOnlyPredefinedDetails = true;
            this.gridControlMunDel.Size = new System.Drawing.Size(432, 238);
            this.gridControlMunDel.TabIndex = 6;
            this.gridControlMunDel.UseDisabledStatePainter = false;
            this.gridControlMunDel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMunDel});
            // 
            // gvMunDel
            // 
            this.gvMunDel.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcEstadoCiudad,
            this.gcMunicDelega,
            this.gcEditarCiudad});
            this.gvMunDel.GridControl = this.gridControlMunDel;
            this.gvMunDel.Name = "gvMunDel";
            this.gvMunDel.OptionsView.ShowAutoFilterRow = true;
            this.gvMunDel.OptionsView.ShowGroupPanel = false;
            this.gvMunDel.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcMunicDelega, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcEstadoCiudad, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gcEstadoCiudad
            // 
            this.gcEstadoCiudad.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.gcEstadoCiudad.AppearanceHeader.Options.UseFont = true;
            this.gcEstadoCiudad.Caption = "Estado";
            this.gcEstadoCiudad.ColumnEdit = this.ribeEstado;
            this.gcEstadoCiudad.FieldName = "Estado";
            this.gcEstadoCiudad.Name = "gcEstadoCiudad";
            this.gcEstadoCiudad.OptionsColumn.AllowEdit = false;
            this.gcEstadoCiudad.Visible = true;
            this.gcEstadoCiudad.VisibleIndex = 0;
            this.gcEstadoCiudad.Width = 112;
            // 
            // ribeEstado
            // 
            this.ribeEstado.AutoHeight = false;
            this.ribeEstado.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ribeEstado.Name = "ribeEstado";
            // 
            // gcMunicDelega
            // 
            this.gcMunicDelega.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.gcMunicDelega.AppearanceHeader.Options.UseFont = true;
            this.gcMunicDelega.Caption = "Municipio/Delegación";
            this.gcMunicDelega.FieldName = "Nombre";
            this.gcMunicDelega.Name = "gcMunicDelega";
            this.gcMunicDelega.OptionsColumn.AllowEdit = false;
            this.gcMunicDelega.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gcMunicDelega.Visible = true;
            this.gcMunicDelega.VisibleIndex = 1;
            this.gcMunicDelega.Width = 205;
            // 
            // gcEditarCiudad
            // 
            this.gcEditarCiudad.ColumnEdit = this.ribeEditarCiudad;
            this.gcEditarCiudad.Name = "gcEditarCiudad";
            this.gcEditarCiudad.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gcEditarCiudad.Visible = true;
            this.gcEditarCiudad.VisibleIndex = 2;
            this.gcEditarCiudad.Width = 49;
            // 
            // ribeEditarCiudad
            // 
            this.ribeEditarCiudad.AutoHeight = false;
            serializableAppearanceObject3.Font = new System.Drawing.Font("Trebuchet MS", 7.5F);
            serializableAppearanceObject3.Options.UseFont = true;
            this.ribeEditarCiudad.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Editar", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.ribeEditarCiudad.Name = "ribeEditarCiudad";
            this.ribeEditarCiudad.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.RibeEditarCiudadButtonClick);
            // 
            // gridControlEstado
            // 
            this.gridControlEstado.Location = new System.Drawing.Point(442, 5);
            this.gridControlEstado.MainView = this.gvEstado;
            this.gridControlEstado.Name = "gridControlEstado";
            this.gridControlEstado.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ribeEditarEstado,
            this.ribePaises});
            this.gridControlEstado.ShowOnlyPredefinedDetails = true;
            this.gridControlEstado.Size = new System.Drawing.Size(437, 252);
            this.gridControlEstado.TabIndex = 5;
            this.gridControlEstado.UseDisabledStatePainter = false;
            this.gridControlEstado.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEstado});
            // 
            // gvEstado
            // 
            this.gvEstado.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcPaisEstado,
            this.gcEstado,
            this.gcEditarEstado});
            this.gvEstado.GridControl = this.gridControlEstado;
            this.gvEstado.Name = "gvEstado";
            this.gvEstado.OptionsView.ShowAutoFilterRow = true;
            this.gvEstado.OptionsView.ShowGroupPanel = false;
            this.gvEstado.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcEstado, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcPaisEstado, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gcPaisEstado
            // 
            this.gcPaisEstado.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.gcPaisEstado.AppearanceHeader.Options.UseFont = true;
            this.gcPaisEstado.Caption = "País";
            this.gcPaisEstado.ColumnEdit = this.ribePaises;
            this.gcPaisEstado.FieldName = "Pais";
            this.gcPaisEstado.Name = "gcPaisEstado";
            this.gcPaisEstado.OptionsColumn.AllowEdit = false;
            this.gcPaisEstado.Visible = true;
            this.gcPaisEstado.VisibleIndex = 0;
            this.gcPaisEstado.Width = 114;
            // 
            // ribePaises
            // 
            this.ribePaises.AutoHeight = false;
            this.ribePaises.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ribePaises.Name = "ribePaises";
            // 
            // gcEstado
            // 
            this.gcEstado.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.gcEstado.AppearanceHeader.Options.UseFont = true;
            this.gcEstado.Caption = "Estado";
            this.gcEstado.FieldName = "Nombre";
            this.gcEstado.Name = "gcEstado";
            this.gcEstado.OptionsColumn.AllowEdit = false;
            this.gcEstado.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gcEstado.Visible = true;
            this.gcEstado.VisibleIndex = 1;
            this.gcEstado.Width = 200;
            // 
            // gcEditarEstado
            // 
            this.gcEditarEstado.ColumnEdit = this.ribeEditarEstado;
            this.gcEditarEstado.Name = "gcEditarEstado";
            this.gcEditarEstado.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gcEditarEstado.Visible = true;
            this.gcEditarEstado.VisibleIndex = 2;
            this.gcEditarEstado.Width = 52;
            // 
            // ribeEditarEstado
            // 
            this.ribeEditarEstado.AutoHeight = false;
            serializableAppearanceObject4.Font = new System.Drawing.Font("Trebuchet MS", 7.5F);
            serializableAppearanceObject4.Options.UseFont = true;
            this.ribeEditarEstado.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Editar", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.ribeEditarEstado.Name = "ribeEditarEstado";
            this.ribeEditarEstado.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.RibeEditarEstadoButtonClick);
            // 
            // gridcontrolPais
            // 
            this.gridcontrolPais.EmbeddedNavigator.Appearance.BackColor = System.Drawing.Color.Maroon;
            this.gridcontrolPais.EmbeddedNavigator.Appearance.ForeColor = System.Drawing.Color.Black;
            this.gridcontrolPais.EmbeddedNavigator.Appearance.Options.UseBackColor = true;
            this.gridcontrolPais.EmbeddedNavigator.Appearance.Options.UseForeColor = true;
            this.gridcontrolPais.EmbeddedNavigator.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.gridcontrolPais.Location = new System.Drawing.Point(5, 5);
            this.gridcontrolPais.MainView = this.gvPais;
            this.gridcontrolPais.Name = "gridcontrolPais";
            this.gridcontrolPais.Size = new System.Drawing.Size(431, 255);
            this.gridcontrolPais.TabIndex = 4;
            this.gridcontrolPais.UseDisabledStatePainter = false;
            this.gridcontrolPais.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPais});
            // 
            // gvPais
            // 
            this.gvPais.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcPais,
            this.gvEditarPais});
            this.gvPais.GridControl = this.gridcontrolPais;
            this.gvPais.Name = "gvPais";
            this.gvPais.OptionsView.ShowAutoFilterRow = true;
            this.gvPais.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gvPais.OptionsView.ShowGroupPanel = false;
            this.gvPais.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcPais, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gcPais
            // 
            this.gcPais.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.gcPais.AppearanceHeader.Options.UseFont = true;
            this.gcPais.Caption = "País";
            this.gcPais.FieldName = "Nombre";
            this.gcPais.Name = "gcPais";
            this.gcPais.OptionsColumn.AllowEdit = false;
            this.gcPais.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gcPais.Visible = true;
            this.gcPais.VisibleIndex = 0;
            this.gcPais.Width = 314;
            // 
            // gvEditarPais
            // 
            this.gvEditarPais.ColumnEdit = this.ribeEditarPais;
            this.gvEditarPais.Name = "gvEditarPais";
            this.gvEditarPais.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gvEditarPais.Visible = true;
            this.gvEditarPais.VisibleIndex = 1;
            this.gvEditarPais.Width = 52;
            // 
            // sbRecargar
            // 
            this.sbRecargar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.sbRecargar.Appearance.Options.UseFont = true;
            this.sbRecargar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.refresh;
            this.sbRecargar.Location = new System.Drawing.Point(608, 594);
            this.sbRecargar.Name = "sbRecargar";
            this.sbRecargar.Size = new System.Drawing.Size(134, 38);
            this.sbRecargar.StyleController = this.layoutControl1;
            this.sbRecargar.TabIndex = 9;
            this.sbRecargar.Text = "F5 Recargar";
            this.sbRecargar.Click += new System.EventHandler(this.SbRecargarClick);
            // 
            // cbPais
            // 
            this.cbPais.EditValue = "";
            this.cbPais.Location = new System.Drawing.Point(442, 277);
            this.cbPais.Name = "cbPais";
            this.cbPais.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.cbPais.Properties.Appearance.Options.UseFont = true;
            this.cbPais.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.cbPais.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.cbPais.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.cbPais.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.cbPais.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.cbPais.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.cbPais.Properties.AutoHeight = false;
            this.cbPais.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPais.Properties.DisplayMember = "Nombre";
            this.cbPais.Properties.NullText = "[Seleccione un País]";
            this.cbPais.Properties.PopupSizeable = false;
            this.cbPais.Properties.ValueMember = "IdPais";
            this.cbPais.Properties.View = this.searchLookUpEdit1View;
            this.cbPais.Size = new System.Drawing.Size(139, 24);
            this.cbPais.StyleController = this.layoutControl1;
            toolTipTitleItem5.Text = "País";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "País al que pertenece este Estado.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.cbPais.SuperTip = superToolTip5;
            this.cbPais.TabIndex = 15;
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gvcPais});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gvcPais
            // 
            this.gvcPais.Caption = "Pais";
            this.gvcPais.FieldName = "Nombre";
            this.gvcPais.Name = "gvcPais";
            this.gvcPais.OptionsColumn.AllowEdit = false;
            this.gvcPais.Visible = true;
            this.gvcPais.VisibleIndex = 0;
            // 
            // cbEstado
            // 
            this.cbEstado.EditValue = "";
            this.cbEstado.Location = new System.Drawing.Point(5, 565);
            this.cbEstado.Name = "cbEstado";
            this.cbEstado.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.cbEstado.Properties.Appearance.Options.UseFont = true;
            this.cbEstado.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.cbEstado.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.cbEstado.Properties.AppearanceDropDown.BackColor = System.Drawing.Color.White;
            this.cbEstado.Properties.AppearanceDropDown.Options.UseBackColor = true;
            this.cbEstado.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.cbEstado.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.cbEstado.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.cbEstado.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.cbEstado.Properties.AutoHeight = false;
            this.cbEstado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbEstado.Properties.DisplayMember = "Nombre";
            this.cbEstado.Properties.NullText = "[Seleccione un Estado]";
            this.cbEstado.Properties.PopupSizeable = false;
            this.cbEstado.Properties.ValueMember = "IdEstado";
            this.cbEstado.Properties.View = this.gridView1;
            this.cbEstado.Size = new System.Drawing.Size(153, 24);
            this.cbEstado.StyleController = this.layoutControl1;
            toolTipTitleItem6.Text = "Estado";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Estado al que pertenece este Municipio o Delegación.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.cbEstado.SuperTip = superToolTip6;
            this.cbEstado.TabIndex = 16;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gvcEstado,
            this.gvcCiudad});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gvcEstado
            // 
            this.gvcEstado.Caption = "Pais";
            this.gvcEstado.FieldName = "Pais.Nombre";
            this.gvcEstado.Name = "gvcEstado";
            this.gvcEstado.OptionsColumn.AllowEdit = false;
            this.gvcEstado.Visible = true;
            this.gvcEstado.VisibleIndex = 0;
            // 
            // gvcCiudad
            // 
            this.gvcCiudad.Caption = "Ciudad";
            this.gvcCiudad.FieldName = "Nombre";
            this.gvcCiudad.Name = "gvcCiudad";
            this.gvcCiudad.OptionsColumn.AllowEdit = false;
            this.gvcCiudad.Visible = true;
            this.gvcCiudad.VisibleIndex = 1;
            // 
            // cbMunDel
            // 
            this.cbMunDel.EditValue = "";
            this.cbMunDel.Location = new System.Drawing.Point(443, 565);
            this.cbMunDel.Name = "cbMunDel";
            this.cbMunDel.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbMunDel.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.cbMunDel.Properties.Appearance.Options.UseBackColor = true;
            this.cbMunDel.Properties.Appearance.Options.UseFont = true;
            this.cbMunDel.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.cbMunDel.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.cbMunDel.Properties.AppearanceDropDown.BackColor = System.Drawing.Color.White;
            this.cbMunDel.Properties.AppearanceDropDown.Options.UseBackColor = true;
            this.cbMunDel.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.cbMunDel.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.cbMunDel.Properties.AutoHeight = false;
            this.cbMunDel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbMunDel.Properties.DisplayMember = "Nombre";
            this.cbMunDel.Properties.NullText = "[Seleccione un Mpio./Delegación]";
            this.cbMunDel.Properties.PopupSizeable = false;
            this.cbMunDel.Properties.ValueMember = "IdCiudad";
            this.cbMunDel.Properties.View = this.gridView2;
            this.cbMunDel.Size = new System.Drawing.Size(153, 24);
            this.cbMunDel.StyleController = this.layoutControl1;
            toolTipTitleItem7.Text = "Mpio./Delegación";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Municipio o Delegación a la que pertenece esta Localidad.";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.cbMunDel.SuperTip = superToolTip7;
            this.cbMunDel.TabIndex = 19;
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Estado";
            this.gridColumn1.FieldName = "Estado.Nombre";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Ciudad";
            this.gridColumn2.FieldName = "Nombre";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcmpbCarga,
            this.lcgPais,
            this.lcgEstado,
            this.lcgMunDel,
            this.lcgLocalidad,
            this.emptySpaceItem2,
            this.lcRecargar,
            this.layoutControlItem16});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(884, 661);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcmpbCarga
            // 
            this.lcmpbCarga.Control = this.mpbCarga;
            this.lcmpbCarga.CustomizationFormText = "layoutControlItem5";
            this.lcmpbCarga.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lcmpbCarga.Location = new System.Drawing.Point(0, 632);
            this.lcmpbCarga.MaxSize = new System.Drawing.Size(0, 25);
            this.lcmpbCarga.MinSize = new System.Drawing.Size(780, 25);
            this.lcmpbCarga.Name = "lcmpbCarga";
            this.lcmpbCarga.Size = new System.Drawing.Size(880, 25);
            this.lcmpbCarga.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcmpbCarga.TextSize = new System.Drawing.Size(0, 0);
            this.lcmpbCarga.TextVisible = false;
            // 
            // lcgPais
            // 
            this.lcgPais.CustomizationFormText = "lcgPais";
            this.lcgPais.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem6,
            this.layoutControlItem5,
            this.lcsbCancelarPais});
            this.lcgPais.Location = new System.Drawing.Point(0, 0);
            this.lcgPais.Name = "lcgPais";
            this.lcgPais.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgPais.Size = new System.Drawing.Size(437, 302);
            this.lcgPais.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgPais.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridcontrolPais;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(435, 259);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.sbAgregarPais;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(349, 259);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(43, 41);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(43, 41);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(43, 41);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem5.Control = this.tePais;
            this.layoutControlItem5.CustomizationFormText = "Agregar nuevo País:";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 259);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(349, 41);
            this.layoutControlItem5.Text = "Agregar País:";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // lcsbCancelarPais
            // 
            this.lcsbCancelarPais.Control = this.sbCancelarPais;
            this.lcsbCancelarPais.CustomizationFormText = "lcsbCancelarPais";
            this.lcsbCancelarPais.Location = new System.Drawing.Point(392, 259);
            this.lcsbCancelarPais.MaxSize = new System.Drawing.Size(43, 41);
            this.lcsbCancelarPais.MinSize = new System.Drawing.Size(43, 41);
            this.lcsbCancelarPais.Name = "lcsbCancelarPais";
            this.lcsbCancelarPais.Size = new System.Drawing.Size(43, 41);
            this.lcsbCancelarPais.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcsbCancelarPais.TextSize = new System.Drawing.Size(0, 0);
            this.lcsbCancelarPais.TextVisible = false;
            // 
            // lcgEstado
            // 
            this.lcgEstado.CustomizationFormText = "lcgEstado";
            this.lcgEstado.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem9,
            this.layoutControlItem8,
            this.layoutControlItem7,
            this.lcsbCancelarEstado});
            this.lcgEstado.Location = new System.Drawing.Point(437, 0);
            this.lcgEstado.Name = "lcgEstado";
            this.lcgEstado.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgEstado.Size = new System.Drawing.Size(443, 302);
            this.lcgEstado.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgEstado.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControlEstado;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(441, 256);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.sbAgregarEstado;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(355, 256);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(43, 41);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(43, 41);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(43, 44);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.teNuevoEstado;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(143, 256);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(212, 44);
            this.layoutControlItem8.Text = "Estado::";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.cbPais;
            this.layoutControlItem7.CustomizationFormText = "País:";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 256);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(143, 44);
            this.layoutControlItem7.Text = "País:";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(86, 13);
            // 
            // lcsbCancelarEstado
            // 
            this.lcsbCancelarEstado.Control = this.sbCancelarEstado;
            this.lcsbCancelarEstado.CustomizationFormText = "lcsbCancelarEstado";
            this.lcsbCancelarEstado.Location = new System.Drawing.Point(398, 256);
            this.lcsbCancelarEstado.MaxSize = new System.Drawing.Size(43, 41);
            this.lcsbCancelarEstado.MinSize = new System.Drawing.Size(43, 41);
            this.lcsbCancelarEstado.Name = "lcsbCancelarEstado";
            this.lcsbCancelarEstado.Size = new System.Drawing.Size(43, 44);
            this.lcsbCancelarEstado.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcsbCancelarEstado.TextSize = new System.Drawing.Size(0, 0);
            this.lcsbCancelarEstado.TextVisible = false;
            // 
            // lcgMunDel
            // 
            this.lcgMunDel.CustomizationFormText = "lcgMunDel";
            this.lcgMunDel.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.lcsbCancelarCiudad});
            this.lcgMunDel.Location = new System.Drawing.Point(0, 302);
            this.lcgMunDel.Name = "lcgMunDel";
            this.lcgMunDel.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgMunDel.Size = new System.Drawing.Size(438, 288);
            this.lcgMunDel.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgMunDel.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridControlMunDel;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(436, 242);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.cbEstado;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 242);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(157, 44);
            this.layoutControlItem10.Text = "Estado:";
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.teNuevoMunDel;
            this.layoutControlItem11.CustomizationFormText = "Mpio./Delegación:";
            this.layoutControlItem11.Location = new System.Drawing.Point(157, 242);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(193, 44);
            this.layoutControlItem11.Text = "Mpio./Delegación:";
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.sbAgregarMunDel;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(350, 242);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(43, 41);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(43, 41);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(43, 44);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // lcsbCancelarCiudad
            // 
            this.lcsbCancelarCiudad.Control = this.sbCancelarCiudad;
            this.lcsbCancelarCiudad.CustomizationFormText = "lcsbCancelarCiudad";
            this.lcsbCancelarCiudad.Location = new System.Drawing.Point(393, 242);
            this.lcsbCancelarCiudad.MaxSize = new System.Drawing.Size(43, 41);
            this.lcsbCancelarCiudad.MinSize = new System.Drawing.Size(43, 41);
            this.lcsbCancelarCiudad.Name = "lcsbCancelarCiudad";
            this.lcsbCancelarCiudad.Size = new System.Drawing.Size(43, 44);
            this.lcsbCancelarCiudad.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcsbCancelarCiudad.TextSize = new System.Drawing.Size(0, 0);
            this.lcsbCancelarCiudad.TextVisible = false;
            // 
            // lcgLocalidad
            // 
            this.lcgLocalidad.CustomizationFormText = "layoutControlGroup2";
            this.lcgLocalidad.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.lcsbCancelarLocalidad});
            this.lcgLocalidad.Location = new System.Drawing.Point(438, 302);
            this.lcgLocalidad.Name = "lcgLocalidad";
            this.lcgLocalidad.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgLocalidad.Size = new System.Drawing.Size(442, 288);
            this.lcgLocalidad.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgLocalidad.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.gridControlLocal;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(440, 242);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.cbMunDel;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 242);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(157, 44);
            this.layoutControlItem13.Text = "Mpio./Delegación:";
            this.layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.teNuevaLoc;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(157, 242);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(197, 44);
            this.layoutControlItem14.Text = "Localidad:";
            this.layoutControlItem14.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.sbAgregarLoc;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(354, 242);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(43, 41);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(43, 41);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(43, 44);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // lcsbCancelarLocalidad
            // 
            this.lcsbCancelarLocalidad.Control = this.sbCancelarLocalidad;
            this.lcsbCancelarLocalidad.CustomizationFormText = "lcsbCancelarLocalidad";
            this.lcsbCancelarLocalidad.Location = new System.Drawing.Point(397, 242);
            this.lcsbCancelarLocalidad.MaxSize = new System.Drawing.Size(43, 41);
            this.lcsbCancelarLocalidad.MinSize = new System.Drawing.Size(43, 41);
            this.lcsbCancelarLocalidad.Name = "lcsbCancelarLocalidad";
            this.lcsbCancelarLocalidad.Size = new System.Drawing.Size(43, 44);
            this.lcsbCancelarLocalidad.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcsbCancelarLocalidad.TextSize = new System.Drawing.Size(0, 0);
            this.lcsbCancelarLocalidad.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 590);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(604, 42);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcRecargar
            // 
            this.lcRecargar.Control = this.sbRecargar;
            this.lcRecargar.CustomizationFormText = "layoutControlItem6";
            this.lcRecargar.Location = new System.Drawing.Point(604, 590);
            this.lcRecargar.MaxSize = new System.Drawing.Size(138, 42);
            this.lcRecargar.MinSize = new System.Drawing.Size(138, 42);
            this.lcRecargar.Name = "lcRecargar";
            this.lcRecargar.Size = new System.Drawing.Size(138, 42);
            this.lcRecargar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcRecargar.TextSize = new System.Drawing.Size(0, 0);
            this.lcRecargar.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.btnSalir;
            this.layoutControlItem16.Location = new System.Drawing.Point(742, 590);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(138, 42);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(138, 42);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(138, 42);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // WorkerInicial
            // 
            this.WorkerInicial.WorkerSupportsCancellation = true;
            this.WorkerInicial.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerInicialDoWork);
            this.WorkerInicial.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerInicialRunWorkerCompleted);
            // 
            // WorkerGuardaEdita
            // 
            this.WorkerGuardaEdita.WorkerSupportsCancellation = true;
            this.WorkerGuardaEdita.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerGuardaEditaDoWork);
            this.WorkerGuardaEdita.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerGuardaEditaRunWorkerCompleted);
            // 
            // epValidacion
            // 
            this.epValidacion.ContainerControl = this;
            // 
            // FLocalizacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 661);
            this.Controls.Add(this.layoutControl1);
            this.Icon = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            this.KeyPreview = true;
            this.Name = "FLocalizacion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Localización";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FLocalizacionFormClosing);
            this.Load += new System.EventHandler(this.FLocalizacionLoad);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FLocalizacionKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ribeEditarPais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teNuevaLoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNuevoMunDel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNuevoEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mpbCarga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLocalidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeciudad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeEditarLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribelocalidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMunDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMunDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeEditarCiudad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribePaises)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeEditarEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolPais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMunDel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcmpbCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgPais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcsbCancelarPais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcsbCancelarEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgMunDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcsbCancelarCiudad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgLocalidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcsbCancelarLocalidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcRecargar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epValidacion)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Marquee bar that shows the workers' status text. The workers also use it as the control
        /// for Invoke, so every UI update from a worker runs on the thread that created it.
        /// </summary>
        private DevExpress.XtraEditors.MarqueeProgressBarControl mpbCarga;
        private DevExpress.XtraGrid.GridControl gridControlLocal;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLocalidad;
        private DevExpress.XtraGrid.GridControl gridControlMunDel;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMunDel;
        private DevExpress.XtraGrid.GridControl gridControlEstado;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEstado;
        private DevExpress.XtraGrid.GridControl gridcontrolPais;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPais;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        /// <summary>
        /// Layout item that shows or hides the progress bar; Deshabilitar and Habilita toggle it.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lcmpbCarga;
        private DevExpress.XtraEditors.SimpleButton sbRecargar;
        /// <summary>
        /// Layout item of the reload button, hidden while a worker runs and shown again afterwards
        /// or when editing starts.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lcRecargar;
        private DevExpress.XtraGrid.Columns.GridColumn gcPais;
        private DevExpress.XtraGrid.Columns.GridColumn gcEstado;
        private DevExpress.XtraGrid.Columns.GridColumn gcMunicDelega;
        private DevExpress.XtraGrid.Columns.GridColumn gcLocalidad;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeEditarLocal;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeEditarCiudad;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeEditarEstado;
        private DevExpress.XtraEditors.TextEdit tePais;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton sbAgregarPais;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.SimpleButton sbAgregarEstado;
        private DevExpress.XtraEditors.TextEdit teNuevoEstado;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        /// <summary>
        /// The four layout groups, one per catalogue level. Their Enabled flags are the main lock
        /// used while workers run and while a row is being edited.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup lcgPais;
        private DevExpress.XtraLayout.LayoutControlGroup lcgEstado;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlGroup lcgMunDel;
        private DevExpress.XtraEditors.SimpleButton sbAgregarMunDel;
        private DevExpress.XtraEditors.TextEdit teNuevoMunDel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.SimpleButton sbAgregarLoc;
        private DevExpress.XtraEditors.TextEdit teNuevaLoc;
        private DevExpress.XtraLayout.LayoutControlGroup lcgLocalidad;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        /// <summary>
        /// Supports cancellation. Its DoWork and RunWorkerCompleted handlers are wired in
        /// InitializeComponent.
        /// </summary>
        private System.ComponentModel.BackgroundWorker WorkerInicial;
        private DevExpress.XtraGrid.Columns.GridColumn gcPaisEstado;
        private DevExpress.XtraGrid.Columns.GridColumn gvEditarPais;
        private DevExpress.XtraGrid.Columns.GridColumn gcEditarEstado;
        private DevExpress.XtraGrid.Columns.GridColumn gcEstadoCiudad;
        private DevExpress.XtraGrid.Columns.GridColumn gcEditarCiudad;
        private DevExpress.XtraGrid.Columns.GridColumn gcCiudadLocalidad;
        private DevExpress.XtraGrid.Columns.GridColumn gcEditarCiudadLoca;
        /// <summary>
        /// Combobox editors of the parent columns in the child grids. The save completion handler
        /// refills their items from the lists.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ribePaises;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ribeEstado;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ribeciudad;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ribelocalidad;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ribeLocal;
        /// <summary>
        /// Button editor of the country grid's edit column, wired to RibeEditarPaisButtonClick. The
        /// other three Editar button editors follow the same pattern for their grids.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeEditarPais;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton sbCancelarLocalidad;
        private DevExpress.XtraEditors.SimpleButton sbCancelarCiudad;
        private DevExpress.XtraEditors.SimpleButton sbCancelarEstado;
        private DevExpress.XtraEditors.SimpleButton sbCancelarPais;
        /// <summary>
        /// Layout items of the four cancel buttons. They are hidden by Limpia and at load, and
        /// shown while editing or after a failed add.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lcsbCancelarPais;
        private DevExpress.XtraLayout.LayoutControlItem lcsbCancelarEstado;
        private DevExpress.XtraLayout.LayoutControlItem lcsbCancelarCiudad;
        private DevExpress.XtraLayout.LayoutControlItem lcsbCancelarLocalidad;
        /// <summary>
        /// Runs WorkerGuardaEditaDoWork for the operation in _id and supports cancellation.
        /// </summary>
        private System.ComponentModel.BackgroundWorker WorkerGuardaEdita;
        /// <summary>
        /// Error provider attached to the whole form. DoWork sets marks on the editors through
        /// Invoke, and Limpia and IniciaWorkerGuardaEdita clear them.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epValidacion;
        /// <summary>
        /// Country lookup whose EditValue is the chosen IdPais and whose text is the Nombre. It is
        /// bound to _listaPaises during load and after country saves.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit cbPais;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gvcPais;
        /// <summary>
        /// State lookup keyed by IdEstado; its popup lists each state's country name beside the
        /// state name.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit cbEstado;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gvcEstado;
        private DevExpress.XtraGrid.Columns.GridColumn gvcCiudad;
        /// <summary>
        /// Municipality/delegation lookup keyed by IdCiudad; its popup lists each municipality's
        /// state name beside its own name.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit cbMunDel;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        #endregion
    }
}
