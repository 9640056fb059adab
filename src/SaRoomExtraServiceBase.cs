/*
 * Gives the Sa_RoomExtra rows a service layer over SaRoomExtraProvider. Every public operation
 * first calls IsAuthorized on the static SecurityContext with its own operation name, then joins
 * or creates the ConnectionScope transaction and makes one provider call. On failure it rolls back
 * any open transaction and rethrows only when DomainUtil.HandleException, given the service-layer
 * policy, returns true; otherwise it returns its default result. Writes validate the entity before
 * any database work and commit only a transaction they opened themselves, so a caller that already
 * holds a scope transaction keeps the commit. Reads never commit.
 */
using System;
using System.ComponentModel;

using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Entities;

namespace QuariDex.Services
{
	///<summary>
	///An object representation of the database table <c>Sa_RoomExtra</c>: the drawing position of
	///one room on its building's plan, one row per room, keyed by the room.
	///</summary>
	[DataObject]
	[CLSCompliant(true)]
	public class SaRoomExtraServiceBase : ServiceBase<SaRoomExtra, SaRoomExtraKey>
	{
		public SaRoomExtraServiceBase()
		{
		}

		/// <summary>
		/// Backed by a static field, so every instance of this service, and of any service derived
		/// from it, shares one context.
		/// </summary>
		public static SecurityContext<SaRoomExtra> SecurityContext
		{
			get { return securityContext; }
		}

		[DataObjectMethod(DataObjectMethodType.Select)]
		public override SaRoomExtra Get(SaRoomExtraKey key)
		{
			// The key carries only RoomId, so a lookup by key is exactly a lookup by room id.
			return GetByRoomId(key.RoomId);
		}

		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaRoomExtra GetByRoomId(int _roomId)
		{
			SecurityContext.IsAuthorized("GetByRoomId");
			SaRoomExtra retval = null;
			TransactionManager transaction = null;
			try
			{
				// A read never commits this transaction; it only rolls it back, if still open,
				// when the provider call throws.
				transaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				retval = ConnectionScope.Current.DataProvider.SaRoomExtraProvider.GetByRoomId(transaction, _roomId);
			}
			catch(Exception ex)
			{
				if ((transaction != null) && (transaction.IsOpen)) { transaction.Rollback(); }
				// When HandleException returns true the original exception is rethrown with its
				// stack; when it returns false the exception is swallowed and the method falls
				// through to return null.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// Null if an exception was swallowed above; otherwise whatever the provider returned.
			return retval;
		}

		[DataObjectMethod(DataObjectMethodType.Select)]
		public override TList<SaRoomExtra> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");
			TList<SaRoomExtra> retval = null;
			TransactionManager transaction = null;
			try
			{
				transaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				retval = ConnectionScope.Current.DataProvider.SaRoomExtraProvider.GetAll(transaction);
			}
			catch(Exception ex)
			{
				if ((transaction != null) && (transaction.IsOpen)) { transaction.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return retval;
		}

		[DataObjectMethod(DataObjectMethodType.Select)]
		public override TList<SaRoomExtra> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			// If the provider throws before assigning its out count and the exception is
			// swallowed, the caller sees -1 rather than a count.
			totalCount = -1;
			TList<SaRoomExtra> retval = null;
			TransactionManager transaction = null;
			try
			{
				transaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				retval = ConnectionScope.Current.DataProvider.SaRoomExtraProvider.GetPaged(transaction, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if ((transaction != null) && (transaction.IsOpen)) { transaction.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return retval;
		}

		[DataObjectMethod(DataObjectMethodType.Select)]
		public override TList<SaRoomExtra> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			// -1 marks a count that was never set, as in GetPaged.
			totalCount = -1;
			TList<SaRoomExtra> retval = null;
			TransactionManager transaction = null;
			try
			{
				transaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				retval = ConnectionScope.Current.DataProvider.SaRoomExtraProvider.Find(transaction, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if ((transaction != null) && (transaction.IsOpen)) { transaction.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return retval;
		}

		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaRoomExtra entity)
		{
			SecurityContext.IsAuthorized("Insert");
			// Validation runs before any transaction is touched, so an invalid entity throws
			// EntityNotValidException straight to the caller, with no rollback and no exception
			// policy.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			}
			bool retval = false;
			bool hasTransaction = false;
			TransactionManager transaction = null;
			try
			{
				// Read before ValidateOrCreateTransaction, so it tells whether the caller already
				// had a transaction; in that case the commit is left to the caller.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				retval = ConnectionScope.Current.DataProvider.SaRoomExtraProvider.Insert(transaction, entity);
				// Commits only a transaction this call began; inside a caller's transaction the
				// insert stays uncommitted until the caller commits.
				if (!hasTransaction && (transaction != null) && (transaction.IsOpen)) { transaction.Commit(); }
			}
			catch(Exception ex)
			{
				// Rolls back even a transaction the caller owns, so a failure here also undoes the
				// caller's earlier work in that transaction.
				if ((transaction != null) && (transaction.IsOpen)) { transaction.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return retval;
		}

		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaRoomExtra entity)
		{
			SecurityContext.IsAuthorized("Update");
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Update", entity.Error);
			}
			bool retval = false;
			bool hasTransaction = false;
			TransactionManager transaction = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				// The provider's bool is returned as is; it stays false when an exception is
				// swallowed.
				retval = ConnectionScope.Current.DataProvider.SaRoomExtraProvider.Update(transaction, entity);
				if (!hasTransaction && (transaction != null) && (transaction.IsOpen)) { transaction.Commit(); }
			}
			catch(Exception ex)
			{
				if ((transaction != null) && (transaction.IsOpen)) { transaction.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return retval;
		}

		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaRoomExtra Save(SaRoomExtra entity)
		{
			SecurityContext.IsAuthorized("Save");
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Save", entity.Error);
			}
			bool hasTransaction = false;
			TransactionManager transaction = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				// The provider's result is not used: the method returns the same entity object it
				// was given, even when an exception was swallowed.
				ConnectionScope.Current.DataProvider.SaRoomExtraProvider.Save(transaction, entity);
				if (!hasTransaction && (transaction != null) && (transaction.IsOpen)) { transaction.Commit(); }
			}
			catch(Exception ex)
			{
				if ((transaction != null) && (transaction.IsOpen)) { transaction.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entity;
		}

		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaRoomExtra entity)
		{
			SecurityContext.IsAuthorized("Delete");
			// Deleting by entity also requires a valid entity; Delete(int) needs only the room id
			// and skips validation.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			}
			bool retval = false;
			bool hasTransaction = false;
			TransactionManager transaction = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				retval = ConnectionScope.Current.DataProvider.SaRoomExtraProvider.Delete(transaction, entity);
				if (!hasTransaction && (transaction != null) && (transaction.IsOpen)) { transaction.Commit(); }
			}
			catch(Exception ex)
			{
				if ((transaction != null) && (transaction.IsOpen)) { transaction.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return retval;
		}

		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(int _roomId)
		{
			SecurityContext.IsAuthorized("Delete");
			bool retval = false;
			bool hasTransaction = false;
			TransactionManager transaction = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// Calls ValidateOrCreateTransaction without noTranByDefault, as the DeepSave
				// overloads do, unlike the entity-based reads and writes.
				transaction = ConnectionScope.ValidateOrCreateTransaction();
				retval = ConnectionScope.Current.DataProvider.SaRoomExtraProvider.Delete(transaction, _roomId);
				if (!hasTransaction && (transaction != null) && (transaction.IsOpen)) { transaction.Commit(); }
			}
			catch(Exception ex)
			{
				if ((transaction != null) && (transaction.IsOpen)) { transaction.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return retval;
		}

		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override bool DeepSave(SaRoomExtra entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override bool DeepSave(SaRoomExtra entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			if (!entity.IsValid)
			{
				// Unlike the other writes, entity.Error is not passed to the exception.
				throw new EntityNotValidException(entity, "DeepSave");
			}
			bool retval = false;
			bool hasTransaction = false;
			TransactionManager transaction = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transaction = ConnectionScope.ValidateOrCreateTransaction();
				retval = ConnectionScope.Current.DataProvider.SaRoomExtraProvider.DeepSave(transaction, entity, deepSaveType, childTypes);
				if (!hasTransaction && (transaction != null) && (transaction.IsOpen)) { transaction.Commit(); }
			}
			catch(Exception ex)
			{
				if ((transaction != null) && (transaction.IsOpen)) { transaction.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return retval;
		}

		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override bool DeepSave(TList<SaRoomExtra> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			// The whole list is validated before any save, so nothing is written when the list is
			// invalid.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			bool retval = false;
			bool hasTransaction = false;
			TransactionManager transaction = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transaction = ConnectionScope.ValidateOrCreateTransaction();
				// One provider call over one transaction for the whole list; a throw rolls back
				// whatever part of the list had been written in it.
				retval = ConnectionScope.Current.DataProvider.SaRoomExtraProvider.DeepSave(transaction, entityCollection, deepSaveType, childTypes);
				if (!hasTransaction && (transaction != null) && (transaction.IsOpen)) { transaction.Commit(); }
			}
			catch(Exception ex)
			{
				if ((transaction != null) && (transaction.IsOpen)) { transaction.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return retval;
		}

		private static SecurityContext<SaRoomExtra> securityContext = new SecurityContext<SaRoomExtra>();
		/// <summary>
		/// Policy name passed to DomainUtil.HandleException on every failure in this service.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// False; passed by the reads and by Insert, Update, Save and Delete(entity).
		/// </summary>
		private static readonly bool noTranByDefault = false;
	}
}
