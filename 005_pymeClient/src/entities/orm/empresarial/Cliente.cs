/*
 * Extends Persona with customer data: a tax id, a ledger Cuenta, a customer code, type and special
 * price ids, scheduled charges, and school fields such as tutor and study level. ToString builds a
 * one-line label from the tax id, the full name, the optional code and whichever address parts are
 * present. A failure while building that label is swallowed rather than raised.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using entities.orm.essentials;
using entities.orm.empresarial.contabilidad;
using pymeClient.BussinessObjects.CobrosProgramados;

namespace entities.orm.empresarial
{
    [Obfuscation(Exclude = true)]
    public class Cliente : Persona
    {
        private string rfc;
        private Cuenta cuenta;
        private string codigoCliente;
        private int idTipoCliente;
        private long idPrecioEspecial;
        /// <summary>
        /// Has no initializer, so ListaCobros is null until a caller assigns a list.
        /// </summary>
        private List<ObjCobroMaster> listaCobros;
        private string rvoe;
        private long idNivelEstudio;
        private string nNivelEducativo;
        private long idTutor;

        public virtual string RFC
        {
            get { return rfc; }
            set { rfc = value; }
        }

        public virtual Cuenta Cuenta
        {
            get { return cuenta; }
            set { cuenta = value; }
        }

        /// <summary>
        /// Builds the label piece by piece and appends each address part only when it is present.
        /// Example: RFC "R1", NombreCompleto "X Y", CodigoCliente "7", Calle "Sur" and an empty
        /// Colonia give "R1 X Y (Código:7) CALLE Sur".
        /// </summary>
        public override string ToString()
        {
            string cadena = "";

            try
            {
                // A null or empty code drops the "(Código:...)" suffix. A null RFC or name
                // concatenates as empty text, which leaves a leading or doubled space.
                if (!string.IsNullOrEmpty(this.CodigoCliente))
                {
                    cadena = this.RFC + " " + NombreCompleto + " (Código:" + this.CodigoCliente + ")";
                }
                else
                {
                    cadena = this.RFC + " " + NombreCompleto;
                }

                // A null Direccion, which is the default inherited from Persona, leaves just the
                // tax id and the name.
                if (this.Direccion != null)
                {
                    if (this.Direccion.Calle != null && !this.Direccion.Calle.Equals(string.Empty))
                    {
                        cadena += " CALLE " + this.Direccion.Calle;
                    }
                    if (this.Direccion.Colonia != null && !Direccion.Colonia.Equals(string.Empty))
                    {
                        cadena += " COL. " + this.Direccion.Colonia;
                    }
                    if (this.Direccion.CodigoPostal != null && !this.Direccion.CodigoPostal.Equals(string.Empty))
                    {
                        cadena += " C.P. " + this.Direccion.CodigoPostal;
                    }
                    // Unlike the three text parts above, these only check that the object exists,
                    // so an entry whose Nombre is null still adds a lone space.
                    if (this.Direccion.Localidad != null)
                    {
                        cadena += " " + this.Direccion.Localidad.Nombre;
                    }
                    if (this.Direccion.Ciudad != null)
                    {
                        cadena += " " + this.Direccion.Ciudad.Nombre;
                    }
                    if (this.Direccion.Estado != null)
                    {
                        cadena += " " + this.Direccion.Estado.Nombre;
                    }
                }
            }
            catch (Exception) { }
            // If any step above throws, the empty catch discards the error and returns whatever
            // was built so far.
            return cadena;
        }
        public virtual string CodigoCliente
        {
            get
            {
                return codigoCliente;
            }
            set
            {
                codigoCliente = value;
            }
        }

        public virtual int IdTipoCliente{
        get { return idTipoCliente; }
        set { idTipoCliente = value; }        
        }

        
        public virtual long IdPrecioEspecial
        {
            get { return idPrecioEspecial; }
            set { idPrecioEspecial = value; }
        }

        public virtual List<ObjCobroMaster> ListaCobros
        {
            get { return listaCobros; }
            set { listaCobros = value; }
        }

        public virtual string Rvoe
        {
            get { return rvoe; }
            set { rvoe = value; }
        }

        public virtual long IdNivelEstudio
        {
            get { return idNivelEstudio; }
            set { idNivelEstudio = value; }
        }

        public virtual string NNivelEducativo
        {
            get { return nNivelEducativo; }
            set { nNivelEducativo = value; }
        }

        public virtual long IdTutor{
        get { return idTutor; }
        set { idTutor = value; }        
        }
    }
}
