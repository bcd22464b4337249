/*
 * Plain mutable data holder for an assignment record: a user, branch, department and office ids
 * with their text forms, date, active and deleted flags, last update time, terminal, assigning
 * user and sync type, each reachable through a get/set property with no validation or logic.
 */
namespace pymeClient.entities.orm.empresarial.Afic
{
    using System;
    using System.Reflection;
    using sys = System;
    using itf = global::entities.orm.essentials;
    using emp = global::entities.orm.empresarial;

    [global::System.Reflection.Obfuscation(Exclude = true)]
    public class Asignacion
    {
        /// <summary>
        /// Until set, the id fields are 0 and the reference fields are null.
        /// </summary>
        private long      idAsignacion;
        private itf.IUsuario usuario;
        private emp.Sucursal sucursal;
        private long       idDepartamento;
        private long       idOficina;
        /// <summary>
        /// Both DateTime fields stay DateTime.MinValue until assigned.
        /// </summary>
        private System.DateTime fechaAsignacion;
        /// <summary>
        /// The active and deleted flags are independent, and nothing stops both being true.
        /// </summary>
        private bool isActiva;
        private System.DateTime lastUpdate;
        private bool isEliminado;
        private itf.Terminal terminal;
        private itf.IUsuario usuarioAsigno;
        private TypeAsignacionSync typeAsignacion;
        /// <summary>
        /// The text forms are not derived from or kept in step with the numeric ids.
        /// </summary>
        private string departamentoString;
        private string oficinaString;

        #region propiedades

        /// <summary>
        /// Setters accept null, so readers must handle missing references.
        /// </summary>
        public          itf.IUsuario Usuario { get => usuario; set => usuario = value; }
        public emp.Sucursal Sucursal { get => sucursal; set => sucursal = value; }
        public long IdDepartamento { get => idDepartamento; set => idDepartamento = value; }
        public long IdOficina { get => idOficina; set => idOficina = value; }
        public DateTime FechaAsignacion { get => fechaAsignacion; set => fechaAsignacion = value; }
        public bool IsActiva { get => isActiva; set => isActiva = value; }
        public DateTime LastUpdate { get => lastUpdate; set => lastUpdate = value; }
        public bool IsEliminado { get => isEliminado; set => isEliminado = value; }
        public itf.Terminal Terminal { get => terminal; set => terminal = value; }
        public itf.IUsuario UsuarioAsigno { get => usuarioAsigno; set => usuarioAsigno = value; }
        public TypeAsignacionSync TypeAsignacion { get => typeAsignacion; set => typeAsignacion = value; }
        public long IdAsignacion { get => idAsignacion; set => idAsignacion = value; }
        public string DepartamentoString { get => departamentoString; set => departamentoString = value; }
        public string OficinaString { get => oficinaString; set => oficinaString = value; }
        #endregion
    }
}
