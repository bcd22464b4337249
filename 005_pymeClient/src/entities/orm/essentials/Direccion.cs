/*
 * Holds a postal address: street, numbers, neighborhood and postal code as text, plus optional
 * links to country, state, city and locality catalog entries. ToString joins only the parts that
 * are present into one line and skips any null or empty piece. Partial addresses therefore render
 * without placeholders or dangling separators between the location names.
 */
using System;
using System.Reflection;

namespace entities.orm.essentials
{
    [Obfuscation(Exclude = true)]
    [Serializable()]
    public class Direccion
    {
        private long idDireccion;
        private string calle;
        private string colonia;
        private string numeroExterior;
        private string numeroInterior;
        private string codigoPostal;
        private bool isEliminado;

        public virtual long IdDireccion
        {
            get { return idDireccion; }
            set { idDireccion = value; }
        }

        public virtual string Calle
        {
            get { return calle; }
            set { calle = value; }
        }

        public virtual string Colonia
        {
            get { return colonia; }
            set { colonia = value; }
        }

        public virtual string NumeroExterior
        {
            get { return numeroExterior; }
            set { numeroExterior = value; }
        }

        public virtual string NumeroInterior
        {
            get { return numeroInterior; }
            set { numeroInterior = value; }
        }

        public virtual string CodigoPostal
        {
            get { return codigoPostal; }
            set { codigoPostal = value; }
        }

        public virtual Pais Pais { get; set; }

        public virtual Estado Estado { get; set; }

        public virtual Ciudad Ciudad { get; set; }

        public virtual Localidad Localidad { get; set; }

        public bool IsEliminado
        {
            get { return isEliminado; }
            set { isEliminado = value; }
        }

        /// <summary>
        /// Builds the street part, then a comma-joined location part, joins the two with a space
        /// and trims the result, then appends the postal code. Example: calle "A", numeroExterior
        /// "5", colonia "B", Estado "E", Ciudad "C", codigoPostal "100" and no country give "A
        /// No.Ext. 5 B E, C C.P. 100".
        /// </summary>
        public override string ToString()
        {
            string direccion = string.Empty;

            if (!string.IsNullOrEmpty(calle))
                direccion += calle;

            if (!string.IsNullOrEmpty(numeroExterior))
                direccion += " No.Ext. " + numeroExterior;

            if (!string.IsNullOrEmpty(numeroInterior))
                direccion += " No.Int. " + numeroInterior;

            if (!string.IsNullOrEmpty(colonia))
                direccion += " " + colonia;

            string ubicacion = string.Empty;

            // Appends the Pais object itself, which renders through Pais.ToString as its name; the
            // check above ensures that name is not empty.
            if (this.Pais != null && !string.IsNullOrEmpty(this.Pais.Nombre))
                ubicacion += this.Pais;

            // A comma is added only when an earlier location part exists, so the first part
            // present never starts with one.
            if (this.Estado != null && !string.IsNullOrEmpty(this.Estado.Nombre))
                ubicacion += !string.IsNullOrEmpty(ubicacion) ? ", " + this.Estado.Nombre : this.Estado.Nombre;

            if (this.Ciudad != null && !string.IsNullOrEmpty(this.Ciudad.Nombre))
                ubicacion += !string.IsNullOrEmpty(ubicacion) ? ", " + this.Ciudad.Nombre : this.Ciudad.Nombre;

            if (this.Localidad != null && !string.IsNullOrEmpty(this.Localidad.Nombre))
                ubicacion += !string.IsNullOrEmpty(ubicacion) ? ", " + this.Localidad.Nombre : this.Localidad.Nombre;

            // Trim drops the joining space when either side is empty, so with every part missing
            // the result is an empty string.
            direccion = (direccion + " " + ubicacion).Trim();

            // The postal code is appended after the trim, so a postal code alone yields " C.P.
            // 100" with a leading space.
            if (!string.IsNullOrEmpty(codigoPostal))
                direccion += " C.P. " + codigoPostal;
            
            return direccion;
        }
    }
}
