/*
 * Models a commission record tied to an employee. It holds the record's dates, reference numbers,
 * expense concepts, receipts, and the people responsible or commissioned. The constructor creates
 * all four lists, so items can be added to a new instance at once. SaldoFavor and Reintegro are
 * stored values, while SumarSaldoFavor and SumarReintegro total the same-named fields over
 * Conceptos on demand; nothing here copies a sum into the stored property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using pymeClient.entities.orm.empresarial.Nomina;

namespace pymeClient.entities.orm.empresarial.Comisiones
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class Comision
    {
        /// <summary>
        /// Creating the lists here keeps Conceptos, Comprobantes, Responsables and Comisionados
        /// non-null unless a setter later assigns null.
        /// </summary>
        public Comision()
        {
            this.Conceptos = new List<ConceptosGastos>();
            this.Comprobantes = new List<Comprobantes>();
            this.Responsables = new List<Responsable>();
            this.Comisionados = new List<Responsable>();
        }
        public Int64 IdComision { set; get; }
        public NomEmpleado Empleado { set; get; }
        public String DescripcionEmpleado{ set; get; }
        public String DepartamentoEmpleado { set; get; }
        public String PuestoEmpleado { set; get; }
        public String Lugar { set; get; }
        public DateTime Inicio { set; get; }
        public DateTime Fin { set; get; }
        public String Motivo { set; get; }
        public Int64 UsuarioRegistro { set; get; }
        public DateTime FechaRegistro { set; get; }
        public Int64 UsuarioModifico { set; get; }
        public DateTime UltimaModificacion { set; get; }
        public Boolean IsEliminado { set; get; }
        public String NoOficio { set; get; }
        public String NoCheque { set; get; }
        public String NoPoliza { set; get; }
        public String Zona { set; get; }
        public String Nivel { set; get; }
        public List<ConceptosGastos> Conceptos { set; get; }
        public List<Comprobantes> Comprobantes { set; get; }
        public Boolean IsComprobacionGeneral { set; get; }
        public Decimal SaldoFavor { set; get; }

        public Decimal SumarSaldoFavor()
        {
            // Returns 0 when Conceptos is null, and also when it is empty, because Sum over no
            // items is 0. For example, concepts with SaldoFavor 100 and 25.50 give 125.50.
            return Conceptos != null ? Conceptos.Sum(a => a.SaldoFavor) : 0;
        }
        public Decimal Reintegro { set; get; }
        public Decimal SumarReintegro()
        {
            // Follows the same rule as SumarSaldoFavor: a null or empty Conceptos gives 0, and
            // reintegros of 40 and 10 give 50.
            return Conceptos != null ? Conceptos.Sum(r => r.Reintegro) : 0;
        }

        public String Observaciones { set; get; }
        public Boolean IsComprobado { set; get; }
        public List<Responsable> Responsables { set; get; }
        /// <summary>
        /// Responsables and Comisionados share the Responsable type, so the caller decides which
        /// list an item belongs in.
        /// </summary>
        public List<Responsable> Comisionados { set; get; }

        public override string ToString()
        {
            // Placeholder {2} comes first in the text, so NoOficio leads. A null Empleado yields
            // an empty name instead of throwing, and a null Motivo or NoOficio prints as empty.
            return String.Format("Comisión:{2}, Empleado:{0} Motivo:{1}", Empleado != null ? Empleado.NombreCompleto : String.Empty,Motivo,NoOficio);
        }
    }
}
