/*
 * Wraps an Entity Framework DbContext to give create, read, update, delete and query operations
 * for one entity type. Every operation reaches the data through DbSet, which asks Context for its
 * set on each access, so Context must be assigned before any call; the parameterless constructor
 * leaves it null. Saves, deletes and updates call SaveChanges at once. Query methods return
 * IQueryable results that run only when enumerated. Dispose disposes the wrapped context, so the
 * repository owns it.
 */
using static brateVex.utils.CustomizeTool;
using pymeClient.Utils;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace pymeClient.entities.Context
{
    [Obfuscation(Exclude = true)]
    public class RepositoryContext<TEntity> :IPersistency<TEntity>, IDisposable
        where TEntity : class, new()
    {
        /// <summary>
        /// The database for this context
        /// </summary>
        public DbContext Context { get; set; }

        /// <summary>
        /// The DbSet for this context
        /// </summary>
        public DbSet<TEntity> DbSet
        {
            get { return Context.Set<TEntity>(); }
        }

        public RepositoryContext(DbContext context)
        {
            Context = context;
        }

        public RepositoryContext()
        {
            Context = null;
        }

        public bool ToDelete(long key)
        {
            // Find returns null when no row has this key, and then nothing is deleted.
            TEntity entityToDelete = DbSet.Find(key);
            if (entityToDelete == null) return false;
            return Delete(entityToDelete);
        }

        /// <summary>
        /// Remove needs a tracked entity, so a detached one is attached first; the result is true
        /// when SaveChanges reports at least one affected row.
        /// </summary>
        private bool Delete(TEntity entityToDelete)
        {
            bool state = false;
            if (Context.Entry(entityToDelete).State == System.Data.Entity.EntityState.Detached)
            {
                DbSet.Attach(entityToDelete);
            }
            DbSet.Remove(entityToDelete);
            state = Context.SaveChanges() > 0;
            return state;
        }

        public virtual bool ToSave(TEntity element)
        {
            bool state = false;
            DbSet.Add(element);
            state = Context.SaveChanges() > 0;
            return state;
        }
        /// <summary>
        /// Saves in chunks of saveSize with one SaveChanges per chunk, so rows from chunks saved
        /// before a failure remain stored. Example: 450 elements with size 200 give chunks of 200,
        /// 200 and 50, reporting 200/450 44%, 400/450 88% and 450/450 100%. An empty list never
        /// enters the loop, so the percentage never divides by zero.
        /// </summary>
        public virtual void ToSave(List<TEntity> elements, ReportDescription reportProgress = null, int saveSize = 200)
        {
            int count = 0;
            while (elements.Skip(count).Take(saveSize).Any())
            {
                var current = elements.Skip(count).Take(saveSize);
                DbSet.AddRange(current);
                Context.SaveChanges();
                // Advancing by the real chunk length lets the last partial chunk end the loop,
                // because Skip then passes the end of the list.
                count += current.Count();
                if (reportProgress != null) reportProgress($"Almacenando {count}/{elements.Count()} {count * 100 / elements.Count()}%");
            }
        }
        
        /// <summary>
        /// Find looks at already tracked entities before querying and returns null when the key is
        /// absent.
        /// </summary>
        public TEntity ToSelect(long key)
        {
            TEntity entity = DbSet.Find(key);
            return entity;
        }
        /// <summary>
        /// Returns the whole set as an unexecuted query.
        /// </summary>
        public IEnumerable<TEntity> ToSelectAll()
        {
            return DbSet.AsQueryable();
        }

        public bool ToUpdate(TEntity entity)
        {
            bool state=false;
            // A detached entity is marked Modified so all its properties are written; a tracked
            // entity keeps the changes its tracker recorded.
            if (Context.Entry(entity).State == System.Data.Entity.EntityState.Detached)
                Context.Entry(entity).State = System.Data.Entity.EntityState.Modified;
            var count= Context.SaveChanges();
            state=count >= 0;
            return state;
        }
        /// <summary>
        /// Copies into a list every tracked entry whose state is not Unchanged.
        /// </summary>
        private IEnumerable<DbEntityEntry> GetChangedEntries()
        {
            return new List<DbEntityEntry>(Context.ChangeTracker.Entries()
            .Where(e => e.State != System.Data.Entity.EntityState.Unchanged));
        }

        public void Dispose()
        {
            // The null check covers a repository built without a context.
            if (Context != null) Context.Dispose();
        }


        public virtual IQueryable<TEntity> Filter(Expression<Func<TEntity, bool>> predicate)
        {
            return DbSet.Where(predicate).AsQueryable<TEntity>();
        }
        internal virtual IQueryable<TEntity> Filter(Expression<Func<TEntity, bool>> predicate, Expression<Func<TEntity, object>> includeExpression)
        {
            return DbSet.Include(includeExpression).OrderByDescending(predicate).Where(predicate);
        }
        /// <summary>
        /// With a null includeExpression no related data is loaded; at most take rows are returned.
        /// </summary>
        internal virtual IQueryable<TEntity> Filter(Expression<Func<TEntity, bool>> predicate, Expression<Func<TEntity, object>> includeExpression, int take)
        {
            if (includeExpression != null)
                return DbSet.Include(includeExpression).OrderByDescending(predicate).Where(predicate).Take(take);
            else
                return DbSet.OrderByDescending(predicate).Where(predicate).Take(take);
        }
        /// <summary>
        /// index counts rows to skip, not pages: index 100 with size 50 returns the 101st to 150th
        /// matching rows in key order. total is counted after Skip and Take, so it is the size of
        /// this page, at most size.
        /// </summary>
        internal virtual IQueryable<TEntity> Filter(Expression<Func<TEntity,bool>> filter, Expression<Func<TEntity, object>> includeExpression, out int total, int index = 0, int size = 50)
        {
            int take = index;
            IQueryable<TEntity> query = null;
            if (includeExpression != null)
                query = filter != null ? DbSet.Include(includeExpression).Where(filter) : DbSet.Include(includeExpression);
            else
                query = filter != null ? DbSet.Where(filter) : DbSet;
            // Ordered by the entity's key, as Skip needs, so every page follows the same order.
            var entity = Expression.Parameter(typeof(TEntity), "e");
            var order = "OrderBy";
            // The first key member gets OrderBy and each later one ThenBy, so a key of A and B
            // sorts as OrderBy(e => e.A).ThenBy(e => e.B).
            foreach (var key in ((IObjectContextAdapter)Context).ObjectContext.CreateObjectSet<TEntity>().EntitySet.ElementType.KeyMembers)
            {
                var property = Expression.Property(entity, key.Name);
                // The key's type is known only at runtime, so the generic Queryable call is built
                // by hand with a quoted lambda the provider can translate.
                query = query.Provider.CreateQuery<TEntity>(Expression.Call(typeof(Queryable), order, new[] { typeof(TEntity), property.Type }, query.Expression, Expression.Quote(Expression.Lambda(property, entity))));
                order = "ThenBy";
            }
            query = take == 0 ? query.Take(size) : query.Skip(take).Take(size);
            total = query.Count();
            return query;
        }
        internal virtual IQueryable<TEntity> Filter(Expression<Func<TEntity, long>> orderByExpression, Expression<Func<TEntity, bool>> filter, Expression<Func<TEntity, object>> includeExpression, int index = 0, int size = 50)
        {
            int take = index;
            IQueryable<TEntity> query = null;
            if (includeExpression != null)
                query = filter != null ? DbSet.Include(includeExpression).Where(filter) : DbSet.Include(includeExpression);
            else
                query = filter != null ? DbSet.Where(filter) : DbSet;
            // Rows are always ordered by orderByExpression; with index 0 nothing is skipped.
            query = take == 0 ? query.OrderBy(orderByExpression).Take(size) : query.OrderBy(orderByExpression).Skip(take).Take(size);
            return query;
        }

        public bool Contains(Expression<Func<TEntity, bool>> predicate)
        {
            // Counts every match and compares with zero; Any below answers the same question.
            return DbSet.Count(predicate)>0;
        }
        public int Count(Expression<Func<TEntity, bool>> predicate)
        {
            return DbSet.Count(predicate);
        }

        /// <summary>
        /// Returns null when nothing matches; with no ordering, which match comes first is left to
        /// the database.
        /// </summary>
        public TEntity ToSelect(Expression<Func<TEntity, bool>> predicate, Expression<Func<TEntity, object>> includeExpression)
        {
            if(includeExpression != null)
                return DbSet.Include(includeExpression).FirstOrDefault(predicate);
            else
                return DbSet.FirstOrDefault(predicate);
        }

        public bool Any(Expression<Func<TEntity, bool>> predicate)
        {
            return DbSet.Any(predicate);
        }
    }
}
