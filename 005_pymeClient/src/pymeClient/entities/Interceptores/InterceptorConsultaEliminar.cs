using System.Data.Entity;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Common.CommandTrees.ExpressionBuilder;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;

namespace pymeClient.entities.Interceptores
{
    /// <summary>
    /// Filtra de las consultas los registros marcados como eliminados.
    /// </summary>
    public class InterceptorConsultaEliminar : DefaultExpressionVisitor
    {
        /// <summary>
        /// Name of column used to mark entities as deleted.
        /// </summary>
        public const string IsDeletedColumnName = "IsEliminado";

        /// <summary>
        /// Applies SoftDelete query filters to all queries.
        /// </summary>
        public override DbExpression Visit(DbScanExpression expression)
        {
            // Runs for every table scan in the query tree. Only entity types that have an
            // IsEliminado column get a filter.
            var entityType = (EntityType)expression.Target.ElementType;
            // True when at least one property is named IsEliminado.
            if (!entityType.Properties.All(p => p.Name != IsDeletedColumnName))
            {
                var binding = expression.Bind();
                // Keeps rows where the flag is not true.
                return binding.Filter(
                    binding.Variable.Property(IsDeletedColumnName)
                        .NotEqual(DbExpression.FromBoolean(true)));
            }

            return base.Visit(expression);
        }
    }

}
