using System;
using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Entities;

namespace QuariDex.Services
{
	/// <summary>
	/// The members every table service offers; each generated service base overrides them.
	/// </summary>
	public abstract class ServiceBaseCore<Entity, EntityKey> where Entity : EntityBase, new()
	{
		/// <summary>The table's provider on the scope's data provider.</summary>
		public EntityProviderBaseCore<Entity, EntityKey> Provider
		{
			get
			{
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				return (EntityProviderBaseCore<Entity, EntityKey>)dataProvider.GetType()
					.GetProperty(typeof(Entity).Name + "Provider").GetValue(dataProvider, null);
			}
		}

		public abstract Entity Get(EntityKey key);
		public abstract TList<Entity> GetAll();
		public abstract TList<Entity> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount);
		public abstract TList<Entity> Find(string whereClause, int start, int pageLength, out int totalCount);
		public abstract bool Insert(Entity entity);
		public abstract bool Update(Entity entity);
		public abstract Entity Save(Entity entity);
		public abstract bool Delete(Entity entity);
		public abstract bool DeepSave(Entity entity);
		public abstract bool DeepSave(Entity entity, DeepSaveType deepSaveType, params Type[] childTypes);
		public abstract bool DeepSave(TList<Entity> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes);

		/// <summary>Loads the child collections of each entity, within the scope's transaction.</summary>
		public virtual void DeepLoad(TList<Entity> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			Provider.DeepLoad(ConnectionScope.ValidateOrCreateTransaction(), entityCollection, deep, deepLoadType, childTypes);
		}
	}

	/// <summary>
	/// Base of the generated table services.
	/// </summary>
	public abstract class ServiceBase<Entity, EntityKey> : ServiceBaseCore<Entity, EntityKey> where Entity : EntityBase, new()
	{
		protected ServiceBase()
		{
		}
	}
}
