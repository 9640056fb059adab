/*
 * Declares plain holders used by the services. ContextView bundles an entity with its
 * SecurityContext and an optional TransactionManager, and the room models carry one room's areas,
 * prices and a list of named element values. None of these types runs queries or checks; each only
 * keeps what callers assign.
 */
using QuariDex.Data;
using QuariDex.Entities;
using System.Collections.Generic;

namespace QuariDex.Services
{
    public class ContextView<Entity, Domain>
        where Entity : IEntity, new()
        where Domain : class
    {
        private Entity persistingObject;
        private SecurityContext<Entity> securityContext;
        private TransactionManager transactionManager;

        public Entity PersistingObject
        {
            get { return persistingObject; }
            set { persistingObject = value; }
        }
        public SecurityContext<Entity> SecurityContext
        {
            get { return securityContext; }
            set { securityContext = value; }
        }
        public TransactionManager TransactionManager
        {
            get { return transactionManager; }
            set { transactionManager = value; }
        }

        public ContextView() { }
        /// <summary>
        /// This constructor leaves TransactionManager null; use the three-argument constructor or
        /// the setter when the work must join a transaction.
        /// </summary>
        public ContextView(Entity persistingObject, SecurityContext<Entity> securityContext)
        {
            this.persistingObject = persistingObject;
            this.securityContext = securityContext;
        }
        public ContextView(Entity persistingObject, SecurityContext<Entity> securityContext, TransactionManager transactionManager)
        {
            this.persistingObject = persistingObject;
            this.securityContext = securityContext;
            this.transactionManager = transactionManager;
        }

    }

    /// <summary>
    /// Adds only a public parameterless constructor over SecurityContextBase and keeps the same
    /// new() constraint on the entity.
    /// </summary>
    public class SecurityContext<Entity> : SecurityContextBase<Entity> where Entity : IEntity, new()
    {
        public SecurityContext() { }
    }

    public class SingleRoomModel
    {
        #region 变量
        public int rID;
        public string rName;
        public string rFullName;
        public decimal rBuildingArea;
        public decimal rInnerArea;
        public decimal rOtherArea;
        public string rStateName;
        public string rRemark;
        public string rHouseType;
        public string rSaleType;
        public string modelName;
        public decimal rListPrice;
        public decimal rListTotalPrice;
        /// <summary>
        /// Created with each model, so elementList starts empty rather than null.
        /// </summary>
        public List<ElementModel> elementList = new List<ElementModel>();
        #endregion
    }

    public class SingleRoomPriceModel
    {
        #region 变量
        public int rID;
        public string rFullName;
        public decimal rSaleArea;
        /// <summary>
        /// Old and new unit and total prices are stored side by side as assigned; none of them is
        /// computed from rSaleArea here.
        /// </summary>
        public decimal rpsdOldPrice;
        public decimal rpsdNewPrice;
        public decimal rpsdOldTotalPrice;
        public decimal rpsdNewTotalPrice;
        public List<ElementModel> elementList = new List<ElementModel>();
        #endregion
    }

    public class ElementModel
    {
        public string name;
        public decimal element;
    }
}
