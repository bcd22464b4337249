using System;

namespace pymeClient.entities.orm.empresarial.OrdenesCompra
{
    /// <summary>
    /// Fecha: 22-may-2016
    /// Descripción: Contiene datos de las unidades administrativas
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = true)]
    public class UnidadAdministrativa : ICloneable
    {
        /// <summary>
        /// Identificador de la unidad administrativa
        /// </summary>
        public long IdUnidadAdministrativa { get; set; }

        /// <summary>
        /// Año vigencia
        /// </summary>
        public int Anio { get; set; }

        /// <summary>
        /// Entidad
        /// </summary>
        public int Entidad { get; set; }

        /// <summary>
        /// Clave administrativa
        /// </summary>
        public int ClaveAdministrativa { get; set; }

        /// <summary>
        /// Organizacion
        /// </summary>
        public string Organizacion { get; set; }

        /// <summary>
        /// Clave de la función
        /// </summary>
        public int ClaveFuncion { get; set; }

        /// <summary>
        /// Programa
        /// </summary>
        public string Programa { get; set; }

        /// <summary>
        /// Fuente de financiamiento
        /// </summary>
        public int FuenteFinanciamiento { get; set; }

        /// <summary>
        /// Tipo de gasto
        /// </summary>
        public int TipoGasto { get; set; }

        /// <summary>
        /// Nombre de la dependencia
        /// </summary>
        public string NombreDependencia { get; set; }

        /// <summary>
        /// Siglas de la dependencia
        /// </summary>
        public string SiglasDependencia { get; set; }

        /// <summary>
        /// Es eliminada
        /// </summary>
        public bool IsEliminada { get; set; }

        /// <summary>
        /// Muestra las SiglasDependencia y NombreDependencia en un string con formato
        /// </summary>
        public string GetNombreForCombo 
        { 
            // This gives the same text as ToString, kept as a property so it can serve as a
            // display member for data binding.
            get
            {
                return SiglasDependencia + " - " + NombreDependencia;
            }
        }

        public override string ToString()
        {
            return SiglasDependencia + " - " + NombreDependencia;
        }

        /// <summary>
        /// This is a shallow copy, which is enough because all members are values or strings.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
