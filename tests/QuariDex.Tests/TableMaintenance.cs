/*
 * Exercises one table's generated service by reflection, given only the table name: the entity,
 * key, column, query and service types are found by name in the entity assembly. Check fills an
 * entity with fresh values and inserts it. It reads the entity back by key and through every GetBy
 * method whose name splits into entity columns, finds it by query and by a paged where-text, then
 * updates and deletes it. CheckChildren DeepSaves a parent with two children and expects DeepLoad,
 * not Get, to bring them back. The shared counter behind Value makes filled values change from
 * call to call.
 */
using System;
using System.Collections;
using System.Reflection;
using QuariDex.Data;
using QuariDex.Entities;
using Xunit;

namespace QuariDex.Tests
{
	/// <summary>
	/// Record maintenance of one table through its generated service base, as a caller does it: insert a filled
	/// entity, get it by key and through each GetBy method of the service, find it with a query and
	/// with a paged where-text, update it, delete it.
	/// </summary>
	public static class TableMaintenance
	{
		/// <summary>
		/// Starts at a random multiple of 1000, for example 1234 gives 1234000; Value increments it
		/// before each use, so the first value handed out is 1234001.
		/// </summary>
		private static int next = new Random().Next(1000, 100000) * 1000;

		public static void Check(string table)
		{
			Assembly product = typeof(EntityBase).Assembly;
			Type entityType = product.GetType("QuariDex.Entities." + table, true);
			Type keyType = product.GetType("QuariDex.Entities." + table + "Key", true);
			Type serviceType = ServiceType(table);
			object service = Activator.CreateInstance(serviceType);
			// The key type's properties other than Entity are the key columns.
			PropertyInfo[] keys = Array.FindAll(keyType.GetProperties(), p => p.Name != "Entity");
			// Only a single int key that the schema script declares as identity is left unfilled
			// for the database to assign.
			bool identity = keys.Length == 1 && IsIdentity(table, keys[0].Name);

			EntityBase entity = (EntityBase)Activator.CreateInstance(entityType);
			Fill(entity, keys, identity);
			Assert.True((bool)Call(service, "Insert", entity), table + ": insert");
			object key = Activator.CreateInstance(keyType);
			foreach (PropertyInfo k in keys)
			{
				// The key is read back from the entity, so an identity key must have been written
				// into it by Insert.
				k.SetValue(key, entityType.GetProperty(k.Name).GetValue(entity, null), null);
				Assert.NotEqual(0, k.GetValue(key, null));
			}
			AssertSame(entity, Call(service, "Get", key), table + ": get by key");

			foreach (MethodInfo getBy in serviceType.GetMethods())
			{
				ParameterInfo[] parameters = getBy.GetParameters();
				if (!getBy.Name.StartsWith("GetBy") || getBy.DeclaringType == typeof(object)) continue;
				// Paged overloads end with a page index, a page length and an out total, so three
				// parameters are not columns.
				bool paged = parameters.Length > 3 && parameters[parameters.Length - 1].IsOut;
				object[] args = new object[parameters.Length];
				// The name after GetBy is split into as many entity properties as there are column
				// parameters; a name that doesn't split, such as RoomIdFromSaContractAttach,
				// yields null and the method is skipped.
				string[] columns = Columns(getBy.Name.Substring(5), entityType, parameters.Length - (paged ? 3 : 0));
				if (columns == null) continue;
				for (int i = 0; i < columns.Length; i++) args[i] = entityType.GetProperty(columns[i]).GetValue(entity, null);
				if (paged) { args[columns.Length] = 0; args[columns.Length + 1] = 100; }
				object found = getBy.Invoke(service, args);
				IList list = found as IList;
				// A method returning one entity must return this key; a method returning a list
				// must contain it.
				Assert.True(list == null ? SameKey(entity, found, keys) : Contains(list, entity, keys), table + ": " + getBy.Name);
			}

			string where = KeyWhere(entity, keys);
			// Called without the throw flag, so a table with no Query type gets null and skips the
			// query check.
			Type queryType = product.GetType("QuariDex.Data." + table + "Query");
			if (queryType != null)
			{
				object query = Activator.CreateInstance(queryType);
				Type columnType = product.GetType("QuariDex.Entities." + table + "Column", true);
				foreach (PropertyInfo k in keys)
					queryType.GetMethod("AppendEquals", new Type[] { columnType, typeof(string) })
						.Invoke(query, new object[] { Enum.Parse(columnType, k.Name), entityType.GetProperty(k.Name).GetValue(entity, null).ToString() });
				IList byQuery = (IList)serviceType.GetMethod("Find", new Type[] { typeof(IFilterParameterCollection) }).Invoke(service, new object[] { query });
				Assert.True(byQuery.Count == 1 && SameKey(entity, byQuery[0], keys), table + ": find by query");
			}
			// Slot 4 is the out total; Invoke writes the returned count back into this array.
			object[] paging = new object[] { where, null, 0, 10, 0 };
			IList page = (IList)serviceType.GetMethod("GetPaged", new Type[] { typeof(string), typeof(string), typeof(int), typeof(int), typeof(int).MakeByRefType() }).Invoke(service, paging);
			Assert.True(page.Count == 1 && (int)paging[4] == 1, table + ": paged where-text and total");

			// The first writable column that is neither a key nor TimeStamp gets a new value, and
			// the reread must then match every column.
			PropertyInfo changed = FirstPlainColumn(entityType, keys);
			changed.SetValue(entity, Value(changed.PropertyType), null);
			Assert.True((bool)Call(service, "Update", entity), table + ": update");
			AssertSame(entity, Call(service, "Get", key), table + ": get after update");

			Assert.True((bool)Call(service, "Delete", entity), table + ": delete");
			Assert.Null(Call(service, "Get", key));
		}

		/// <summary>A parent DeepSaved with two children comes back from DeepLoad with them.</summary>
		public static void CheckChildren(string table, string collection)
		{
			Assembly product = typeof(EntityBase).Assembly;
			Type entityType = product.GetType("QuariDex.Entities." + table, true);
			Type keyType = product.GetType("QuariDex.Entities." + table + "Key", true);
			Type serviceType = ServiceType(table);
			object service = Activator.CreateInstance(serviceType);
			PropertyInfo[] keys = Array.FindAll(keyType.GetProperties(), p => p.Name != "Entity");
			PropertyInfo children = entityType.GetProperty(collection);
			Type childType = children.PropertyType.GetGenericArguments()[0];

			EntityBase parent = (EntityBase)Activator.CreateInstance(entityType);
			Fill(parent, keys, IsIdentity(table, keys[0].Name));
			IList list = (IList)Activator.CreateInstance(children.PropertyType);
			for (int i = 0; i < 2; i++)
			{
				EntityBase child = (EntityBase)Activator.CreateInstance(childType);
				PropertyInfo[] childKeys = Array.FindAll(product.GetType(childType.FullName + "Key", true).GetProperties(), p => p.Name != "Entity");
				Fill(child, childKeys, IsIdentity(childType.Name, childKeys[0].Name));
				list.Add(child);
			}
			children.SetValue(parent, list, null);
			Assert.True((bool)Call(service, "DeepSave", parent), table + ": deep save");

			object key = Activator.CreateInstance(keyType);
			foreach (PropertyInfo k in keys) k.SetValue(key, entityType.GetProperty(k.Name).GetValue(parent, null), null);
			object loaded = Call(service, "Get", key);
			// Get returns the parent with an empty collection; only DeepLoad fills in the two
			// children saved with it.
			Assert.Empty((IList)children.GetValue(loaded, null));
			Call(service, "DeepLoad", loaded);
			Assert.Equal(2, ((IList)children.GetValue(loaded, null)).Count);
		}

		/// <summary>The table's generated service base, where records are maintained; its service where the base is abstract.</summary>
		private static Type ServiceType(string table)
		{
			Type serviceBase = typeof(EntityBase).Assembly.GetType("QuariDex.Services." + table + "ServiceBase", true);
			return serviceBase.IsAbstract ? typeof(EntityBase).Assembly.GetType("QuariDex.Services." + table + "Service", true) : serviceBase;
		}

		private static bool IsIdentity(string table, string key)
		{
			// True when the key property is int and the schema script in the output's Database
			// folder declares it as the first column, right after the opening parenthesis, with
			// int identity; the match ignores case.
			return typeof(EntityBase).Assembly.GetType("QuariDex.Entities." + table).GetProperty(key).PropertyType == typeof(int)
				&& System.Text.RegularExpressions.Regex.IsMatch(
					System.IO.File.ReadAllText(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database", "QuariDex.sql")),
					@"create table " + table + @" \(\s*" + key + @" int identity", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
		}

		private static object Call(object service, string name, object argument)
		{
			// The overload is picked by the argument's exact runtime type, so Get is found with
			// the key type and Insert, Update and Delete with the entity type.
			return service.GetType().GetMethod(name, new Type[] { argument.GetType() }).Invoke(service, new object[] { argument });
		}

		private static void Fill(EntityBase entity, PropertyInfo[] keys, bool identity)
		{
			foreach (PropertyInfo property in Columns(entity.GetType()))
			{
				if (property.Name == "TimeStamp" || (identity && property.Name == keys[0].Name)) continue;
				property.SetValue(entity, Value(property.PropertyType), null);
			}
		}

		private static object Value(Type type)
		{
			int n = ++next;
			// A nullable column is filled with a value of its underlying type.
			type = Nullable.GetUnderlyingType(type) ?? type;
			if (type == typeof(int)) return n;
			if (type == typeof(long)) return (long)n;
			// The remainder keeps shorts in range: 1234001 gives 4001.
			if (type == typeof(short)) return (short)(n % 30000);
			if (type == typeof(decimal)) return n + 0.25m;
			if (type == typeof(double)) return n + 0.5;
			if (type == typeof(bool)) return n % 2 == 0;
			if (type == typeof(DateTime)) return new DateTime(2026, 1, 1).AddMinutes(n % 500000);
			if (type == typeof(string)) return "v" + n;
			if (type == typeof(Guid)) return Guid.NewGuid();
			// Any other column type stops the check with the type's name.
			throw new NotSupportedException(type.Name);
		}

		private static PropertyInfo[] Columns(Type entityType)
		{
			// Writable value-type, string and byte-array properties count as columns; related
			// entities and collections do not.
			return Array.FindAll(entityType.GetProperties(), p => p.CanWrite && (p.PropertyType.IsValueType || p.PropertyType == typeof(string) || p.PropertyType == typeof(byte[])));
		}

		private static PropertyInfo FirstPlainColumn(Type entityType, PropertyInfo[] keys)
		{
			return Array.Find(Columns(entityType), p => p.Name != "TimeStamp" && Array.TrueForAll(keys, k => k.Name != p.Name));
		}

		/// <summary>The columns a GetBy method names, split where the entity has such properties.</summary>
		private static string[] Columns(string name, Type entityType, int count)
		{
			if (count == 1) return entityType.GetProperty(name) != null ? new string[] { name } : null;
			// The shortest matching prefix is tried first, backing off to longer ones when the
			// rest can't be split: ContractIdRoomId with count 2 stops at ContractId, and then
			// RoomId matches alone.
			for (int i = 1; i < name.Length; i++)
				if (entityType.GetProperty(name.Substring(0, i)) != null)
				{
					string[] rest = Columns(name.Substring(i), entityType, count - 1);
					if (rest != null)
					{
						string[] all = new string[count];
						all[0] = name.Substring(0, i);
						rest.CopyTo(all, 1);
						return all;
					}
				}
			return null;
		}

		private static string KeyWhere(EntityBase entity, PropertyInfo[] keys)
		{
			// Each key becomes Name = value, joined by and, for example CId = 1234001.
			string[] terms = Array.ConvertAll(keys, k => k.Name + " = " + entity.GetType().GetProperty(k.Name).GetValue(entity, null));
			return string.Join(" and ", terms);
		}

		private static bool SameKey(EntityBase entity, object other, PropertyInfo[] keys)
		{
			// Boxed key values are compared with object.Equals; a null other never matches.
			return other != null && Array.TrueForAll(keys, k => Equals(entity.GetType().GetProperty(k.Name).GetValue(entity, null), other.GetType().GetProperty(k.Name).GetValue(other, null)));
		}

		private static bool Contains(IList list, EntityBase entity, PropertyInfo[] keys)
		{
			foreach (object item in list)
				if (SameKey(entity, item, keys)) return true;
			return false;
		}

		private static void AssertSame(EntityBase expected, object actual, string what)
		{
			Assert.NotNull(actual);
			// A byte array that isn't the same object passes only when the expected one has 8
			// bytes, because Equals compares arrays by reference.
			foreach (PropertyInfo property in Columns(expected.GetType()))
				Assert.True(Equals(property.GetValue(expected, null), property.GetValue(actual, null)) || property.PropertyType == typeof(byte[]) && ((byte[])property.GetValue(expected, null)).Length == 8,
					what + ": " + property.Name);
		}
	}
}
