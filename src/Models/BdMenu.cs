/*
 * Defines the BdMenu entity of LanleRelModel for Entity Framework's ObjectContext, with
 * change-reporting scalar setters and navigation properties served by the RelationshipManager.
 * Menus link to one another through one self-referencing relationship, whose two ends appear as
 * the BdMenu1 collection and the BdMenu2 reference. Each menu also links to at most one BdOrgunit
 * and to a collection of BdRoleMenu records. The factory method fills the four values the model
 * marks as non-nullable. The remaining scalars are optional and are stored as given.
 */
namespace LanleRel.Models
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Because of the self-referencing relationship, a menu and the menus on the other end of it
    /// point at each other. IsReference=true lets DataContractSerializer write such graphs by
    /// object id instead of recursing through them.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="LanleRelModel", Name="BdMenu")]
    public class BdMenu : EntityObject
    {
        #region 工厂方法
        /// <summary>
        /// 创建新的 BdMenu 对象。
        /// </summary>
        /// <param name="fId">初始化 FId 属性。</param>
        /// <param name="fName">初始化 FName 属性。</param>
        /// <param name="fNumber">初始化 FNumber 属性。</param>
        /// <param name="fAction">初始化 FAction 属性。</param>
        public static BdMenu CreateBdMenu(global::System.String fId, global::System.String fName, global::System.String fNumber, global::System.String fAction)
        {
            // All four parameters map to non-nullable columns. A null fName, fNumber or fAction
            // throws; a null fId is skipped by the key setter's equality check.
            return new BdMenu 
			{
				FId = fId, FName = fName, FNumber = fNumber, FAction = fAction
			};
        }

        #endregion
        #region 简单属性
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string FId
        {
            get
            {
                return _FId;
            }
            set
            {
                // String inequality here is ordinal, so ids that differ only in case count as a
                // change and report one.
                if (_FId != value)
                {
                    ReportPropertyChanging("FId");
                    _FId = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FId");
                }
            }
        }
        private string _FId;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string FName
        {
            get
            {
                return _FName;
            }
            set
            {
                ReportPropertyChanging("FName");
                // FName, FNumber and FAction all pass false, so each rejects null with a
                // ConstraintException whenever it is set, not only at creation.
                _FName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FName");
            }
        }
        private string _FName;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string FNumber
        {
            get
            {
                return _FNumber;
            }
            set
            {
                ReportPropertyChanging("FNumber");
                _FNumber = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FNumber");
            }
        }
        private string _FNumber;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string FAction
        {
            get
            {
                return _FAction;
            }
            set
            {
                ReportPropertyChanging("FAction");
                _FAction = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FAction");
            }
        }
        private string _FAction;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> FLevel
        {
            get
            {
                return _FLevel;
            }
            set
            {
                ReportPropertyChanging("FLevel");
                // The Nullable<int> overload returns the value unchanged. Null is allowed, and no
                // range is enforced on the level.
                _FLevel = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FLevel");
            }
        }
        private Nullable<int> _FLevel;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> FIsTop
        {
            get
            {
                return _FIsTop;
            }
            set
            {
                ReportPropertyChanging("FIsTop");
                // FIsTop and FIsLeaf are stored as int? rather than bool. Any integer or null is
                // accepted, and this class gives no meaning to particular values.
                _FIsTop = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FIsTop");
            }
        }
        private Nullable<int> _FIsTop;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> FIsLeaf
        {
            get
            {
                return _FIsLeaf;
            }
            set
            {
                ReportPropertyChanging("FIsLeaf");
                _FIsLeaf = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FIsLeaf");
            }
        }
        private Nullable<int> _FIsLeaf;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string FParentMenuId
        {
            get
            {
                return _FParentMenuId;
            }
            set
            {
                ReportPropertyChanging("FParentMenuId");
                _FParentMenuId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FParentMenuId");
            }
        }
        private string _FParentMenuId;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string FParentMenuIdall
        {
            get
            {
                return _FParentMenuIdall;
            }
            set
            {
                ReportPropertyChanging("FParentMenuIdall");
                _FParentMenuIdall = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FParentMenuIdall");
            }
        }
        private string _FParentMenuIdall;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<long> FOrder
        {
            get
            {
                return _FOrder;
            }
            set
            {
                ReportPropertyChanging("FOrder");
                // FOrder uses the Nullable<long> overload, so any long value or null is stored
                // unchanged.
                _FOrder = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FOrder");
            }
        }
        private Nullable<long> _FOrder;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string FOrgunitId
        {
            get
            {
                return _FOrgunitId;
            }
            set
            {
                ReportPropertyChanging("FOrgunitId");
                _FOrgunitId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FOrgunitId");
            }
        }
        private string _FOrgunitId;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string FRemark
        {
            get
            {
                return _FRemark;
            }
            set
            {
                ReportPropertyChanging("FRemark");
                _FRemark = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FRemark");
            }
        }
        private string _FRemark;

        #endregion

        #region 导航属性
    
        /// <summary>
        /// BdMenu1 and BdMenu2 are the two ends of FK_BDMENU_REFERENCE_BDMENU. This collection uses
        /// role BdMenu1 and the reference uses role BdMenu. Adding a menu to this collection makes
        /// the relationship manager set that menu's BdMenu2 to this one, and the reverse also
        /// holds.
        /// </summary>
        [SoapIgnore]
        [DataMember()]
        [XmlIgnore]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDMENU_REFERENCE_BDMENU", "BdMenu1")]
        public EntityCollection<BdMenu> BdMenu1
        {
            get
            {
                // Returns the existing collection or a newly created empty one, never null, so
                // callers can add child entries directly.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BdMenu>("LanleRelModel.FK_BDMENU_REFERENCE_BDMENU", "BdMenu1");
            }
            set
            {
                // Assigning null is ignored and leaves the current collection in place. A non-null
                // value goes to InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BdMenu>("LanleRelModel.FK_BDMENU_REFERENCE_BDMENU", "BdMenu1", value);
                }
            }
        }
    
        [DataMember()]
        [SoapIgnore]
        [XmlIgnore]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDMENU_REFERENCE_BDMENU", "BdMenu")]
        public BdMenu BdMenu2
        {
            get
            {
                // Null when no menu on the BdMenu end of the relationship is attached or loaded
                // for this menu.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdMenu>("LanleRelModel.FK_BDMENU_REFERENCE_BDMENU", "BdMenu").Value;
            }
            // Assigning a menu moves this menu into that menu's BdMenu1 collection and out of any
            // previous one's. Assigning null detaches it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdMenu>("LanleRelModel.FK_BDMENU_REFERENCE_BDMENU", "BdMenu").Value = value;
            }
        }

        [Browsable(false)]
        [DataMember()]
        public EntityReference<BdMenu> BdMenu2Reference
        {
            get
            {
                // Uses the same relationship and role as BdMenu2, so this EntityReference and
                // BdMenu2 read and write the same link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::LanleRel.Models.BdMenu>("LanleRelModel.FK_BDMENU_REFERENCE_BDMENU", "BdMenu");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::LanleRel.Models.BdMenu>("LanleRelModel.FK_BDMENU_REFERENCE_BDMENU", "BdMenu", value);
                }
            }
        }
    
        /// <summary>
        /// A reference to at most one BdOrgunit through its own relationship. It follows the same
        /// Value pattern as BdMenu2, so null means none is attached or loaded.
        /// </summary>
        [SoapIgnore]
        [DataMember()]
        [XmlIgnore]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDMENU_REFERENCE_BDORGUNI", "BdOrgunit")]
        public BdOrgunit BdOrgunit
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdOrgunit>("LanleRelModel.FK_BDMENU_REFERENCE_BDORGUNI", "BdOrgunit").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdOrgunit>("LanleRelModel.FK_BDMENU_REFERENCE_BDORGUNI", "BdOrgunit").Value = value;
            }
        }

        [Browsable(false)]
        [DataMember()]
        public EntityReference<BdOrgunit> BdOrgunitReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdOrgunit>("LanleRelModel.FK_BDMENU_REFERENCE_BDORGUNI", "BdOrgunit");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BdOrgunit>("LanleRelModel.FK_BDMENU_REFERENCE_BDORGUNI", "BdOrgunit", value);
                }
            }
        }
    
        /// <summary>
        /// The collection of BdRoleMenu records on the other end of FK_BDROLEME_REFERENCE_BDMENU.
        /// Like BdMenu1, it is created on first read, and a null assignment is ignored.
        /// </summary>
        [SoapIgnore]
        [DataMember()]
        [XmlIgnore]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDROLEME_REFERENCE_BDMENU", "BdRoleMenu")]
        public EntityCollection<BdRoleMenu> BdRoleMenu
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BdRoleMenu>("LanleRelModel.FK_BDROLEME_REFERENCE_BDMENU", "BdRoleMenu");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BdRoleMenu>("LanleRelModel.FK_BDROLEME_REFERENCE_BDMENU", "BdRoleMenu", value);
                }
            }
        }

        #endregion

    }
}
