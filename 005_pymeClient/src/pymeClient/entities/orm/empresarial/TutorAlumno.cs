/*
 * Links a tutor to a student by their ids and carries data about that student: name, CURP,
 * education level id and its text, RFC and person id. It also keeps audit values for who
 * registered and last updated the link and when, plus the flags IsEliminado, IsAsociado and
 * IsGuardado. All members are direct field accessors with no validation, so callers must keep the
 * ids and the descriptive fields consistent.
 */
using System;
using System.Reflection;

namespace pymeClient.entities.orm.empresarial
{
    [Obfuscation(Exclude = true)]
    public class TutorAlumno
    {
        private long idTutoralumno;
        private long idTutor;
        private long idAlumno;
        /// <summary>
        /// The explicit false matches the bool default, so, as with isGuardado, a new instance
        /// starts neither eliminated nor saved.
        /// </summary>
        private bool isEliminado = false;
        private long usuarioRegistro;
        private long usuarioUpdate;
        /// <summary>
        /// FechaRegistro and FechaUpdate stay at DateTime.MinValue until assigned, because nothing
        /// here stamps them automatically.
        /// </summary>
        private DateTime fechaRegistro;
        private DateTime fechaUpdate;
        private String nombreAlumno;
        private String curp;
        private long idNivelEducativo;
        /// <summary>
        /// The level name is stored apart from idNivelEducativo, so changing one does not refresh
        /// the other.
        /// </summary>
        private String nNivelEducativo;
        /// <summary>
        /// This field has no initializer and so also starts false.
        /// </summary>
        private bool isAsociado;
        private bool isGuardado = false;
        private string rfcAlumno;
        private long idPersona;

        public long IdTutoralumno
        {
            get { return idTutoralumno; }
            set { idTutoralumno = value; }
        }

        public long IdTutor
        {
            get { return idTutor; }
            set { idTutor = value; }
        }

        public long IdAlumno
        {
            get { return idAlumno; }
            set { idAlumno = value; }
        }

        public bool IsEliminado
        {
            get { return isEliminado; }
            set { isEliminado = value; }
        }

        public long UsuarioRegistro
        {
            get { return usuarioRegistro; }
            set { usuarioRegistro = value; }
        }

        public long UsuarioUpdate
        {
            get { return usuarioUpdate; }
            set { usuarioUpdate = value; }
        }

        public DateTime FechaRegistro
        {
            get { return fechaRegistro; }
            set { fechaRegistro = value; }
        }

        public DateTime FechaUpdate
        {
            get { return fechaUpdate; }
            set { fechaUpdate = value; }
        }

        public String NombreAlumno
        {
            get { return nombreAlumno; }
            set { nombreAlumno = value; }
        }

        public String Curp
        {
            get { return curp; }
            set { curp = value; }
        }

        public long IdNivelEducativo
        {
            get { return idNivelEducativo; }
            set { idNivelEducativo = value; }
        }

        public String NNivelEducativo
        {
            get { return nNivelEducativo; }
            set { nNivelEducativo = value; }
        }

        public bool IsAsociado
        {
            get { return isAsociado; }
            set { isAsociado = value; }
        }

        public bool IsGuardado
        {
            get { return isGuardado; }
            set { isGuardado = value; }
        }

        public string RfcAlumno
        {
            get { return rfcAlumno; }
            set { rfcAlumno = value; }
        }
        
        public long IdPersona
        {
            get { return idPersona; }
            set { idPersona = value; }
        }
    }
}
