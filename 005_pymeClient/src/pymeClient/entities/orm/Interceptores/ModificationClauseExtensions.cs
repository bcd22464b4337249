using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Common.CommandTrees.ExpressionBuilder;

namespace pymeClient.entities.orm.Interceptores
{
    public static class ModificationClauseExtensions
    {
        /// <summary>
        /// Devuelve una clausula que asigna el valor dado cuando la clausula asigna la columna indicada;
        /// cualquier otra clausula se devuelve sin cambios.
        /// </summary>
        public static DbModificationClause UpdateIfMatch(this DbModificationClause clause, string column, DbExpression value)
        {
            var setClause = clause as DbSetClause;
            var property = setClause == null ? null : setClause.Property as DbPropertyExpression;
            if (property == null || property.Property.Name != column)
                return clause;
            return DbExpressionBuilder.SetClause(property, value);
        }
    }
}
