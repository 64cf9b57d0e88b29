/*
 * Provides one Entity Framework ObjectContext through which callers query and add entities of
 * seventeen types in the LanleRelEntities container. All three constructors open the context
 * against that same default container and turn on lazy loading; they differ only in where the
 * connection comes from. Each set property builds its ObjectSet on first read, then returns the
 * cached instance, so one context holds one set per type for its whole life. The AddTo methods put
 * a new object in the Added state under its set name. Nothing reaches the database until
 * SaveChanges is called on the context.
 */
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;

namespace LanleRel.Models
{
    #region 上下文
    /// <summary>
    /// Object context over the LanleRelEntities container of the LanleRelModel model; every entity
    /// set name below must match a set in that container or queries and adds fail at runtime.
    /// </summary>
    public class LanleRelEntities : ObjectContext
    {
        #region 构造函数

        /// <summary>
        /// 类LanleRelEntities的公共构造函数
        /// </summary>
        public LanleRelEntities() :
            base("name=LanleRelEntities", "LanleRelEntities")
        {
            // With lazy loading on, reading a navigation property of a tracked entity queries the
            // database the first time it is read. That read must therefore happen before the
            // context is disposed. Turning this off leaves such properties unloaded until they are
            // loaded explicitly.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// 类LanleRelEntities的公共构造函数
        /// </summary>
        public LanleRelEntities(string connectionString) :
            base(connectionString, "LanleRelEntities")
        {
            // connectionString may be a full entity connection string or the "name=..." form read
            // from configuration, as the parameterless constructor uses. Either way the default
            // container stays LanleRelEntities, and lazy loading is set to match the other
            // constructors.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// 类LanleRelEntities的公共构造函数
        /// </summary>
        public LanleRelEntities(EntityConnection connection) :
            base(connection, "LanleRelEntities")
        {
            // The caller builds the connection, so its metadata must describe the same model for
            // the set names below to resolve. Lazy loading is set here too, so navigation
            // properties behave the same whichever constructor is used.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        #endregion

        #region ObjectSet

        /// <summary>
        /// ObjectSet属性获取LanleRelEntities对象的BdAccount属性。
        /// </summary>
        public ObjectSet<BdAccount> BdAccount
        {
            get
            {
                // The set is created on the first read only. For example, reading BdAccount twice
                // creates one ObjectSet and returns that same instance both times.
                if ((_BdAccount == null))
                {
                    // CreateObjectSet binds the set to this context, so entities returned by its
                    // queries are tracked by this context's state manager.
                    _BdAccount = base.CreateObjectSet<BdAccount>("BdAccount");
                }
                return _BdAccount;
            }
        }
        /// <summary>
        /// Backing cache for the BdAccount property: null until that property is first read, and
        /// never reset afterwards.
        /// </summary>
        private ObjectSet<BdAccount> _BdAccount;

        /// <summary>
        /// ObjectSet属性获取LanleRelEntities对象的BdCategory属性。
        /// </summary>
        public ObjectSet<BdCategory> BdCategory
        {
            get
            {
                if ((_BdCategory == null))
                {
                    // Same create-once pattern as BdAccount. This string must equal the set name
                    // that AddToBdCategory passes to AddObject.
                    _BdCategory = base.CreateObjectSet<BdCategory>("BdCategory");
                }
                return _BdCategory;
            }
        }
        private ObjectSet<BdCategory> _BdCategory;

        /// <summary>
        /// ObjectSet属性获取LanleRelEntities对象的BdCustomer属性。
        /// </summary>
        public ObjectSet<BdCustomer> BdCustomer
        {
            get
            {
                if ((_BdCustomer == null))
                {
                    // Like every set here, this is created lazily, so a context that never touches
                    // customers never builds this set.
                    _BdCustomer = base.CreateObjectSet<BdCustomer>("BdCustomer");
                }
                return _BdCustomer;
            }
        }
        private ObjectSet<BdCustomer> _BdCustomer;

        /// <summary>
        /// ObjectSet属性获取LanleRelEntities对象的BdEmployee属性。
        /// </summary>
        public ObjectSet<BdEmployee> BdEmployee
        {
            get
            {
                if ((_BdEmployee == null))
                {
                    _BdEmployee = base.CreateObjectSet<BdEmployee>("BdEmployee");
                }
                return _BdEmployee;
            }
        }
        private ObjectSet<BdEmployee> _BdEmployee;

        /// <summary>
        /// ObjectSet属性获取LanleRelEntities对象的BdMenu属性。
        /// </summary>
        public ObjectSet<BdMenu> BdMenu
        {
            get
            {
                if ((_BdMenu == null))
                {
                    // The name passed here and the one in AddToBdMenu must stay identical, or
                    // queries and adds would target different sets.
                    _BdMenu = base.CreateObjectSet<BdMenu>("BdMenu");
                }
                return _BdMenu;
            }
        }
        private ObjectSet<BdMenu> _BdMenu;

        /// <summary>
        /// ObjectSet属性获取LanleRelEntities对象的BdMessage属性。
        /// </summary>
        public ObjectSet<BdMessage> BdMessage
        {
            get
            {
                if ((_BdMessage == null))
                {
                    _BdMessage = base.CreateObjectSet<BdMessage>("BdMessage");
                }
                return _BdMessage;
            }
        }
        private ObjectSet<BdMessage> _BdMessage;

        /// <summary>
        /// ObjectSet属性获取LanleRelEntities对象的BdOrgunit属性。
        /// </summary>
        public ObjectSet<BdOrgunit> BdOrgunit
        {
            get
            {
                if ((_BdOrgunit == null))
                {
                    _BdOrgunit = base.CreateObjectSet<BdOrgunit>("BdOrgunit");
                }
                return _BdOrgunit;
            }
        }
        private ObjectSet<BdOrgunit> _BdOrgunit;

        /// <summary>
        /// ObjectSet属性获取LanleRelEntities对象的BdProduct属性。
        /// </summary>
        public ObjectSet<BdProduct> BdProduct
        {
            get
            {
                if ((_BdProduct == null))
                {
                    // BdProduct and BdProductPrice are separate sets, so price rows are queried
                    // and added independently of product rows.
                    _BdProduct = base.CreateObjectSet<BdProduct>("BdProduct");
                }
                return _BdProduct;
            }
        }
        private ObjectSet<BdProduct> _BdProduct;

        /// <summary>
        /// ObjectSet属性获取LanleRelEntities对象的BdProductPrice属性。
        /// </summary>
        public ObjectSet<BdProductPrice> BdProductPrice
        {
            get
            {
                if ((_BdProductPrice == null))
                {
                    _BdProductPrice = base.CreateObjectSet<BdProductPrice>("BdProductPrice");
                }
                return _BdProductPrice;
            }
        }
        private ObjectSet<BdProductPrice> _BdProductPrice;

        /// <summary>
        /// ObjectSet属性获取LanleRelEntities对象的BdRole属性。
        /// </summary>
        public ObjectSet<BdRole> BdRole
        {
            get
            {
                if ((_BdRole == null))
                {
                    _BdRole = base.CreateObjectSet<BdRole>("BdRole");
                }
                return _BdRole;
            }
        }
        private ObjectSet<BdRole> _BdRole;

        /// <summary>
        /// ObjectSet属性获取LanleRelEntities对象的BdRoleMenu属性。
        /// </summary>
        public ObjectSet<BdRoleMenu> BdRoleMenu
        {
            get
            {
                if ((_BdRoleMenu == null))
                {
                    // BdRoleMenu has its own set, so entries in it are added and queried on their
                    // own rather than through BdRole or BdMenu.
                    _BdRoleMenu = base.CreateObjectSet<BdRoleMenu>("BdRoleMenu");
                }
                return _BdRoleMenu;
            }
        }
        private ObjectSet<BdRoleMenu> _BdRoleMenu;

        /// <summary>
        /// ObjectSet属性获取LanleRelEntities对象的InvReceiveOrder属性。
        /// </summary>
        public ObjectSet<InvReceiveOrder> InvReceiveOrder
        {
            get
            {
                if ((_InvReceiveOrder == null))
                {
                    // Receiving order headers; their lines sit in the separate detail set below.
                    _InvReceiveOrder = base.CreateObjectSet<InvReceiveOrder>("InvReceiveOrder");
                }
                return _InvReceiveOrder;
            }
        }
        private ObjectSet<InvReceiveOrder> _InvReceiveOrder;

        /// <summary>
        /// ObjectSet属性获取LanleRelEntities对象的InvReceiveOrderDetail属性。
        /// </summary>
        public ObjectSet<InvReceiveOrderDetail> InvReceiveOrderDetail
        {
            get
            {
                if ((_InvReceiveOrderDetail == null))
                {
                    // Detail lines have a set of their own, so they can be queried or added
                    // without going through a header.
                    _InvReceiveOrderDetail = base.CreateObjectSet<InvReceiveOrderDetail>("InvReceiveOrderDetail");
                }
                return _InvReceiveOrderDetail;
            }
        }
        private ObjectSet<InvReceiveOrderDetail> _InvReceiveOrderDetail;

        /// <summary>
        /// ObjectSet属性获取LanleRelEntities对象的InvSendOrder属性。
        /// </summary>
        public ObjectSet<InvSendOrder> InvSendOrder
        {
            get
            {
                if ((_InvSendOrder == null))
                {
                    // Send orders follow the same header-plus-detail split as receive orders, each
                    // in its own set.
                    _InvSendOrder = base.CreateObjectSet<InvSendOrder>("InvSendOrder");
                }
                return _InvSendOrder;
            }
        }
        private ObjectSet<InvSendOrder> _InvSendOrder;

        /// <summary>
        /// ObjectSet属性获取LanleRelEntities对象的InvSendOrderDetail属性。
        /// </summary>
        public ObjectSet<InvSendOrderDetail> InvSendOrderDetail
        {
            get
            {
                if ((_InvSendOrderDetail == null))
                {
                    _InvSendOrderDetail = base.CreateObjectSet<InvSendOrderDetail>("InvSendOrderDetail");
                }
                return _InvSendOrderDetail;
            }
        }
        private ObjectSet<InvSendOrderDetail> _InvSendOrderDetail;

        /// <summary>
        /// ObjectSet属性获取LanleRelEntities对象的InvShortageOrder属性。
        /// </summary>
        public ObjectSet<InvShortageOrder> InvShortageOrder
        {
            get
            {
                if ((_InvShortageOrder == null))
                {
                    // Shortage orders use the same header and detail split, with the detail lines
                    // in the set below.
                    _InvShortageOrder = base.CreateObjectSet<InvShortageOrder>("InvShortageOrder");
                }
                return _InvShortageOrder;
            }
        }
        private ObjectSet<InvShortageOrder> _InvShortageOrder;

        /// <summary>
        /// ObjectSet属性获取LanleRelEntities对象的InvShortageOrderDetail属性。
        /// </summary>
        public ObjectSet<InvShortageOrderDetail> InvShortageOrderDetail
        {
            get
            {
                if ((_InvShortageOrderDetail == null))
                {
                    _InvShortageOrderDetail = base.CreateObjectSet<InvShortageOrderDetail>("InvShortageOrderDetail");
                }
                return _InvShortageOrderDetail;
            }
        }
        /// <summary>
        /// This is the last cached set. A new entity type needs its own property, backing field and
        /// matching set name added in the same way.
        /// </summary>
        private ObjectSet<InvShortageOrderDetail> _InvShortageOrderDetail;

        #endregion

        #region AddTo 方法

        /// <summary>
        /// 已弃用的方法。
        /// </summary>
        public void AddToBdAccount(BdAccount bdAccount)
        {
            // AddObject marks bdAccount as Added under the named set, and untracked objects
            // reachable from it are added as well. The insert happens only at a later SaveChanges,
            // and a null argument makes AddObject throw.
            base.AddObject("BdAccount", bdAccount);
        }

        /// <summary>
        /// 已弃用的方法。
        /// </summary>
        public void AddToBdCategory(BdCategory bdCategory)
        {
            // This has the same effect as calling AddObject on the BdCategory set property; both
            // place the entity under the BdCategory set.
            base.AddObject("BdCategory", bdCategory);
        }

        /// <summary>
        /// 已弃用的方法。
        /// </summary>
        public void AddToBdCustomer(BdCustomer bdCustomer)
        {
            base.AddObject("BdCustomer", bdCustomer);
        }

        /// <summary>
        /// 已弃用的方法。
        /// </summary>
        public void AddToBdEmployee(BdEmployee bdEmployee)
        {
            base.AddObject("BdEmployee", bdEmployee);
        }

        /// <summary>
        /// 已弃用的方法。
        /// </summary>
        public void AddToBdMenu(BdMenu bdMenu)
        {
            base.AddObject("BdMenu", bdMenu);
        }

        /// <summary>
        /// 已弃用的方法。
        /// </summary>
        public void AddToBdMessage(BdMessage bdMessage)
        {
            base.AddObject("BdMessage", bdMessage);
        }

        /// <summary>
        /// 已弃用的方法。
        /// </summary>
        public void AddToBdOrgunit(BdOrgunit bdOrgunit)
        {
            // The string must match the name used in the BdOrgunit property getter, so objects
            // added here appear in that set's tracked entries.
            base.AddObject("BdOrgunit", bdOrgunit);
        }

        /// <summary>
        /// 已弃用的方法。
        /// </summary>
        public void AddToBdProduct(BdProduct bdProduct)
        {
            base.AddObject("BdProduct", bdProduct);
        }

        /// <summary>
        /// 已弃用的方法。
        /// </summary>
        public void AddToBdProductPrice(BdProductPrice bdProductPrice)
        {
            base.AddObject("BdProductPrice", bdProductPrice);
        }

        /// <summary>
        /// 已弃用的方法。
        /// </summary>
        public void AddToBdRole(BdRole bdRole)
        {
            base.AddObject("BdRole", bdRole);
        }

        /// <summary>
        /// 已弃用的方法。
        /// </summary>
        public void AddToBdRoleMenu(BdRoleMenu bdRoleMenu)
        {
            // Nothing is validated here; any constraint on the row is only checked by the database
            // when SaveChanges runs.
            base.AddObject("BdRoleMenu", bdRoleMenu);
        }

        /// <summary>
        /// 已弃用的方法。
        /// </summary>
        public void AddToInvReceiveOrder(InvReceiveOrder invReceiveOrder)
        {
            // Lines in the header's InvReceiveOrderDetail collection are added with it and written
            // in the same save.
            base.AddObject("InvReceiveOrder", invReceiveOrder);
        }

        /// <summary>
        /// 已弃用的方法。
        /// </summary>
        public void AddToInvReceiveOrderDetail(InvReceiveOrderDetail invReceiveOrderDetail)
        {
            // A detail added alone is inserted on its own at SaveChanges, so any header it refers
            // to must already exist or be added in the same save.
            base.AddObject("InvReceiveOrderDetail", invReceiveOrderDetail);
        }

        /// <summary>
        /// 已弃用的方法。
        /// </summary>
        public void AddToInvSendOrder(InvSendOrder invSendOrder)
        {
            base.AddObject("InvSendOrder", invSendOrder);
        }

        /// <summary>
        /// 已弃用的方法。
        /// </summary>
        public void AddToInvSendOrderDetail(InvSendOrderDetail invSendOrderDetail)
        {
            // A send-order line is placed in the InvSendOrderDetail set and written at the next
            // SaveChanges along with any other pending adds.
            base.AddObject("InvSendOrderDetail", invSendOrderDetail);
        }

        /// <summary>
        /// 已弃用的方法。
        /// </summary>
        public void AddToInvShortageOrder(InvShortageOrder invShortageOrder)
        {
            base.AddObject("InvShortageOrder", invShortageOrder);
        }

        /// <summary>
        /// 已弃用的方法。
        /// </summary>
        public void AddToInvShortageOrderDetail(InvShortageOrderDetail invShortageOrderDetail)
        {
            // This is the last AddTo method. Each one forwards to AddObject with a set name that
            // must stay in step with its matching property above.
            base.AddObject("InvShortageOrderDetail", invShortageOrderDetail);
        }

        #endregion

    }

    #endregion

}
