/*
 * Extends Persona with a login and password, a registration date, a Perfil, an active flag and a
 * Sucursal. The overridden name, CURP and Foto properties only forward to the base, so values read
 * the same through either type. ToString prints the login followed by the full name in
 * parentheses.
 */
using System;

namespace entities.orm.essentials
{
    [Serializable()]
    public class Usuario : Persona, IUsuario
    {
        #region constructor

        /// <summary>
        /// The body is empty, but the Persona constructor still runs first, so Telefonos and Foto
        /// start non-null.
        /// </summary>
        public Usuario()
        {

        }

        #endregion

        #region propiedades

        public override string Nombre
        {
            get { return base.Nombre; }
            set { base.Nombre = value; }
        }

        public override string NombreCompleto
        {
            get { return base.NombreCompleto; }
            set { base.NombreCompleto = value; }
        }

        public override string ApellidoPaterno
        {
            get { return base.ApellidoPaterno; }
            set { base.ApellidoPaterno = value; }
        }

        public override string CURP
        {
            get { return base.CURP; }
            set { base.CURP = value; }
        }

        public override Stream Foto
        {
            get
            {
                return base.Foto;
            }
            set
            {
                base.Foto = value;
            }
        }
      
        public virtual string Login
        {
            get { return login; }
            set { login = value; }
        }

        public virtual string Password
        {
            get { return password; }
            set { password = value; }
        }

        public virtual DateTime FechaRegistro
        {
            get { return fechaRegistro; }
            set { fechaRegistro = value; }
        }

        public virtual Perfil Perfil
        {
            get { return perfil; }
            set { perfil = value; }
        }

        public virtual bool IsActivo
        {
            get { return isActivo; }
            set { isActivo = value; }
        }

        public virtual entities.orm.empresarial.Sucursal Sucursal
        {
            get { return sucursal; }
            set { sucursal = value; }
        }

        #endregion

        #region variables
        /// <summary>
        /// These fields have no access modifier, so they are private by default, like sucursal
        /// below.
        /// </summary>
        string login;
        string password;
        DateTime fechaRegistro;
        Perfil perfil;
        bool isActivo;
        private entities.orm.empresarial.Sucursal sucursal;
        #endregion

        /// <summary>
        /// Example: Login "xy" and NombreCompleto "X Y" give "xy(X Y)". A null value concatenates
        /// as empty text, so an unset login prints as "(X Y)".
        /// </summary>
        public override string ToString()
        {
            return Login + "(" + NombreCompleto + ")";
        }
    }
}
