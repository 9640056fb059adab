using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using QuariDex.Entities;

namespace QuariDex.Data
{
	/// <summary>
	/// Base of the per-table <c>&lt;E&gt;Query</c> classes: builds a parameterized where-text from the
	/// Append* calls, joined with AND unless a junction is given.
	/// </summary>
	public class EntityQuery<EntityColumn> : IFilterParameterCollection where EntityColumn : struct
	{
		private readonly List<string> terms = new List<string>();
		private readonly List<KeyValuePair<string, object>> values = new List<KeyValuePair<string, object>>();
		private bool groupOpened;

		public void Clear()
		{
			terms.Clear();
			values.Clear();
		}

		public void BeginGroup()
		{
			Add("AND", "(");
			groupOpened = true;
		}

		public void EndGroup()
		{
			terms.Add(")");
		}

		public void AppendEquals(EntityColumn column, string value) { AppendEquals("AND", column, value); }
		public void AppendEquals(string junction, EntityColumn column, string value) { Compare(junction, column, "=", value); }
		public void AppendNotEquals(EntityColumn column, string value) { Compare("AND", column, "<>", value); }
		public void AppendGreaterThanOrEqual(EntityColumn column, string value) { Compare("AND", column, ">=", value); }
		public void AppendLessThanOrEqual(EntityColumn column, string value) { Compare("AND", column, "<=", value); }
		public void AppendIsNull(EntityColumn column) { Add("AND", column + " is null"); }
		public void AppendIsNotNull(EntityColumn column) { Add("AND", column + " is not null"); }

		/// <summary>A value without a wildcard matches the texts that start with it.</summary>
		public void AppendLike(string junction, EntityColumn column, string value)
		{
			values.Add(new KeyValuePair<string, object>(null, value));
			Add(junction, string.Format("{0} like {{{1}}}", column, values.Count - 1));
		}

		public void AppendIn(EntityColumn column, string[] list)
		{
			StringBuilder text = new StringBuilder();
			foreach (string value in list)
			{
				values.Add(new KeyValuePair<string, object>(column.ToString(), value));
				text.Append(text.Length == 0 ? "" : ", ").Append("{" + (values.Count - 1) + "}");
			}
			Add("AND", string.Format("{0} in ({1})", column, text));
		}

		/// <summary>The column's value is one of those the given select returns.</summary>
		public void AppendInQuery(EntityColumn column, string query)
		{
			Add("AND", string.Format("{0} in ({1})", column, query.Replace("{", "{{").Replace("}", "}}")));
		}

		private void Compare(string junction, EntityColumn column, string op, string value)
		{
			values.Add(new KeyValuePair<string, object>(column.ToString(), value));
			Add(junction, string.Format("{0} {1} {{{2}}}", column, op, values.Count - 1));
		}

		private void Add(string junction, string term)
		{
			if (terms.Count > 0 && !groupOpened)
				terms.Add(string.IsNullOrEmpty(junction) ? "AND" : junction);
			groupOpened = false;
			terms.Add(term);
		}

		/// <summary>
		/// The where-text with a parameter name for each value, and the values converted to the
		/// types of the entity's properties.
		/// </summary>
		public string GetWhereClause(Type entityType, string parameterPrefix, List<object> parameterValues)
		{
			string[] names = new string[values.Count];
			for (int i = 0; i < values.Count; i++)
			{
				names[i] = parameterPrefix + parameterValues.Count;
				PropertyInfo property = values[i].Key == null ? null : entityType.GetProperty(values[i].Key);
				object value = values[i].Value;
				Type type = property == null ? null : Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
				// SQL Server reads an empty text compared with a number as 0 (e.g. the "" that
				// splitting "-5" gives)
				if (type != null && "".Equals(value) && (type.IsPrimitive || type == typeof(decimal))) value = 0;
				parameterValues.Add(property == null ? value : EntityValues.To(property.PropertyType, value));
			}
			return string.Format(string.Join(" ", terms.ToArray()), names);
		}
	}
}
