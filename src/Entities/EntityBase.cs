using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace QuariDex.Entities
{
	/// <summary>
	/// What every entity and view row offers its services.
	/// </summary>
	public interface IEntity
	{
		string TableName { get; }
		bool IsValid { get; }
		string Error { get; }
	}

	/// <summary>
	/// Base of every table entity: the table is named after the class, each column after a property.
	/// </summary>
	[Serializable]
	public abstract class EntityBase : IEntity
	{
		/// <summary>True until the row has been read from or written to the database.</summary>
		internal bool IsNew = true;
		/// <summary>Set when the entity was removed from a <see cref="TList{T}"/>; DeepSave deletes it.</summary>
		internal bool IsDeleted;

		public virtual string TableName
		{
			get { return GetType().Name; }
		}

		/// <summary>The entities carry no validation rules, so every entity is valid.</summary>
		public virtual bool IsValid
		{
			get { return string.IsNullOrEmpty(Error); }
		}

		public virtual string Error
		{
			get { return string.Empty; }
		}
	}

	/// <summary>
	/// Thrown by the services before any write when an entity or a list is not valid.
	/// </summary>
	[Serializable]
	public class EntityNotValidException : Exception
	{
		public EntityNotValidException(EntityBase entity, string method) : this(entity, method, entity.Error) { }
		public EntityNotValidException(EntityBase entity, string method, string errors)
			: base(string.Format("{0} {1}: {2}", method, entity.TableName, errors)) { }
		public EntityNotValidException(IList entities, string method) : this(entities, method, null) { }
		public EntityNotValidException(IList entities, string method, string errors)
			: base(string.Format("{0}: {1}", method, errors)) { }
	}
}

namespace QuariDex.Entities.Validation
{
	/// <summary>
	/// The rules an entity broke, one message each.
	/// </summary>
	public class BrokenRulesList : List<string>
	{
		public override string ToString()
		{
			return string.Join("\n", ToArray());
		}
	}
}
