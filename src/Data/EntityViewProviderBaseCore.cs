using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	/// <summary>
	/// What every view provider does: the reads of <see cref="EntityProviderBaseCore{Entity, EntityKey}"/>,
	/// as view lists. A view has no key; unordered pages keep the order the view returns.
	/// </summary>
	public abstract class EntityViewProviderBaseCore<Entity> : EntityProviderBaseCore<Entity, object>
		where Entity : EntityBase, new()
	{
		public virtual VList<Entity> Get(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			return new VList<Entity>(base.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out count));
		}

		public new virtual VList<Entity> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			return Get(transactionManager, null, null, start, pageLength, out count);
		}

		public new virtual VList<Entity> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			return Get(transactionManager, whereClause, orderBy, start, pageLength, out count);
		}

		public new virtual VList<Entity> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			return new VList<Entity>(base.Find(transactionManager, parameters, orderBy, start, pageLength, out count));
		}
	}
}
