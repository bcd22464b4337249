using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Common.CommandTrees.ExpressionBuilder;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure.Interception;
using System.Linq;

namespace pymeClient.entities.Interceptores
{
    /// <summary>
    /// Intercepts SoftDelete command trees: filters rows marked deleted out of queries and
    /// transforms deletions to updates where the 'IsDeletedColumnName' is set to true.
    /// </summary>
    public class InterceptorEliminar : IDbCommandTreeInterceptor
    {
        /// <summary>
        /// Nombre de la columna utilizada para marcar entidades/registros eliminados.
        /// </summary>
        public const string IsDeletedColumnName = "IsEliminado";

        /// <summary>
        /// Invoked after a command tree has been created.
        /// </summary>
        /// <param name="interceptionContext">Contextual information associated with the call.</param>
        public void TreeCreated(DbCommandTreeInterceptionContext interceptionContext)
        {
            // Solo aplicamos a comandos en el espacio de datos de almacenamiento.
            if (interceptionContext.OriginalResult.DataSpace != System.Data.Entity.Core.Metadata.Edm.DataSpace.SSpace)
            {
                return;
            }

            // Queries get the IsEliminado filter and deletes are rewritten. Inserts and updates go
            // through unchanged.
            var queryCommand = interceptionContext.Result as DbQueryCommandTree;
            if (queryCommand != null)
            {
                interceptionContext.Result = HandleQueryCommand(queryCommand);
            }

            var deleteCommand = interceptionContext.OriginalResult as DbDeleteCommandTree;
            if (deleteCommand != null)
            {
                interceptionContext.Result = HandleDeleteCommand(deleteCommand);
            }
        }

        /// <summary>
        /// Turns a DELETE on a table that has IsEliminado into an UPDATE that sets the flag to true
        /// with the same WHERE predicate. Tables without the column are still deleted for real.
        /// </summary>
        private static DbCommandTree HandleDeleteCommand(DbDeleteCommandTree deleteCommand)
        {

            var setClauses = new List<DbModificationClause>();
            var table = (EntityType)((DbModificationCommandTree)deleteCommand).Target.VariableType.EdmType;

            if (!table.Properties.All(p => p.Name != IsDeletedColumnName))
            {

                setClauses.Add(
                    DbExpressionBuilder.SetClause(
                        ((DbModificationCommandTree)deleteCommand).Target.VariableType
                            .Variable(((DbModificationCommandTree)deleteCommand).Target.VariableName)
                            .Property(IsDeletedColumnName),
                        DbExpression.FromBoolean(true)));

                // The last argument is null, so the rewritten update returns no values.
                return new DbUpdateCommandTree(
                    ((DbCommandTree)deleteCommand).MetadataWorkspace,
                    ((DbCommandTree)deleteCommand).DataSpace,
                    ((DbModificationCommandTree)deleteCommand).Target,
                    deleteCommand.Predicate,
                    setClauses.AsReadOnly(),
                    null);
            }

            return deleteCommand;
        }

        /// <summary>
        /// Wraps the query in the IsEliminado filter from InterceptorConsultaEliminar and keeps the
        /// same metadata and data space.
        /// </summary>
        private static DbCommandTree HandleQueryCommand(DbQueryCommandTree queryCommand)
        {
            DbExpression updatedQuery = queryCommand.Query.Accept(new InterceptorConsultaEliminar());
            return new DbQueryCommandTree(queryCommand.MetadataWorkspace, queryCommand.DataSpace, updatedQuery);
        }
    }

}
