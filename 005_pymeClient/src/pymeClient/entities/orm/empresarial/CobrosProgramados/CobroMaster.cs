/*
 * Holds the data of a scheduled collection master record. It carries a name, a validity window
 * from FechaInicio to FechaFin, period settings, a tolerance in days, a surcharge type and amount,
 * audit stamps, a soft-delete flag and its list of Cobro entries. Every property is a plain get
 * and set over a private field, so nothing is validated or derived when a value changes.
 */
using System;

using System.Collections.Generic;

using pymeClient.entities.orm.Interceptores;

namespace pymeClient.entities.orm.empresarial.CobrosProgramados
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class CobroMaster
    {
        /// <summary>
        /// No constructor assigns these fields, so a new instance starts with null strings, zero
        /// numbers, DateTime.MinValue dates and false for isEliminado until a caller or mapper
        /// fills them.
        /// </summary>
        String nombre;
        long idCobroMaster;
        DateTime fechaInicio;
        DateTime fechaFin;
        /// <summary>
        /// Periodicidad is a long code, while numDiasPeriodicidad and nombrePeriodicidad are held
        /// separately. The class does not keep the three in step, so whoever sets one has to set
        /// the others.
        /// </summary>
        long periodicidad;
        decimal numDiasPeriodicidad;
        decimal diasTolerancia;
        long tipoRecargo;
        decimal cantidadRecargo;
        DateTime fechaRegistro;
        DateTime lasUpdate;
        long usuarioRegistro;
        long usuarioUpdate;
        bool isEliminado;
        /// <summary>
        /// cobros stays null until the Cobros setter runs, so code that iterates it on a fresh
        /// object must check for null first.
        /// </summary>
        List<Cobro> cobros;
        /// <summary>
        /// importeTotal is stored, not summed from cobros, so adding or removing Cobro entries
        /// leaves ImporteTotal as it was.
        /// </summary>
        decimal importeTotal;
        string nombrePeriodicidad;

        public string Nombre
        {
            get { return nombre; }
            set { nombre = value; }
        }

        public long IdCobroMaster
        {
            get { return idCobroMaster; }
            set { idCobroMaster = value; }
        }

        public DateTime FechaInicio
        {
            get { return fechaInicio; }
            set { fechaInicio = value; }
        }

        public DateTime FechaFin
        {
            get { return fechaFin; }
            set { fechaFin = value; }
        }

        public long Periodicidad
        {
            get { return periodicidad; }
            set { periodicidad = value; }
        }

        public decimal NumDiasPeriodicidad
        {
            get { return numDiasPeriodicidad; }
            set { numDiasPeriodicidad = value; }
        }

        public decimal DiasTolerancia
        {
            get { return diasTolerancia; }
            set { diasTolerancia = value; }
        }

        public long TipoRecargo
        {
            get { return tipoRecargo; }
            set { tipoRecargo = value; }
        }

        public decimal CantidadRecargo
        {
            get { return cantidadRecargo; }
            set { cantidadRecargo = value; }
        }

        public DateTime FechaRegistro
        {
            get { return fechaRegistro; }
            set { fechaRegistro = value; }
        }

        public DateTime LasUpdate
        {
            get { return lasUpdate; }
            set { lasUpdate = value; }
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

        public bool IsEliminado
        {
            get { return isEliminado; }
            set { isEliminado = value; }
        }

        public List<Cobro> Cobros
        {
            get { return cobros; }
            set { cobros = value; }
        }

        public decimal ImporteTotal
        {
            get { return importeTotal; }
            set { importeTotal = value; }
        }

        public string NombrePeriodicidad
        {
            get { return nombrePeriodicidad; }
            set { nombrePeriodicidad = value; }
        }
    }
}
