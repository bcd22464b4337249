/*
 * Generic Entity Framework business layer: each instance owns or shares an EntityContext and
 * builds a TE repository, called Dao, on it. Save, update and delete calls go through the Dao
 * after validation hooks run, and every exception is turned into a CodeBussinessResponse instead
 * of propagating. The query methods count matching rows in Dao.DbSet, then repeatedly build an
 * ordered Skip/Take query and hand each page to a BindEnumerableBreakEF callback, which can stop
 * the loop through its ref bind flag. Lazy loading, SQL logging and the command timeout are
 * written onto the context and stay set after the call returns.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using static brateVex.utils.CustomizeTool;
using pymeClient.entities.Context;
using entities.orm.empresarial;

namespace pymeClient.Bc
{
    /// <summary>
    /// T is the entity type and TE a RepositoryContext&lt;T&gt; created with new(); the
    /// constructors point its Context at EntityContext.
    /// </summary>
    public class CodeBussinessLogicEf<T,TE> : IDisposable where T:class,new() where TE:RepositoryContext<T>,new()
    {
        public EntityContext EntityContext { get; set; }

        /// <summary>
        /// Creates a context of its own from the connection string, so the context belongs to this
        /// instance.
        /// </summary>
        public CodeBussinessLogicEf(String connectionString)
        {
            EntityContext = new EntityContext(connectionString);
            Dao = new TE {Context = EntityContext};
        }

        /// <summary>
        /// Uses the connection string from EmpresaSingleton.GetConnectionStringMYSQL();
        /// parameterless constructors of subclasses reach this one.
        /// </summary>
        public CodeBussinessLogicEf()
            : this(EmpresaSingleton.GetConnectionStringMYSQL())
        {
        }
        /// <summary>
        /// Shares an existing context so several business objects can work in one unit of work;
        /// Dispose still disposes Dao.Context, which here is that shared context.
        /// </summary>
        public CodeBussinessLogicEf(EntityContext context)
        {
            EntityContext = context;
            Dao = new TE { Context = EntityContext };
        }

        public void Dispose()
        {
            // Disposes whatever context the Dao points to, whether it was created here or passed
            // in.
            if (Dao.Context != null)
                Dao.Context.Dispose();
        }

        

        public TE Dao { get; set; }

        /// <summary>
        /// Validates every entity before saving any: the first entity that fails ValidateToSave
        /// throws, so Dao.ToSave is not called and the response carries the error text. A null list
        /// makes the foreach throw, and the general catch turns that into a failed response.
        /// </summary>
        public virtual CodeBussinessResponse ToSave(List<T> list, ReportDescription reportDescription = null,int batchSize=200)
        {
            var response = new CodeBussinessResponse();
            try
            {

                foreach (T entity in list)
                {
                    if (!ValidateToSave(entity))
                        throw new Exception("Entidad no es valida para ser almacenada");
                }
                // batchSize is passed through to the Dao unchanged. Its meaning as a batch size is
                // decided there.
                Dao.ToSave(list, reportDescription, batchSize);
                // IsDone depends only on Dao.ToSave not throwing; the count message is set only
                // for a non-empty list, so an empty list leaves Message as an empty string.
                response.IsDone = true;
                if (list != null && list.Count > 0)
                    response.Message = String.Format("Se han almacenado:{0} registros satisfactoriamente", list.Count);
            }
            catch (System.Data.Entity.Validation.DbEntityValidationException de)
            {
                var err = new StringBuilder();
                err.Append("Sucedio un error en la validacion de las propiedades.");
                foreach (var err2 in de.EntityValidationErrors)
                {
                    foreach (var err3 in err2.ValidationErrors)
                        err.AppendLine(err3.ErrorMessage);
                }
                response.Message = err.ToString();
                response.ExceptionReport = de;
            }
            catch (Exception e)
            {
                response.Message = e.Message;
                response.ExceptionReport = e;
            }
            return response;
        }

        /// <summary>
        /// Single-entity save: IsDone is the Dao's own result, not merely the absence of an
        /// exception.
        /// </summary>
        public virtual CodeBussinessResponse ToSave(T entity)
	    {
            var response = new CodeBussinessResponse();
	        try
	        {
	            
                if (!ValidateToSave(entity))
	                throw new Exception("Entidad no es valida para ser almacenada");
	             response.IsDone=Dao.ToSave(entity);
	        }
            catch (System.Data.Entity.Validation.DbEntityValidationException de)
            {
                var err = new StringBuilder();
                    err.Append("Sucedio un error en la validacion de las propiedades.");
                foreach (var err2 in de.EntityValidationErrors)
                {
                    foreach (var err3 in err2.ValidationErrors)
                        err.AppendLine(err3.ErrorMessage);
                }
                response.Message = err.ToString();
                response.ExceptionReport = de;
            }
	        catch(Exception e)
	        {
	            response.Message = e.Message;
	            response.ExceptionReport = e;
	        }
	        return response;
	    }

        /// <summary>
        /// Same flow as ToSave(T) but runs ValidateToUpdate and Dao.ToUpdate; a failed check
        /// reports the same text as a failed save.
        /// </summary>
        public virtual CodeBussinessResponse ToUpdate(T entity)
	    {
            var response = new CodeBussinessResponse();
	        try
	        {
	            
                if (!ValidateToUpdate(entity))
	                throw new Exception("Entidad no es valida para ser almacenada");
	             response.IsDone=Dao.ToUpdate(entity);
	        }
            catch (System.Data.Entity.Validation.DbEntityValidationException de)
            {
                var err = new StringBuilder();
                    err.Append("Sucedio un error en la validacion de las propiedades.");
                foreach (var err2 in de.EntityValidationErrors)
                {
                    foreach (var err3 in err2.ValidationErrors)
                        err.AppendLine(err3.ErrorMessage);
                }
                response.Message = err.ToString();
                response.ExceptionReport = de;
            }
	        catch(Exception e)
	        {
	            response.Message = e.Message;
	            response.ExceptionReport = e;
	        }
	        return response;
	    }

        

		/// <summary>
		/// Deletes by key with no validation hook; every exception, validation ones included, falls
		/// into the single general handler.
		/// </summary>
		public virtual CodeBussinessResponse ToDelete(long key)
		{
            var response = new CodeBussinessResponse();
	        try
	        {
	             response.IsDone=Dao.ToDelete(key);
	        }
	        catch(Exception e)
	        {
	            response.Message = e.Message;
	            response.ExceptionReport = e;
	        }
	        return response;
		}

        /// <summary>
        /// Hook for subclasses: returning false makes the save report failure without touching the
        /// database. By default it defers to ValidateBase.
        /// </summary>
        protected virtual bool ValidateToSave(T entity)
        {
            return ValidateBase(entity);
        }

        protected virtual bool ValidateToUpdate(T entity)
        {
            return ValidateBase(entity);
        }
        
        /// <summary>
        /// Shared check for save and update; it accepts every entity unless overridden.
        /// </summary>
        protected virtual bool ValidateBase(T entity)
        {
            return true;
        }

	    /// <summary>
	    /// Loads every matching row into one list by running the paged ToSelectAll with a callback
	    /// that appends each page to the list held in the anonymous box and writes the progress to
	    /// debug output. The callback never sets bind, so all pages are read.
	    /// </summary>
	    public List<T> ToSelectAllList(Expression<Func<T, long>> orderByExpression,
            Expression<Func<T, bool>> predicate = null, bool isOrderByDesc = false,
                              int pageSize = 200,bool loadLazy=false,params Expression<Func<T, Object>>[] includeExpressions)
	    {
            var box = new{list = new List<T>()};
	        ToSelectAll(orderByExpression,
	                    delegate(float porcent, IEnumerable<T> source, ref bool bind, ref int rows)
	                        {
	                            box.list.AddRange(source);
                                System.Diagnostics.Debug.WriteLine(string.Format("Cargando {0}%",porcent));
	                        }, predicate, isOrderByDesc, pageSize,loadLazy, includeExpressions);
	        return box.list;
	    }

		/// <summary>
		/// Core paged reader: it counts the rows matching predicate (all rows when null), then
		/// loops page by page, handing each page and its progress to bindDataSourceProgress until
		/// the passes run out or the callback sets bind to true.
		/// </summary>
		public void ToSelectAll(Expression<Func<T, long>> orderByExpression, BindEnumerableBreakEF<T> bindDataSourceProgress,
									                             Expression<Func<T, Boolean>> predicate,
									                             Boolean isOrderByDesc = false,
									                             int pageSize = 200,
                                                                bool loadLazy=false,params Expression<Func<T, object>>[] includeExpressions)
		{
		    // Set on Dao.Context and left that way, so it also affects later queries through the
		    // same context.
		    Dao.Context.Configuration.LazyLoadingEnabled = loadLazy;
            

			// Counted once before paging; a total of zero skips the loop and the callback is never
			// called.
			Int32 total = predicate!=null?Dao.DbSet.Where(predicate).Count():Dao.DbSet.Count();
            
            // Every SQL command the context runs is echoed to debug output from here on.
            EntityContext.Database.Log = mensaje => System.Diagnostics.Debug.WriteLine(mensaje);
		    // Command timeout in seconds (one hour) for each page query on this context.
		    Dao.Context.Database.CommandTimeout = 3600;
			if (total > 0)
			{
				int npage = 0;
				// The number of passes derives from total / pageSize. With total 400 and pageSize
				// 200 this is 2.00, npage is 2, nothing is added, and the loop runs for i = 0 and
				// 1. When total is at most pageSize it is 1.00, giving a single pass.
				decimal conditionalForEnd = (total > pageSize ? decimal.Parse(total.ToString())/decimal.Parse(pageSize.ToString()) : 1.00m);
				npage = (int) conditionalForEnd;
				// A fractional quotient is raised by one so the remainder rows also get a pass.
				conditionalForEnd = (conditionalForEnd > npage) ? conditionalForEnd + 1 : conditionalForEnd;

				Int32 skip = 0;
				Boolean bind = false;
				List<T> listAux=new List<T>();
				for (Int32 i = 0, j = 0; i < conditionalForEnd; i++)
				{
					// A fresh list per page, so the callback receives only the rows of this page.
					listAux = new List<T>();
					IQueryable<T> contactQuery = null;
					// The query is rebuilt from the DbSet on every pass with each non-null include
					// applied; null entries in includeExpressions are skipped.
					IQueryable<T> queryAux = Dao.DbSet.AsQueryable();
                    if (includeExpressions != null)
                    {
                        foreach (var includeExpression in includeExpressions)
                        {
                            if (includeExpression != null)
                                queryAux = queryAux.Include<T,object>(includeExpression);
                        }
                        
                    }
                    // Every page, including the first (skip 0), is ordered by orderByExpression
                    // before paging, so all pages follow the same ordered sequence.
                    if (predicate == null)
                    {
                        if (isOrderByDesc)
                            contactQuery = (skip == 0
                                                ? queryAux.OrderByDescending(orderByExpression).Take(pageSize)
                                                : queryAux.OrderByDescending(orderByExpression).Skip(skip).Take(pageSize));
                        else
                            contactQuery = (skip == 0
                                                ? queryAux.OrderBy(orderByExpression).Take(pageSize)
                                                : queryAux.OrderBy(orderByExpression).Skip(skip).Take(pageSize));   
                    }else
                    {
                        // The filter comes before ordering and paging, matching the count taken
                        // above.
                        queryAux = queryAux.Where(predicate);
                        if (isOrderByDesc)
                            contactQuery = (skip == 0
                                                ? queryAux.OrderByDescending(orderByExpression).Take(pageSize)
                                                : queryAux.OrderByDescending(orderByExpression).Skip(skip).Take(pageSize));
                        else
                            contactQuery = (skip == 0
                                                ? queryAux.OrderBy(orderByExpression).Take(pageSize)
                                                : queryAux.OrderBy(orderByExpression).Skip(skip).Take(pageSize));   
                    }
					// Enumerating the query here executes it against the database.
					listAux.AddRange(contactQuery);
					skip += pageSize;
					j += listAux.Count;
					// The arithmetic is integer before conversion: after 200 of 450 rows, 20000 /
					// 450 gives 44, not 44.4.
					float porcent = j*100/total;
					// total is passed by ref, so the callback may change it; that alters the
					// percentage of later pages but not the number of passes, which was fixed
					// before the loop.
					bindDataSourceProgress.Invoke(porcent, listAux, ref bind, ref total);
					// The callback sets bind to stop reading further pages.
					if (bind)
					{
						break;
					}
				}
			}
		}



        

        /// <summary>
        /// Works like ToSelectAll, but always ascending, with a generic order key and no includes.
        /// An optional projection is applied after Take, so each page holds projected objects; with
        /// no selectExpression the entities themselves are passed as objects.
        /// </summary>
        public void ToSelectAllPerform<TOrder>(BindEnumerableBreakEF<object> bindDataSourceProgress,Expression<Func<T,object>> selectExpression,
									                             Expression<Func<T, TOrder>> orderByExpression,
									                             Expression<Func<T, Boolean>> whereExpression=null,
									                             int pageSize = 200)
        {
            Int32 total = whereExpression != null ? Dao.DbSet.Where(whereExpression).Count() : Dao.DbSet.Count();

            EntityContext.Database.Log = mensaje => System.Diagnostics.Debug.WriteLine(mensaje);
            if (total > 0)
            {
                int npage = 0;
                // When total is at most pageSize the start value is 0.02; npage becomes 0, the
                // value is raised to 1.02, and the loop runs once for i = 0.
                decimal conditionalForEnd = (total > pageSize ? decimal.Parse(total.ToString()) / decimal.Parse(pageSize.ToString()) : 1 * 0.02m);
                npage = (int)conditionalForEnd;
                conditionalForEnd = (conditionalForEnd > npage) ? conditionalForEnd + 1 : conditionalForEnd;

                Int32 skip = 0;
                Boolean bind = false;
                IEnumerable<object> listAux = new List<object>();
                for (Int32 i = 0, j = 0; i < conditionalForEnd; i++)
                {
                    listAux = new List<object>();
                    IQueryable<object> contactQuery = null;
                    IQueryable<T> queryAux = Dao.DbSet.AsQueryable();
                    if (whereExpression == null)
                    {
                        if (selectExpression != null)
                            contactQuery = (skip == 0
                                                ? queryAux.OrderBy(orderByExpression).Take(pageSize).Select(selectExpression)
                                                : queryAux.OrderBy(orderByExpression).Skip(skip).Take(pageSize).Select(selectExpression));
                        else contactQuery = (skip == 0
                                                ? queryAux.OrderBy(orderByExpression).Take(pageSize)
                                                : queryAux.OrderBy(orderByExpression).Skip(skip).Take(pageSize));
                    }
                    else
                    {
                        queryAux = queryAux.Where(whereExpression);
                        if (selectExpression != null)
                            contactQuery = (skip == 0
                                                ? queryAux.OrderBy(orderByExpression).Take(pageSize).Select(selectExpression)
                                                : queryAux.OrderBy(orderByExpression).Skip(skip).Take(pageSize).Select(selectExpression));
                        else contactQuery = (skip == 0
                                                ? queryAux.OrderBy(orderByExpression).Take(pageSize)
                                                : queryAux.OrderBy(orderByExpression).Skip(skip).Take(pageSize));
                    }
                    // Concat is deferred: listAux stays a lazy sequence over the page query,
                    // Count() below runs that query to count the page, and the callback receives
                    // the lazy sequence.
                    listAux = listAux.Concat(contactQuery);
                    skip += pageSize;
                    j += listAux.Count();
                    // Same integer percentage and ref total behaviour as in ToSelectAll.
                    float porcent = j * 100 / total;
                    bindDataSourceProgress.Invoke(porcent, listAux, ref bind, ref total);
                    if (bind)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first projected row matching whereExpression, or null when nothing matches.
        /// With no selectExpression no query is built and the result is always null; no ordering is
        /// applied before FirstOrDefault.
        /// </summary>
        public Object ToSelectPerform(Expression<Func<T, object>> selectExpression,
				                             Expression<Func<T, Boolean>> whereExpression = null)
        {
            Object result = null;
            EntityContext.Database.Log = mensaje => System.Diagnostics.Debug.WriteLine(mensaje);
            IQueryable<object> queryAux = null;
            IQueryable<T> contactQuery = Dao.DbSet.AsQueryable();
            if (whereExpression == null)
            {
                if (selectExpression != null)
                        queryAux = contactQuery.Select(selectExpression);
                        
            }
            else
            {
                contactQuery = contactQuery.Where(whereExpression);
                if (selectExpression != null)
                    queryAux = contactQuery.Select(selectExpression);
                
            }
            result = queryAux!=null?queryAux.FirstOrDefault():null;
           
            return result;
        }

        /// <summary>
        /// Grouping is applied to each page of rows, so a group that spans a page boundary appears
        /// split across callbacks.
        /// </summary>
        public void ToSelectAllGroupPerform<TOrder,TGroup>(BindEnumerableBreakEF<object> bindDataSourceProgress,Expression<Func<IGrouping<TGroup,T>, object>> selectExpression,
									                         Expression<Func<T,TGroup>> groupExpression ,
									                         Expression<Func<T, TOrder>> orderByExpression,
									                         Expression<Func<T, Boolean>> whereExpression = null,
									                         int pageSize = 200)
        {
            // Counts rows, not groups, so the number of passes follows the row total.
            Int32 total = whereExpression != null ? Dao.DbSet.Where(whereExpression).Count() : Dao.DbSet.Count();

            EntityContext.Database.Log = mensaje => System.Diagnostics.Debug.WriteLine(mensaje);
            if (total > 0)
            {
                int npage = 0;
                decimal conditionalForEnd = (total > pageSize ? decimal.Parse(total.ToString()) / decimal.Parse(pageSize.ToString()) : 1.00m);
                npage = (int)conditionalForEnd;
                conditionalForEnd = (conditionalForEnd > npage) ? conditionalForEnd + 1 : conditionalForEnd;

                Int32 skip = 0;
                Boolean bind = false;
                List<object> listAux = new List<object>();
                for (Int32 i = 0, j = 0; i < conditionalForEnd; i++)
                {
                    listAux = new List<object>();
                    IQueryable<object> contactQuery = null;
                    IQueryable<T> queryAux = Dao.DbSet.AsQueryable();
                    // Each pass orders, skips and takes pageSize rows, and only then groups and
                    // projects them.
                    if (whereExpression == null)
                        contactQuery = (skip == 0
                                            ? queryAux.OrderBy(orderByExpression).Take(pageSize).GroupBy(groupExpression).Select(selectExpression)
                                            : queryAux.OrderBy(orderByExpression).Skip(skip).Take(pageSize).GroupBy(groupExpression).Select(selectExpression));
                    else
                    {
                        queryAux = queryAux.Where(whereExpression);
                        contactQuery = (skip == 0
                                            ? queryAux.OrderBy(orderByExpression).Take(pageSize).GroupBy(groupExpression).Select(selectExpression)
                                            : queryAux.OrderBy(orderByExpression).Skip(skip).Take(pageSize).GroupBy(groupExpression).Select(selectExpression));
                    }
                    // The callback receives the groups projected from one page of rows.
                    listAux.AddRange(contactQuery);
                    skip += pageSize;
                    j += listAux.Count;
                    float porcent = j * 100  / total;
                    bindDataSourceProgress.Invoke(porcent, listAux, ref bind, ref total);
                    if (bind)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Filtered, ascending, with a single include.
        /// </summary>
        public void ToSelectAll(Expression<Func<T, long>> orderByExpression, BindEnumerableBreakEF<T> bindDataSourceProgress,
            Expression<Func<T, Boolean>> predicate, int pageSize = 200, Expression<Func<T, object>> includeExpression = null, bool loadLazy = false)
        {
            // Wraps the single include in a one-element array, or passes null so that no include
            // is applied, and always orders ascending.
            ToSelectAll(orderByExpression, bindDataSourceProgress, predicate, false, pageSize, loadLazy,
                        includeExpression != null ? new Expression<Func<T, Object>>[] { includeExpression } : null);
        }

        /// <summary>
        /// Unfiltered ascending overload that reads every row of the DbSet.
        /// </summary>
        public void ToSelectAll(Expression<Func<T, long>> orderByExpression, BindEnumerableBreakEF<T> bindDataSourceProgress,int pageSize = 200,
            Expression<Func<T, object>> includeExpression = null,bool loadLazy=false)
        {
            Expression<Func<T, Object>>[] includeExpressions = null;
            if (includeExpression != null)
                includeExpressions = new Expression<Func<T, Object>>[] { includeExpression };
            ToSelectAll(orderByExpression,
                        bindDataSourceProgress,
                        null, false, pageSize, loadLazy,includeExpressions);
        }

        /// <summary>
        /// Delegates directly to the Dao and changes no context settings.
        /// </summary>
        public Boolean Exists(Expression<Func<T, bool>> predicate)
	    {
	        return Dao.Any(predicate);
	    }

		/// <summary>
		/// Sets lazy loading on EntityContext before the lookup and leaves it set afterwards; the
		/// predicate and the single include go to Dao.ToSelect unchanged.
		/// </summary>
		public T ToSelect(Expression<Func<T, Boolean>> predicate, Expression<Func<T, object>> includeExpression=null,
                        bool loadLazy=false)
	    {
            EntityContext.Configuration.LazyLoadingEnabled = loadLazy;
	        var result = Dao.ToSelect(predicate, includeExpression);
	        return result;
	    }

		
    }
}
