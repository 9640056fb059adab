/*
 * Declares, without bodies, the read operations a view service must provide: queries by where
 * clause, GetAll, GetPaged and Find by filter parameters. It has no write operations and no state;
 * each paged form reports its total row count through an out parameter.
 */
using System;
using QuariDex.Data;
using QuariDex.Entities;

namespace QuariDex.Services
{
	/// <summary>
	/// The members every view service offers; each view service overrides them.
	/// </summary>
	public abstract class ServiceViewBaseCore<Entity> where Entity : new()
	{
		protected ServiceViewBaseCore()
		{
		}

		public abstract VList<Entity> Get(string whereClause, string orderBy);
		public abstract VList<Entity> Get(string whereClause, string orderBy, int start, int pageLength, out int totalCount);
		public abstract VList<Entity> GetAll(int start, int pageLength, out int totalCount);
		public abstract VList<Entity> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount);
		public abstract VList<Entity> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count);
	}
}
