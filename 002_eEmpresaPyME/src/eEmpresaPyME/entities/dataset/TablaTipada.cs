/*
 * Serves as the base for the report tables: the constructor turns name/type pairs into columns,
 * and the row-factory overrides make NewRow return the nested TRow class, which NuevaFila and
 * AgregaFila hand to the typed tables.
 */
using System;
using System.Data;
using System.Reflection;

namespace eEmpresaPyME.entities.dataset
{
    /// <summary>
    /// Tabla de los DataSet tipados de los reportes: sus columnas (nombre, tipo) y filas del tipo TRow.
    /// </summary>
    public abstract class TablaTipada<TRow> : DataTable where TRow : DataRow
    {
        protected TablaTipada(string nombre, params object[] columnas) : base(nombre)
        {
            // Reads the arguments two at a time: ("IdRetiro", typeof(long), "Monto",
            // typeof(decimal)) gives IdRetiro as long and Monto as decimal; an odd count throws
            // IndexOutOfRangeException.
            for (int i = 0; i < columnas.Length; i += 2)
                Columns.Add((string)columnas[i], (Type)columnas[i + 1]);
        }

        protected override Type GetRowType()
        {
            return typeof(TRow);
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            // NonPublic is included because the row constructors are internal; a TRow without a
            // DataRowBuilder constructor fails here.
            return (TRow)Activator.CreateInstance(typeof(TRow), BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public,
                null, new object[] { builder }, null);
        }

        protected TRow NuevaFila()
        {
            // NewRow goes through NewRowFromBuilder, so the cast holds; the row stays detached
            // until AgregaFila adds it.
            return (TRow)NewRow();
        }

        protected void AgregaFila(TRow row)
        {
            Rows.Add(row);
        }
    }
}
