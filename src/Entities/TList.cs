using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;

namespace QuariDex.Entities
{
	/// <summary>
	/// A list of entities. Items removed from it are kept in <see cref="DeletedItems"/> and marked
	/// deleted, so that a DeepSave of the list's owner deletes them.
	/// </summary>
	[Serializable]
	public class TList<T> : Collection<T>
	{
		private readonly List<T> deletedItems = new List<T>();

		public TList() { }

		public TList(IList items)
		{
			if (items != null)
				foreach (T item in items) Add(item);
		}

		public List<T> DeletedItems
		{
			get { return deletedItems; }
		}

		/// <summary>True when every entity of the list is valid.</summary>
		public bool IsValid
		{
			get
			{
				foreach (T item in this)
				{
					IEntity entity = item as IEntity;
					if (entity != null && !entity.IsValid) return false;
				}
				return true;
			}
		}

		public T AddNew()
		{
			T item = Activator.CreateInstance<T>();
			Add(item);
			return item;
		}

		protected override void RemoveItem(int index)
		{
			T item = this[index];
			EntityBase entity = item as EntityBase;
			if (entity != null) entity.IsDeleted = true;
			deletedItems.Add(item);
			base.RemoveItem(index);
		}

		/// <summary>The first item whose column holds the value, or the default.</summary>
		public T Find(Enum column, object value)
		{
			return Find(column.ToString(), value);
		}

		public T Find(string propertyName, object value)
		{
			TList<T> found = FindAll(propertyName, value);
			return found.Count > 0 ? found[0] : default(T);
		}

		public TList<T> FindAll(Enum column, object value)
		{
			return FindAll(column.ToString(), value);
		}

		/// <summary>The items whose property holds the value; the name is matched as a column name, ignoring case.</summary>
		public TList<T> FindAll(string propertyName, object value)
		{
			PropertyInfo property = typeof(T).GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
			TList<T> found = new TList<T>();
			foreach (T item in this)
			{
				if (Equals(property.GetValue(item, null), EntityValues.To(property.PropertyType, value)))
					found.Add(item);
			}
			return found;
		}

		/// <summary>Sorts by a list of properties, as in "A, B desc".</summary>
		public void Sort(string sortExpression)
		{
			List<T> items = new List<T>(this);
			string[] terms = sortExpression.Split(',');
			items.Sort(delegate(T x, T y)
			{
				foreach (string term in terms)
				{
					string[] words = term.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
					PropertyInfo property = typeof(T).GetProperty(words[0]);
					int result = Comparer.Default.Compare(property.GetValue(x, null), property.GetValue(y, null));
					if (words.Length > 1 && words[1].Equals("desc", StringComparison.OrdinalIgnoreCase)) result = -result;
					if (result != 0) return result;
				}
				return 0;
			});
			Items.Clear();
			foreach (T item in items) Items.Add(item);
		}
	}

	/// <summary>
	/// A list of view rows.
	/// </summary>
	[Serializable]
	public class VList<T> : TList<T>
	{
		public VList() { }
		public VList(IList items) : base(items) { }
	}

	/// <summary>
	/// Converts stored and given values to the type of an entity property.
	/// </summary>
	public static class EntityValues
	{
		public static object To(Type type, object value)
		{
			if (value == null || value == DBNull.Value) return null;
			Type target = Nullable.GetUnderlyingType(type) ?? type;
			if (target.IsInstanceOfType(value)) return value;
			if (target.IsEnum) return Enum.ToObject(target, value);
			return Convert.ChangeType(value, target);
		}
	}
}
