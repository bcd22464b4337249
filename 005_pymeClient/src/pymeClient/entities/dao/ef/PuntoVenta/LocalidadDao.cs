/*
 * Exposes a repository for Localidad entities through RepositoryContext, optionally built over a
 * supplied DbContext.
 */
using entities.orm.essentials;
using pymeClient.entities.Context;
using System.Data.Entity;

namespace pymeClient.entities.dao.ef.PuntoVenta
{
	public class LocalidadDao : RepositoryContext<Localidad>
	{

		public LocalidadDao() { }

		public LocalidadDao(DbContext context) : base(context) { }

		
	}
}
