/*
 * Turns an entity type into SQL Server statements at run time: a static constructor sorts the
 * entity's properties once into columns, keys and children, and every read, write and deep
 * operation builds its text from those lists. Reads funnel into the two private Select methods,
 * which get a where-text from Where or a filter, bind values as @p0, @p1 and so on in Command, and
 * map each row back through Fill. Inserts and updates read the stored row back with output
 * inserted.*, so values the database sets reach the entity. Deep loads and saves walk the child
 * properties and reach each child's provider by reflection on the data provider, through
 * IChildProvider.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Text;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	/// <summary>
	/// What every table provider does, once for all tables: parameterized T-SQL built from the
	/// entity's public properties (table = class name, column = property name, key = the
	/// properties of the entity's key class). A child collection is a <see cref="TList{T}"/>
	/// property whose <see cref="ForeignKeyAttribute"/> names the child's column that holds this
	/// entity's key; a single child is an entity-typed property with the same attribute.
	/// </summary>
	public abstract class EntityProviderBaseCore<Entity, EntityKey> : IEntityProvider, IChildProvider
		where Entity : EntityBase, new()
	{
		private static readonly string table = typeof(Entity).Name;
		private static readonly List<PropertyInfo> columns = new List<PropertyInfo>();
		private static readonly List<PropertyInfo> keys = new List<PropertyInfo>();
		private static readonly List<PropertyInfo> children = new List<PropertyInfo>();
		private static readonly Dictionary<string, PropertyInfo> byName = new Dictionary<string, PropertyInfo>(StringComparer.OrdinalIgnoreCase);
		private const string TimeStamp = "TimeStamp";

		static EntityProviderBaseCore()
		{
			// Static fields of a generic class exist once per closed type, so this runs once for
			// each Entity and EntityKey pair, and the lists below are shared by every provider
			// instance of that table.
			foreach (PropertyInfo property in typeof(Entity).GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				// Rows are mapped back by setting properties, so a property that cannot be both
				// read and written is neither a column nor a child.
				if (!property.CanRead || !property.CanWrite) continue;
				// Unwrapping Nullable lets an int? or DateTime? property count as a column just as
				// int or DateTime does.
				Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
				if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(TList<>))
					children.Add(property);
				else if (typeof(EntityBase).IsAssignableFrom(type) && Attribute.IsDefined(property, typeof(ForeignKeyAttribute)))
					children.Add(property);
				else if (type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
					|| type == typeof(DateTime) || type == typeof(byte[]) || type == typeof(Guid))
				{
					// Only these scalar types become columns, and any other property type is left
					// out of every statement; byName is case-insensitive so Fill matches result
					// columns whatever their case.
					columns.Add(property);
					byName[property.Name] = property;
				}
			}
			// Keys are matched by name from the key class to the entity's property, skipping its
			// Entity property; with EntityKey = object, as for views, there are none.
			foreach (PropertyInfo property in typeof(EntityKey).GetProperties())
				if (property.Name != "Entity") keys.Add(typeof(Entity).GetProperty(property.Name));
		}

		public NetTiersProvider DataProvider { get; set; }

		#region Reads

		public virtual TList<Entity> GetAll(TransactionManager transactionManager)
		{
			// A null where and order give select * from the table with no filter, in the order the
			// server returns.
			return Select(transactionManager, null, null, null);
		}

		public virtual TList<Entity> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			return GetPaged(transactionManager, null, null, start, pageLength, out count);
		}

		public virtual TList<Entity> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			// start is a page index: the pager skips start times pageLength rows.
			return Select(transactionManager, whereClause, orderBy, null, start, pageLength, out count);
		}

		public virtual TList<Entity> Find(TransactionManager transactionManager, string whereClause)
		{
			return Select(transactionManager, whereClause, null, null);
		}

		public virtual TList<Entity> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			return Select(transactionManager, whereClause, null, null, start, pageLength, out count);
		}

		public virtual TList<Entity> Find(IFilterParameterCollection parameters)
		{
			return Find(null, parameters, null);
		}

		public virtual TList<Entity> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			List<object> values = new List<object>();
			// The filter appends its values to this list, so the parameter numbers in its
			// where-text match the order in which Command binds them.
			return Select(transactionManager, Where(parameters, values), orderBy, values);
		}

		public virtual TList<Entity> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			List<object> values = new List<object>();
			return Select(transactionManager, Where(parameters, values), orderBy, values, start, pageLength, out count);
		}

		/// <summary>The rows whose columns (a comma-separated list) hold the values.</summary>
		protected TList<Entity> GetBy(TransactionManager transactionManager, string columnList, params object[] values)
		{
			List<object> parameters = new List<object>();
			// columnList and values pair up by position, e.g. "Id" with 5 gives where Id = @p0
			// with @p0 bound to 5.
			return Select(transactionManager, Where(columnList, values, parameters), null, parameters);
		}

		protected TList<Entity> GetBy(TransactionManager transactionManager, int start, int pageLength, out int count, string columnList, params object[] values)
		{
			List<object> parameters = new List<object>();
			return Select(transactionManager, Where(columnList, values, parameters), null, parameters, start, pageLength, out count);
		}

		protected Entity GetOne(TransactionManager transactionManager, string columnList, params object[] values)
		{
			TList<Entity> rows = GetBy(transactionManager, columnList, values);
			// When several rows match only the first is returned; none gives null.
			return rows.Count > 0 ? rows[0] : null;
		}

		protected Entity GetOne(TransactionManager transactionManager, int start, int pageLength, out int count, string columnList, params object[] values)
		{
			TList<Entity> rows = GetBy(transactionManager, start, pageLength, out count, columnList, values);
			return rows.Count > 0 ? rows[0] : null;
		}

		/// <summary>
		/// A filter: the column holds one of the values that the select returns for the given value
		/// (the select's one parameter, written {0}), as through a link table.
		/// </summary>
		protected static IFilterParameterCollection InSelect(string column, string select, object value)
		{
			return new SelectFilter(column, select, value);
		}

		private class SelectFilter : IFilterParameterCollection
		{
			private readonly string column, select;
			private readonly object value;

			public SelectFilter(string column, string select, object value)
			{
				this.column = column;
				this.select = select;
				this.value = value;
			}

			public string GetWhereClause(Type entityType, string parameterPrefix, List<object> parameterValues)
			{
				parameterValues.Add(value);
				// The value is numbered by its place in the shared list: as the first value it
				// becomes @p0, and {0} in the select is replaced by that name.
				return column + " in (" + string.Format(select, parameterPrefix + (parameterValues.Count - 1)) + ")";
			}
		}

		private TList<Entity> Select(TransactionManager transactionManager, string where, string orderBy, List<object> values)
		{
			// orderBy and where-texts go into the text as they stand; only values travel as
			// parameters.
			string order = string.IsNullOrEmpty(orderBy) ? "" : " order by " + orderBy;
			return Load(DataProvider.ExecuteDataSet(transactionManager, Command("select * from " + table + Filter(where) + order, values)));
		}

		private TList<Entity> Select(TransactionManager transactionManager, string where, string orderBy, List<object> values, int start, int pageLength, out int count)
		{
			string filter = Filter(where);
			// The count uses the same filter and values as the page, so it is the total of all
			// matching rows, not the size of the page.
			count = Convert.ToInt32(DataProvider.ExecuteScalar(transactionManager, Command("select count(*) from " + table + filter, values)));
			// T-SQL needs an order by for offset and fetch; when none is given, the key columns
			// order the page, or (select null) when there are no keys.
			SqlCommand command = Command(string.Format("select * from {0}{1} order by {2} offset @skip rows fetch next @take rows only",
				table, filter, string.IsNullOrEmpty(orderBy) ? KeyList() : orderBy), values);
			// A negative start is taken as 0, and the product is computed as long so a large page
			// index does not overflow int; e.g. start 3 with pageLength 25 skips 75 rows and takes
			// 25.
			command.Parameters.AddWithValue("@skip", (long)Math.Max(start, 0) * pageLength);
			command.Parameters.AddWithValue("@take", pageLength);
			return Load(DataProvider.ExecuteDataSet(transactionManager, command));
		}

		#endregion

		#region Writes

		public virtual bool Insert(TransactionManager transactionManager, Entity entity)
		{
			List<string> names = new List<string>();
			List<object> values = new List<object>();
			foreach (PropertyInfo column in columns)
			{
				object value = column.GetValue(entity, null);
				// A single int key holding 0 is left out so the database supplies it, and
				// TimeStamp is never written; both come back through output inserted.*.
				if (column.Name == TimeStamp || (IsIdentity(column) && Equals(value, 0))) continue;
				names.Add(column.Name);
				values.Add(value);
			}
			string sql = string.Format("insert into {0} ({1}) output inserted.* values ({2})",
				table, string.Join(", ", names.ToArray()), string.Join(", ", ParameterNames(0, values.Count)));
			// Reload copies the returned row into the same entity and clears IsNew; with no row
			// returned the result is false.
			return Reload(entity, DataProvider.ExecuteDataSet(transactionManager, Command(sql, values)));
		}

		public virtual bool Update(TransactionManager transactionManager, Entity entity)
		{
			StringBuilder set = new StringBuilder();
			List<object> values = new List<object>();
			foreach (PropertyInfo column in columns)
			{
				// Key columns identify the row and are not assigned, and TimeStamp is never set.
				if (column.Name == TimeStamp || keys.Contains(column)) continue;
				set.Append(set.Length > 0 ? ", " : "").Append(column.Name).Append(" = @p").Append(values.Count);
				values.Add(column.GetValue(entity, null));
			}
			// KeyWhere appends the key values after the set values, so their parameters continue
			// the numbering, e.g. two set columns use @p0 and @p1 and the key becomes Id = @p2.
			string where = KeyWhere(entity, values);
			string sql = string.Format("update {0} set {1} output inserted.* where {2}", table, set, where);
			return Reload(entity, DataProvider.ExecuteDataSet(transactionManager, Command(sql, values)));
		}

		/// <summary>Inserts a new entity, updates a stored one, deletes one removed from its list.</summary>
		public virtual bool Save(TransactionManager transactionManager, Entity entity)
		{
			// An entity that is both deleted and new was never stored, so it counts as done
			// without touching the database.
			if (entity.IsDeleted) return entity.IsNew || Delete(transactionManager, entity);
			return entity.IsNew ? Insert(transactionManager, entity) : Update(transactionManager, entity);
		}

		public virtual bool Delete(TransactionManager transactionManager, Entity entity)
		{
			List<object> values = new List<object>();
			string sql = "delete from " + table + " where " + KeyWhere(entity, values);
			// True only when at least one row was removed; a key that matches nothing gives false
			// rather than an exception.
			return DataProvider.ExecuteNonQuery(transactionManager, Command(sql, values)) > 0;
		}

		public virtual bool Delete(Entity entity)
		{
			return Delete(null, entity);
		}

		/// <summary>Deletes the rows whose columns hold the values; a null or empty TimeStamp is not compared.</summary>
		protected bool DeleteBy(TransactionManager transactionManager, string columnList, params object[] values)
		{
			List<object> parameters = new List<object>();
			string sql = "delete from " + table + Filter(Where(columnList, values, parameters));
			return DataProvider.ExecuteNonQuery(transactionManager, Command(sql, parameters)) > 0;
		}

		public virtual bool Insert(TransactionManager transactionManager, TList<Entity> entities)
		{
			return ForEach(entities, delegate(Entity e) { return Insert(transactionManager, e); });
		}

		public virtual bool Update(TransactionManager transactionManager, TList<Entity> entities)
		{
			return ForEach(entities, delegate(Entity e) { return Update(transactionManager, e); });
		}

		public virtual bool Save(TransactionManager transactionManager, TList<Entity> entities)
		{
			// Removed items, held in DeletedItems, go through Save first; only the pass over the
			// remaining items gives the result.
			ForEach(new TList<Entity>(entities.DeletedItems), delegate(Entity e) { return Save(transactionManager, e); });
			return ForEach(entities, delegate(Entity e) { return Save(transactionManager, e); });
		}

		public virtual bool Delete(TransactionManager transactionManager, TList<Entity> entities)
		{
			return ForEach(entities, delegate(Entity e) { return Delete(transactionManager, e); });
		}

		private static bool ForEach(TList<Entity> entities, Func<Entity, bool> action)
		{
			bool all = true;
			// &= does not short-circuit, so every entity is processed even after one fails, and
			// the result is false if any returned false.
			foreach (Entity entity in entities) all &= action(entity);
			return all;
		}

		#endregion

		#region Deep load and save

		public virtual void DeepLoad(TransactionManager transactionManager, Entity entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			foreach (PropertyInfo child in children)
			{
				// Included decides from deepLoadType and childTypes whether this child property is
				// loaded.
				if (!Included(child, deepLoadType == DeepLoadType.ExcludeChildren, childTypes)) continue;
				IChildProvider provider = ChildProvider(child);
				// Children are found by their foreign-key column holding the parent's first key
				// value; any further key columns of the parent play no part.
				IList items = provider.GetBy(transactionManager, ForeignKey(child), keys[0].GetValue(entity, null));
				// A list property takes the whole result; a single child takes the first row or
				// null.
				child.SetValue(entity, IsList(child) ? items : (items.Count > 0 ? items[0] : null), null);
				// The child provider's IChildProvider.DeepLoad always passes deep as true, so once
				// deep is set, loading continues through every level below.
				if (deep) provider.DeepLoad(transactionManager, items, deepLoadType, childTypes);
			}
		}

		public virtual void DeepLoad(TransactionManager transactionManager, TList<Entity> entities, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			foreach (Entity entity in entities) DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
		}

		/// <summary>Saves the entity, then the child collections and single children it is asked to, setting each child's foreign key.</summary>
		public virtual bool DeepSave(TransactionManager transactionManager, Entity entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			// The parent is saved first so that a key generated on insert is already in the entity
			// when it is copied into the children below.
			bool saved = Save(transactionManager, entity);
			foreach (PropertyInfo child in children)
			{
				object value = child.GetValue(entity, null);
				if (value == null || !Included(child, deepSaveType == DeepSaveType.ExcludeChildren, childTypes)) continue;
				// A single child is wrapped in a one-item array only so one loop can set its
				// foreign key.
				IList items = IsList(child) ? (IList)value : new object[] { value };
				PropertyInfo foreignKey = ChildType(child).GetProperty(ForeignKey(child));
				foreach (object item in items)
					foreignKey.SetValue(item, EntityValues.To(foreignKey.PropertyType, keys[0].GetValue(entity, null)), null);
				// The list goes to the child provider's list overload, which also saves the list's
				// removed items before deep-saving the rest.
				if (IsList(child)) ChildProvider(child).DeepSave(transactionManager, items, deepSaveType, childTypes);
				else ChildProvider(child).DeepSave(transactionManager, (EntityBase)value, deepSaveType, childTypes);
			}
			// Only the parent's own save decides the result; the children's results are not
			// included.
			return saved;
		}

		public virtual bool DeepSave(TransactionManager transactionManager, TList<Entity> entities, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			ForEach(new TList<Entity>(entities.DeletedItems), delegate(Entity e) { return Save(transactionManager, e); });
			return ForEach(entities, delegate(Entity e) { return DeepSave(transactionManager, e, deepSaveType, childTypes); });
		}

		/// <summary>A deep save in a transaction of its own.</summary>
		public virtual bool DeepSave(Entity entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			// The transaction is begun, committed and rolled back here; a false result still
			// commits, and only an exception rolls back.
			TransactionManager transactionManager = DataProvider.CreateTransaction();
			try
			{
				bool saved = DeepSave(transactionManager, entity, deepSaveType, childTypes);
				transactionManager.Commit();
				return saved;
			}
			catch
			{
				transactionManager.Rollback();
				// Rethrowing after the rollback passes the original exception on to the caller.
				throw;
			}
		}

		IList IChildProvider.GetBy(TransactionManager transactionManager, string column, object value)
		{
			return GetBy(transactionManager, column, value);
		}

		void IChildProvider.DeepLoad(TransactionManager transactionManager, IList entities, DeepLoadType deepLoadType, Type[] childTypes)
		{
			// The IList comes from GetBy, which returns the TList that Select built, so the cast
			// holds.
			DeepLoad(transactionManager, (TList<Entity>)entities, true, deepLoadType, childTypes);
		}

		bool IChildProvider.DeepSave(TransactionManager transactionManager, IList entities, DeepSaveType deepSaveType, Type[] childTypes)
		{
			return DeepSave(transactionManager, (TList<Entity>)entities, deepSaveType, childTypes);
		}

		bool IChildProvider.DeepSave(TransactionManager transactionManager, EntityBase entity, DeepSaveType deepSaveType, Type[] childTypes)
		{
			return DeepSave(transactionManager, (Entity)entity, deepSaveType, childTypes);
		}

		private static bool Included(PropertyInfo child, bool exclude, Type[] childTypes)
		{
			bool listed = false;
			foreach (Type type in childTypes ?? Type.EmptyTypes)
				listed |= type == child.PropertyType || type == ChildType(child);
			// With exclude false and no childTypes every child is included; with exclude true, a
			// child is skipped when childTypes lists its property type or its entity type.
			return exclude ? !listed : (listed || childTypes == null || childTypes.Length == 0);
		}

		private IChildProvider ChildProvider(PropertyInfo child)
		{
			string name = ChildType(child).Name + "Provider";
			// The provider is found by name on the data provider, e.g. a child of type
			// HeSuanClient through its HeSuanClientProvider property; that property must exist and
			// its type must implement IChildProvider.
			return (IChildProvider)DataProvider.GetType().GetProperty(name).GetValue(DataProvider, null);
		}

		private static bool IsList(PropertyInfo child)
		{
			// Children are either TList<> or entity-typed, so a generic property type marks a
			// list.
			return child.PropertyType.IsGenericType;
		}

		/// <summary>The child's entity type: the list's item type, or the property's own type for a single child.</summary>
		private static Type ChildType(PropertyInfo child)
		{
			return IsList(child) ? child.PropertyType.GetGenericArguments()[0] : child.PropertyType;
		}

		private static string ForeignKey(PropertyInfo child)
		{
			return ((ForeignKeyAttribute)Attribute.GetCustomAttribute(child, typeof(ForeignKeyAttribute))).Name;
		}

		#endregion

		#region SQL text and rows

		private static bool IsIdentity(PropertyInfo column)
		{
			// Only a single int key counts as generated by the database; Insert omits it when it
			// holds 0.
			return keys.Count == 1 && keys[0] == column && column.PropertyType == typeof(int);
		}

		private static string KeyList()
		{
			List<string> names = new List<string>();
			foreach (PropertyInfo key in keys) names.Add(key.Name);
			// With no keys, as for views, (select null) gives paging an order by that keeps the
			// order the rows come in.
			return names.Count == 0 ? "(select null)" : string.Join(", ", names.ToArray());
		}

		private static string KeyWhere(Entity entity, List<object> values)
		{
			object[] keyValues = new object[keys.Count];
			for (int i = 0; i < keys.Count; i++) keyValues[i] = keys[i].GetValue(entity, null);
			// The key values are collected in the same order as KeyList names them, so Where pairs
			// them by position.
			return Where(KeyList(), keyValues, values);
		}

		private static string Where(string columnList, object[] values, List<object> parameters)
		{
			List<string> terms = new List<string>();
			string[] names = columnList.Split(',');
			for (int i = 0; i < names.Length; i++)
			{
				string name = names[i].Trim();
				// values must hold at least as many items as columnList has names, since each name
				// takes the value at its own index.
				byte[] stamp = values[i] as byte[];
				if (name == TimeStamp && (stamp == null || stamp.Length == 0)) continue;
				// A null becomes "is null" because "= NULL" matches no row in SQL; e.g. names "Id,
				// Code" with values 5 and null give "Id = @p0 and Code is null".
				if (values[i] == null) { terms.Add(name + " is null"); continue; }
				terms.Add(name + " = @p" + parameters.Count);
				parameters.Add(values[i]);
			}
			return string.Join(" and ", terms.ToArray());
		}

		private static string Where(IFilterParameterCollection parameters, List<object> values)
		{
			// Every filter gets the @p prefix and appends to the same list that Command later
			// binds in order.
			return parameters == null ? null : parameters.GetWhereClause(typeof(Entity), "@p", values);
		}

		private static string Filter(string where)
		{
			return string.IsNullOrEmpty(where) ? "" : " where " + where;
		}

		private static string[] ParameterNames(int first, int count)
		{
			string[] names = new string[count];
			for (int i = 0; i < count; i++) names[i] = "@p" + (first + i);
			return names;
		}

		private static SqlCommand Command(string sql, List<object> values)
		{
			SqlCommand command = new SqlCommand(sql);
			if (values != null)
				for (int i = 0; i < values.Count; i++)
					command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
			return command;
		}

		private static TList<Entity> Load(DataSet dataSet)
		{
			TList<Entity> entities = new TList<Entity>();
			// Only the first result table is read.
			foreach (DataRow row in dataSet.Tables[0].Rows)
			{
				Entity entity = new Entity();
				Fill(entity, row);
				entities.Add(entity);
			}
			return entities;
		}

		private static bool Reload(Entity entity, DataSet dataSet)
		{
			if (dataSet.Tables[0].Rows.Count == 0) return false;
			Fill(entity, dataSet.Tables[0].Rows[0]);
			return true;
		}

		private static void Fill(Entity entity, DataRow row)
		{
			foreach (DataColumn column in row.Table.Columns)
			{
				PropertyInfo property;
				// Result columns with no matching scalar property are ignored, and properties with
				// no column keep the values the constructor gave them.
				if (byName.TryGetValue(column.ColumnName, out property))
					property.SetValue(entity, EntityValues.To(property.PropertyType, row[column]), null);
			}
			// Every filled entity counts as stored, so a later Save updates it instead of
			// inserting it.
			entity.IsNew = false;
		}

		#endregion
	}

	/// <summary>How a parent's provider reaches the provider of a child collection.</summary>
	internal interface IChildProvider
	{
		IList GetBy(TransactionManager transactionManager, string column, object value);
		void DeepLoad(TransactionManager transactionManager, IList entities, DeepLoadType deepLoadType, Type[] childTypes);
		bool DeepSave(TransactionManager transactionManager, IList entities, DeepSaveType deepSaveType, Type[] childTypes);
		bool DeepSave(TransactionManager transactionManager, EntityBase entity, DeepSaveType deepSaveType, Type[] childTypes);
	}
}
