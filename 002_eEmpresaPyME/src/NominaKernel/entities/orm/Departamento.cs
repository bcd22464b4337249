/*
 * Maps a row of nom_departamento: an auto-numbered department with a name, which
 * Empleado.Departamento references.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace NominaKernel.entities.orm
{
    /// <summary>
    /// Departamento de la empresa al que pertenece el empleado.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("nom_departamento")]
    public class Departamento : XPBaseObject
    {
        private long _idDepartamento;
        private string _nombre;

        [Key(true)]
        public long IdDepartamento
        {
            get
            {
                return _idDepartamento;
            }
            set
            {
                SetPropertyValue("IdDepartamento", ref _idDepartamento, value);
            }
        }

        public string Nombre
        {
            get
            {
                return _nombre;
            }
            set
            {
                SetPropertyValue("Nombre", ref _nombre, value);
            }
        }

        public override string ToString()
        {
            // Display text is the bare name, and null when Nombre has not been set.
            return Nombre;
        }

        public Departamento(UnitOfWork session)
            : base(session)
        { }
    }
}
