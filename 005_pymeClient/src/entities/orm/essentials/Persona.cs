/*
 * Base person record shared by Cliente and Usuario: names, birth date, CURP, a photo stream,
 * marital status, email, an optional address and a set of phones. The constructor creates an empty
 * phone set and an empty photo, so those two are non-null on any new instance. Direccion and
 * EstadoCivil stay null until a caller assigns them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace entities.orm.essentials
{
    [Obfuscation(Exclude = true)]
    [Serializable()]
    public class Persona
    {
        private long idPersona;
        private string nombre;
        private string apellidoPaterno;
        private string apellidoMaterno;
        /// <summary>
        /// Stored on its own and not built from Nombre and the surnames, so changing those does not
        /// update it.
        /// </summary>
        private string nombreCompleto;
        private string sexo;
        /// <summary>
        /// Reads as DateTime.MinValue until set, because nothing here assigns it.
        /// </summary>
        private DateTime fechaNacimiento;
        private string curp;
        private Stream foto;
        private bool isEliminado;
        private EstadoCivil estadoCivil;
        private string correoElectronico;
        private HashSet<Telefono> telefonos;

        /// <summary>
        /// Here Stream resolves to entities.orm.essentials.Stream, because members of the enclosing
        /// namespace are found before the System.IO using directive.
        /// </summary>
        public Persona()
        {
            telefonos = new HashSet<Telefono>();
            foto = new Stream();
        }

        public virtual long IdPersona
        {
            get { return idPersona; }
            set { idPersona = value; }
        }

        public virtual string Nombre
        {
            get { return nombre; }
            set { nombre = value; }
        }

        public virtual string ApellidoPaterno
        {
            get { return apellidoPaterno; }
            set { apellidoPaterno = value; }
        }

        public virtual string ApellidoMaterno
        {
            get { return apellidoMaterno; }
            set { apellidoMaterno = value; }
        }

        public virtual string NombreCompleto
        {
            get { return nombreCompleto; }
            set { nombreCompleto = value; }
        }

        /// <summary>
        /// Not virtual, unlike the other properties, so Usuario and Cliente cannot override it.
        /// </summary>
        public string Sexo
        {
            get { return sexo; }
            set { sexo = value; }
        }

        public virtual DateTime FechaNacimiento
        {
            get { return fechaNacimiento; }
            set { fechaNacimiento = value; }
        }
        public virtual string CURP
        {
            get { return curp; }
            set { curp = value; }
        }

        public virtual Stream Foto
        {
            get { return foto; }
            set { foto = value; }
        }

        public virtual bool IsEliminado
        {
            get { return isEliminado; }
            set { isEliminado = value; }
        }

        public virtual Direccion Direccion { get; set; }

        public virtual EstadoCivil EstadoCivil
        {
            get { return estadoCivil; }
            set { estadoCivil = value; }
        }

        public virtual string CorreoElectronico
        {
            get { return correoElectronico; }
            set { correoElectronico = value; }
        }

        public virtual HashSet<Telefono> Telefonos
        {
            get { return telefonos; }
            set { telefonos = value; }
        }
    }
}
