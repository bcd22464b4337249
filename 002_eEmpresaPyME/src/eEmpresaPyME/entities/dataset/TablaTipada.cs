using System;
using System.Data;

namespace eEmpresaPyME.entities.dataset
{
    /// <summary>
    /// Base de las tablas de los DataSet tipados de los reportes: sus renglones son del tipo TRow.
    /// </summary>
    public class TablaTipada<TRow> : DataTable where TRow : DataRow
    {
        public TablaTipada(string nombre, params object[] columnas) : base(nombre)
        {
            for (var i = 0; i < columnas.Length; i += 2)
                Columns.Add((string)columnas[i], (Type)columnas[i + 1]);
        }

        protected override Type GetRowType()
        {
            return typeof(TRow);
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return (TRow)Activator.CreateInstance(typeof(TRow), builder);
        }

        protected TRow NuevoRenglon()
        {
            return (TRow)NewRow();
        }
    }

    /// <summary>
    /// Base de los renglones tipados: lee y escribe sus campos por nombre (un campo vacío es el valor por
    /// defecto de su tipo).
    /// </summary>
    public class RenglonTipado : DataRow
    {
        public RenglonTipado(DataRowBuilder builder) : base(builder)
        {
        }

        protected T Campo<T>(string columna)
        {
            return IsNull(columna) ? default(T) : (T)this[columna];
        }
    }
}
