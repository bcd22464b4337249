/*
 * Rewrites Entity Framework command trees so that store-level inserts and updates carry the
 * current time in the FechaRegistro and FechaModifico columns. TreeCreated ignores trees outside
 * the store data space and hands insert or update trees to a helper, which rebuilds the tree with
 * new set clauses. Inserts pass every set clause through UpdateIfMatch for both column names,
 * while updates do so only for FechaModifico.
 */
using System;
using System.Data.Entity.Infrastructure.Interception;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Linq;




namespace pymeClient.entities.orm.Interceptores
{
    public class InterceptorCrearModificar : IDbCommandTreeInterceptor
    {
        public const string CreatedColumnName = "FechaRegistro";
        public const string ModifiedColumnName = "FechaModifico";

        public void TreeCreated(DbCommandTreeInterceptionContext interceptionContext)
        {
            // Only store-model (SSpace) trees are rewritten. Trees for other data spaces are left
            // exactly as produced.
            if (interceptionContext.OriginalResult.DataSpace != System.Data.Entity.Core.Metadata.Edm.DataSpace.SSpace)
                return;

            var insertModificationCommand = interceptionContext.Result as DbInsertCommandTree;
            if (insertModificationCommand != null)
            {
                interceptionContext.Result = HandleInsertCommand(insertModificationCommand);
            }

            // Update detection reads OriginalResult, the tree as EF first built it, while insert
            // detection reads Result.
            var updateCommand = interceptionContext.OriginalResult as DbUpdateCommandTree;
            if (updateCommand != null)
            {
                interceptionContext.Result = HandleUpdateCommand(updateCommand);
            }
        }

        private static DbCommandTree HandleInsertCommand(DbInsertCommandTree insertCommand)
        {
            // A single local DateTime.Now is captured and reused, so both columns of an inserted
            // row get the same instant.
            var now = DateTime.Now;

            var setClauses = insertCommand.SetClauses
                .Select(clause => clause.UpdateIfMatch(CreatedColumnName, DbExpression.FromDateTime(now)))
                .Select(clause => clause.UpdateIfMatch(ModifiedColumnName, DbExpression.FromDateTime(now)))
                .ToList();

            // Command trees cannot be edited in place, so a new insert tree is built. It copies
            // the workspace, data space, target and Returning, and swaps in the rewritten clauses.
            return new DbInsertCommandTree(
                insertCommand.MetadataWorkspace,
                insertCommand.DataSpace,
                insertCommand.Target,
                setClauses.AsReadOnly(),
                insertCommand.Returning
                );
        }

        private static DbCommandTree HandleUpdateCommand(DbUpdateCommandTree updateCommand)
        {
            var now = DateTime.Now;

            var setClauses = updateCommand.SetClauses
                .Select(clause => clause.UpdateIfMatch(ModifiedColumnName, DbExpression.FromDateTime(now)))
                .ToList();

            // The rebuilt update keeps the target and Predicate but passes null where a returning
            // expression would go.
            return new DbUpdateCommandTree(
                updateCommand.MetadataWorkspace,
                updateCommand.DataSpace,
                updateCommand.Target,
                updateCommand.Predicate,
                setClauses.AsReadOnly(),
                null);
        }
    }
}
