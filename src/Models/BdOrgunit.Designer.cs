namespace LanleRel.Models
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="LanleRelModel", Name="BdOrgunit")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class BdOrgunit : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new BdOrgunit object.
        /// </summary>
        /// <param name="fId">Initial value of the FId property.</param>
        /// <param name="fName">Initial value of the FName property.</param>
        /// <param name="fNumber">Initial value of the FNumber property.</param>
        /// <param name="fCreateTime">Initial value of the FCreateTime property.</param>
        public static BdOrgunit CreateBdOrgunit(global::System.String fId, global::System.String fName, global::System.String fNumber, global::System.DateTime fCreateTime)
        {
            return new BdOrgunit() { FId = fId, FName = fName, FNumber = fNumber, FCreateTime = fCreateTime };
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FId
        {
            get
            {
                return _FId;
            }
            set
            {
                if (_FId != value)
                {
                    OnFIdChanging(value);
                    ReportPropertyChanging("FId");
                    _FId = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FId");
                    OnFIdChanged();
                }
            }
        }
        private global::System.String _FId;
        partial void OnFIdChanging(global::System.String value);
        partial void OnFIdChanged();
        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FName
        {
            get
            {
                return _FName;
            }
            set
            {
                OnFNameChanging(value);
                ReportPropertyChanging("FName");
                _FName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FName");
                OnFNameChanged();
            }
        }
        private global::System.String _FName;
        partial void OnFNameChanging(global::System.String value);
        partial void OnFNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FNumber
        {
            get
            {
                return _FNumber;
            }
            set
            {
                OnFNumberChanging(value);
                ReportPropertyChanging("FNumber");
                _FNumber = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FNumber");
                OnFNumberChanged();
            }
        }
        private global::System.String _FNumber;
        partial void OnFNumberChanging(global::System.String value);
        partial void OnFNumberChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> FLevel
        {
            get
            {
                return _FLevel;
            }
            set
            {
                OnFLevelChanging(value);
                ReportPropertyChanging("FLevel");
                _FLevel = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FLevel");
                OnFLevelChanged();
            }
        }
        private Nullable<global::System.Int32> _FLevel;
        partial void OnFLevelChanging(Nullable<global::System.Int32> value);
        partial void OnFLevelChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> FIsTop
        {
            get
            {
                return _FIsTop;
            }
            set
            {
                OnFIsTopChanging(value);
                ReportPropertyChanging("FIsTop");
                _FIsTop = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FIsTop");
                OnFIsTopChanged();
            }
        }
        private Nullable<global::System.Int32> _FIsTop;
        partial void OnFIsTopChanging(Nullable<global::System.Int32> value);
        partial void OnFIsTopChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> FIsLeaf
        {
            get
            {
                return _FIsLeaf;
            }
            set
            {
                OnFIsLeafChanging(value);
                ReportPropertyChanging("FIsLeaf");
                _FIsLeaf = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FIsLeaf");
                OnFIsLeafChanged();
            }
        }
        private Nullable<global::System.Int32> _FIsLeaf;
        partial void OnFIsLeafChanging(Nullable<global::System.Int32> value);
        partial void OnFIsLeafChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FParentOrgunitId
        {
            get
            {
                return _FParentOrgunitId;
            }
            set
            {
                OnFParentOrgunitIdChanging(value);
                ReportPropertyChanging("FParentOrgunitId");
                _FParentOrgunitId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FParentOrgunitId");
                OnFParentOrgunitIdChanged();
            }
        }
        private global::System.String _FParentOrgunitId;
        partial void OnFParentOrgunitIdChanging(global::System.String value);
        partial void OnFParentOrgunitIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FParentOrgunitIdall
        {
            get
            {
                return _FParentOrgunitIdall;
            }
            set
            {
                OnFParentOrgunitIdallChanging(value);
                ReportPropertyChanging("FParentOrgunitIdall");
                _FParentOrgunitIdall = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FParentOrgunitIdall");
                OnFParentOrgunitIdallChanged();
            }
        }
        private global::System.String _FParentOrgunitIdall;
        partial void OnFParentOrgunitIdallChanging(global::System.String value);
        partial void OnFParentOrgunitIdallChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime FCreateTime
        {
            get
            {
                return _FCreateTime;
            }
            set
            {
                OnFCreateTimeChanging(value);
                ReportPropertyChanging("FCreateTime");
                _FCreateTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FCreateTime");
                OnFCreateTimeChanged();
            }
        }
        private global::System.DateTime _FCreateTime;
        partial void OnFCreateTimeChanging(global::System.DateTime value);
        partial void OnFCreateTimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FCreatorId
        {
            get
            {
                return _FCreatorId;
            }
            set
            {
                OnFCreatorIdChanging(value);
                ReportPropertyChanging("FCreatorId");
                _FCreatorId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FCreatorId");
                OnFCreatorIdChanged();
            }
        }
        private global::System.String _FCreatorId;
        partial void OnFCreatorIdChanging(global::System.String value);
        partial void OnFCreatorIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> FOrder
        {
            get
            {
                return _FOrder;
            }
            set
            {
                OnFOrderChanging(value);
                ReportPropertyChanging("FOrder");
                _FOrder = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FOrder");
                OnFOrderChanged();
            }
        }
        private Nullable<global::System.Int64> _FOrder;
        partial void OnFOrderChanging(Nullable<global::System.Int64> value);
        partial void OnFOrderChanged();
    
        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDACCOUN_REFERENCE_BDORGUNI", "BdAccount")]
        public EntityCollection<BdAccount> BdAccount
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BdAccount>("LanleRelModel.FK_BDACCOUN_REFERENCE_BDORGUNI", "BdAccount");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BdAccount>("LanleRelModel.FK_BDACCOUN_REFERENCE_BDORGUNI", "BdAccount", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDORGUNI_REFERENCE_BDACCOUN", "BdAccount")]
        public BdAccount BdAccount1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_BDORGUNI_REFERENCE_BDACCOUN", "BdAccount").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_BDORGUNI_REFERENCE_BDACCOUN", "BdAccount").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BdAccount> BdAccount1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_BDORGUNI_REFERENCE_BDACCOUN", "BdAccount");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BdAccount>("LanleRelModel.FK_BDORGUNI_REFERENCE_BDACCOUN", "BdAccount", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDCATEGO_REFERENCE_BDORGUNI", "BdCategory")]
        public EntityCollection<BdCategory> BdCategory
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BdCategory>("LanleRelModel.FK_BDCATEGO_REFERENCE_BDORGUNI", "BdCategory");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BdCategory>("LanleRelModel.FK_BDCATEGO_REFERENCE_BDORGUNI", "BdCategory", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDEMPLOY_REFERENCE_BDORGUNI", "BdEmployee")]
        public EntityCollection<BdEmployee> BdEmployee
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BdEmployee>("LanleRelModel.FK_BDEMPLOY_REFERENCE_BDORGUNI", "BdEmployee");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BdEmployee>("LanleRelModel.FK_BDEMPLOY_REFERENCE_BDORGUNI", "BdEmployee", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDMENU_REFERENCE_BDORGUNI", "BdMenu")]
        public EntityCollection<BdMenu> BdMenu
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BdMenu>("LanleRelModel.FK_BDMENU_REFERENCE_BDORGUNI", "BdMenu");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BdMenu>("LanleRelModel.FK_BDMENU_REFERENCE_BDORGUNI", "BdMenu", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDORGUNI_REFERENCE_BDORGUNI", "BdOrgunit1")]
        public EntityCollection<BdOrgunit> BdOrgunit1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BdOrgunit>("LanleRelModel.FK_BDORGUNI_REFERENCE_BDORGUNI", "BdOrgunit1");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BdOrgunit>("LanleRelModel.FK_BDORGUNI_REFERENCE_BDORGUNI", "BdOrgunit1", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDORGUNI_REFERENCE_BDORGUNI", "BdOrgunit")]
        public BdOrgunit BdOrgunit2
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdOrgunit>("LanleRelModel.FK_BDORGUNI_REFERENCE_BDORGUNI", "BdOrgunit").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdOrgunit>("LanleRelModel.FK_BDORGUNI_REFERENCE_BDORGUNI", "BdOrgunit").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BdOrgunit> BdOrgunit2Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdOrgunit>("LanleRelModel.FK_BDORGUNI_REFERENCE_BDORGUNI", "BdOrgunit");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BdOrgunit>("LanleRelModel.FK_BDORGUNI_REFERENCE_BDORGUNI", "BdOrgunit", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDPRODUC_REFERENCE_BDORGUNI", "BdProduct")]
        public EntityCollection<BdProduct> BdProduct
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BdProduct>("LanleRelModel.FK_BDPRODUC_REFERENCE_BDORGUNI", "BdProduct");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BdProduct>("LanleRelModel.FK_BDPRODUC_REFERENCE_BDORGUNI", "BdProduct", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDROLE_REFERENCE_BDORGUNI", "BdRole")]
        public EntityCollection<BdRole> BdRole
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BdRole>("LanleRelModel.FK_BDROLE_REFERENCE_BDORGUNI", "BdRole");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BdRole>("LanleRelModel.FK_BDROLE_REFERENCE_BDORGUNI", "BdRole", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_INVRECEI_REFERENCE_BDORGUNI", "InvReceiveOrder")]
        public EntityCollection<InvReceiveOrder> InvReceiveOrder
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<InvReceiveOrder>("LanleRelModel.FK_INVRECEI_REFERENCE_BDORGUNI", "InvReceiveOrder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<InvReceiveOrder>("LanleRelModel.FK_INVRECEI_REFERENCE_BDORGUNI", "InvReceiveOrder", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_INVSENDO_REFERENCE_BDORGUNI", "InvSendOrder")]
        public EntityCollection<InvSendOrder> InvSendOrder
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<InvSendOrder>("LanleRelModel.FK_INVSENDO_REFERENCE_BDORGUNI", "InvSendOrder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<InvSendOrder>("LanleRelModel.FK_INVSENDO_REFERENCE_BDORGUNI", "InvSendOrder", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_INVSHORT_REFERENCE_BDORGUNI", "InvShortageOrder")]
        public EntityCollection<InvShortageOrder> InvShortageOrder
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<InvShortageOrder>("LanleRelModel.FK_INVSHORT_REFERENCE_BDORGUNI", "InvShortageOrder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<InvShortageOrder>("LanleRelModel.FK_INVSHORT_REFERENCE_BDORGUNI", "InvShortageOrder", value);
                }
            }
        }
    
        #endregion
    }
}
