/*
 * Abstract base for business classes that work over plain MySQL. The constructor takes the
 * connection string from EmpresaSingleton and creates a T. Subclasses implement save, update and
 * delete on TE entities, using a lazily opened connection and a transaction that the factory
 * methods create once and then reuse.
 */
using System;
using System.Data;
using entities.orm.empresarial;
using brateVex.utils;
using MySql.Data.MySqlClient;

namespace pymeClient.Bc
{
	public abstract class CodeBussinessLogic<T,TE> : IDisposable where T : Behaviour<TE> , new() where TE : new()
	{
		public string ConnectionString { get; set; }

		public T Managment { get; set; }

		protected CodeBussinessLogic()
		{
			ConnectionString = EmpresaSingleton.GetConnectionStringMYSQL();
			Managment = new T();
		}

		protected MySqlConnection Connection { get; set; }

		protected MySqlConnection ConnectionFactory()
		{
			// An open connection is reused; a missing or closed one is replaced by a newly opened
			// one.
			if (Connection == null || Connection.State == ConnectionState.Closed)
			{
				Connection = new MySqlConnection(ConnectionString);
				Connection.Open();
			}
			return Connection;
		}

		protected MySqlTransaction Transaction { get; set; }
		
		protected MySqlTransaction TransactionFactory(IsolationLevel isolationLevel)
		{
			// The first call fixes the isolation level; later calls return that same transaction
			// whatever level they ask for.
			return Transaction ?? (Transaction = ConnectionFactory().BeginTransaction(isolationLevel));
		}

		protected MySqlTransaction TransactionFactory()
		{
			return Transaction ?? (Transaction = ConnectionFactory().BeginTransaction());
		}
		
		public void Dispose()
		{
			// Only closes the connection; the Transaction property is left as it is.
			if (Connection != null)
			{
				Connection.Close();
			}
			
		}

		public abstract CodeBussinessResponse ToSave(TE entity,MySqlConnection connection=null, MySqlTransaction transaction=null);

		public abstract CodeBussinessResponse ToUpdate(TE entity, MySqlConnection connection = null, MySqlTransaction transaction = null);

		public abstract CodeBussinessResponse ToDelete(TE entity, MySqlConnection connection = null, MySqlTransaction transaction = null);

		public abstract CodeBussinessResponse ToDelete(long idEntity);
	}
}
