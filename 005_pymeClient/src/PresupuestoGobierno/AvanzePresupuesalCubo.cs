using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using brateVex.utils;
using MySql.Data.MySqlClient;
using pymeClient;

namespace PresupuestoGobierno
{
    /// <summary>
    /// One row of a budget progress report, holding amounts by stage for one budget item in one
    /// month and year. Rows are filled only through BindEntityClass, so a column the query does not
    /// return keeps the property's default value.
    /// </summary>
    [Obfuscation(Exclude = true)]
    public class AvanzePresupuesalCubo : Behaviour<AvanzePresupuesalCubo>
    {   
        /// <summary>
        /// Nombre de la partida presupuestal
        /// </summary>
        public string Nombrepartidapresupuestal { get; set; }

        /// <summary>
        /// Aprobado
        /// </summary>
        public decimal Aprobado { get; set; }

        /// <summary>
        /// Ampliación Reducción
        /// </summary>
        public decimal AmpliacionReduccion { get; set; }

        /// <summary>
        /// Disponible
        /// </summary>
        public decimal Disponible { get; set; }

        /// <summary>
        /// Modificado
        /// </summary>
        public decimal Modificado { get; set; }

        /// <summary>
        /// Comprometido
        /// </summary>
        public decimal Comprometido { get; set; }

        /// <summary>
        /// Devengado
        /// </summary>
        public decimal Devengado { get; set; }

        /// <summary>
        /// Ejercido
        /// </summary>
        public decimal Ejercido { get; set; }

        /// <summary>
        /// Pagado
        /// </summary>
        public decimal Pagado { get; set; }

        /// <summary>
        /// Periodo Mes
        /// </summary>
        public int PeriodoMes { get; set; }

        /// <summary>
        /// Periodo Año
        /// </summary>
        public int PeriodoAnio { get; set; }

        public string Nombrecentrostrabajos { get; set; }

        public long Idcentrosttrabajos { get; set; }

        public string Organismo { get; set; }
        
        public string Funcion { get; set; }
        
        public string Fuente { get; set; }
        
        public string Gasto { get; set; }
        
        public string Programa { get; set; }
        
        public string Subprograma { get; set; }
        
        public string Proyecto { get; set; }
        
        public string Relaciondocumento { get; set; }

        public long Idcodigopresupuestal { get; set; }

        public decimal PorEjercer { get; set; }

        /// <summary>
        /// Returns the row mapper as a delegate, so callers can pass it to the generic select
        /// helpers without building an instance themselves.
        /// </summary>
        public BindEntity GetCombinacion()
        {
            return BindEntityClass;
        }

        /// <summary>
        /// Regresa un objeto como resultado de la consulta
        /// </summary>
        /// <param name="row">Row resultado de la consulta</param>
        /// <returns>Regresa un objeto del tipo AvanzePresupuesalCubo</returns>
        public override AvanzePresupuesalCubo BindEntityClass(DataRow row)
        {
            var presupuesto = new AvanzePresupuesalCubo();

            // Optional column. When it is missing or cannot be parsed, Idcentrosttrabajos stays 0,
            // so 0 means "unknown", not a real id.
            long i;
            if (row.Table.Columns.Contains("idcentrosttrabajos"))
                if (long.TryParse(row["idcentrosttrabajos"].ToString(), out i))
                    presupuesto.Idcentrosttrabajos = i;
            // These two columns are read without a Contains check, so every query bound here must
            // return them or the indexer throws. The row column is nombrecentrotrabajo, singular,
            // even though the property name is plural.
            presupuesto.Nombrepartidapresupuestal = row["nombrepartidapresupuestal"].ToString();
            presupuesto.Nombrecentrostrabajos = row["nombrecentrotrabajo"].ToString();

            int j;
            // Month and year are required columns. A DBNull converts to an empty string, fails
            // TryParse, and leaves the value at 0.
            if (int.TryParse(row["periodoMes"].ToString(), out j))
                presupuesto.PeriodoMes = j;
            if (int.TryParse(row["periodoAnio"].ToString(), out j))
                presupuesto.PeriodoAnio = j;

            decimal m;
            // The amounts are parsed from their string form. A null amount, or one the current
            // culture cannot parse, becomes 0 and no error is raised.
            if (decimal.TryParse(row["APROBADO"].ToString(), out m))
                presupuesto.Aprobado = m;
            if (decimal.TryParse(row["AMPL_REDU"].ToString(), out m))
                presupuesto.AmpliacionReduccion = m;
            // DISPONIBLE is optional. The other amount columns are required by both report
            // queries.
            if (row.Table.Columns.Contains("DISPONIBLE"))
                if (decimal.TryParse(row["DISPONIBLE"].ToString(), out m))
                    presupuesto.Disponible = m;
            if (decimal.TryParse(row["MODIFICADO"].ToString(), out m))
                presupuesto.Modificado = m;
            if (decimal.TryParse(row["COMPROMETIDO"].ToString(), out m))
                presupuesto.Comprometido = m;
            if (decimal.TryParse(row["DEVENGADO"].ToString(), out m))
                presupuesto.Devengado = m;
            if (decimal.TryParse(row["EJERCIDO"].ToString(), out m))
                presupuesto.Ejercido = m;
            if (decimal.TryParse(row["PAGADO"].ToString(), out m))
                presupuesto.Pagado = m;

            // The programmatic classification columns are optional, so a property stays null, not
            // empty, when its query does not return the column.
            if(row.Table.Columns.Contains("Organismo"))
                presupuesto.Organismo = row["Organismo"].ToString();
            if(row.Table.Columns.Contains("Funcion"))
                presupuesto.Funcion = row["Funcion"].ToString();
            if(row.Table.Columns.Contains("Fuente"))
                presupuesto.Fuente = row["Fuente"].ToString();
            if(row.Table.Columns.Contains("Gasto"))
                presupuesto.Gasto = row["Gasto"].ToString();
            if(row.Table.Columns.Contains("Programa"))
                presupuesto.Programa = row["Programa"].ToString();
            if(row.Table.Columns.Contains("Subprograma"))
                presupuesto.Subprograma = row["Subprograma"].ToString();
            if(row.Table.Columns.Contains("Proyecto"))
                presupuesto.Proyecto = row["Proyecto"].ToString();
            if(row.Table.Columns.Contains("relaciondocumento"))
                presupuesto.Relaciondocumento = row["relaciondocumento"].ToString();
            // The column check runs first in the && condition, so the row indexer is never reached
            // for a column that is absent.
            if(row.Table.Columns.Contains("Idcodigopresupuestal") && long.TryParse(row["Idcodigopresupuestal"].ToString(), out i))
                presupuesto.Idcodigopresupuestal = i;

            if(row.Table.Columns.Contains("POR_EJERCER") && decimal.TryParse(row["POR_EJERCER"].ToString(), out m))
                presupuesto.PorEjercer = m;

            return presupuesto;
        }

        /// <summary>
        /// Regresa una lista de AvancePresupuestoCubo, con los meses no ejercidos, no pagados, no devengados, aglutinado por Categoria Programática
        /// </summary>
        /// <param name="connectionString">Cadena de conexión a base de datos</param>
        /// <param name="idEntidad">Id del cliente en el que se tomará en cuenta</param>
        /// <param name="pageSize">Tamaño de la lista</param>
        /// <returns></returns>
        public List<AvanzePresupuesalCubo> ToSelectAvancePresupuestalCubo(string connectionString, long idEntidad, long pageSize = 200)
        {
            // @IdEntidad must match the parameter name inside the stored SQL script, or the query
            // fails or ignores the filter.
            var parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@IdEntidad", idEntidad));
            var av = new AvanzePresupuesalCubo();

            // pageSize caps the number of rows returned, 200 by default. A larger report is cut
            // off unless the caller passes a bigger value.
            List<AvanzePresupuesalCubo> lista = av.ToSelectAll(connectionString,
                RecursosCg.script_select_avancePresupuestalCubo, av.BindEntityClass,
                pageSize, parameters.ToArray());

            return lista;
        }

        /// <summary>
        /// Regresa una lista de AavancePresupuestoCubo, con los meses agrupados por Clave Unica Transparencia
        /// </summary>
        /// <param name="connectionString">Cadena de conexión a base de datos</param>
        /// <param name="idEntidad">Id del cliente en el que se tomará en cuenta</param>
        /// <param name="pageSize">Tamaño de la lista</param>
        /// <returns></returns>
        public List<AvanzePresupuesalCubo> ToSelectPresupuestalTodo(string connectionString, long idEntidad, long pageSize = 200)
        {
            var parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@IdEntidad", idEntidad));
            var av = new AvanzePresupuesalCubo();

            // Same binding as the cube query with a different script. BindEntityClass must
            // therefore tolerate the columns of both scripts, which is why the optional ones are
            // checked.
            List<AvanzePresupuesalCubo> lista = av.ToSelectAll(connectionString,
                RecursosCg.script_select_PresupuestalTodoCubo, av.BindEntityClass,
                pageSize, parameters.ToArray());

            return lista;
        }
    }
}
