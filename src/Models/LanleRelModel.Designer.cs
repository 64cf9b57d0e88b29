using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace LanleRel.Models
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="LanleRelModel", Name="BdCategory")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class BdCategory : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new BdCategory object.
        /// </summary>
        /// <param name="fId">Initial value of the FId property.</param>
        /// <param name="fName">Initial value of the FName property.</param>
        /// <param name="fNumber">Initial value of the FNumber property.</param>
        /// <param name="fCreateTime">Initial value of the FCreateTime property.</param>
        public static BdCategory CreateBdCategory(global::System.String fId, global::System.String fName, global::System.String fNumber, global::System.DateTime fCreateTime)
        {
            BdCategory bdCategory = new BdCategory();
            bdCategory.FId = fId;
            bdCategory.FName = fName;
            bdCategory.FNumber = fNumber;
            bdCategory.FCreateTime = fCreateTime;
            return bdCategory;
        }

        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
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

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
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
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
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
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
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
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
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
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> FModifyTime
        {
            get
            {
                return _FModifyTime;
            }
            set
            {
                OnFModifyTimeChanging(value);
                ReportPropertyChanging("FModifyTime");
                _FModifyTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FModifyTime");
                OnFModifyTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _FModifyTime;
        partial void OnFModifyTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnFModifyTimeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String FModifierId
        {
            get
            {
                return _FModifierId;
            }
            set
            {
                OnFModifierIdChanging(value);
                ReportPropertyChanging("FModifierId");
                _FModifierId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FModifierId");
                OnFModifierIdChanged();
            }
        }
        private global::System.String _FModifierId;
        partial void OnFModifierIdChanging(global::System.String value);
        partial void OnFModifierIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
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

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String FType
        {
            get
            {
                return _FType;
            }
            set
            {
                OnFTypeChanging(value);
                ReportPropertyChanging("FType");
                _FType = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FType");
                OnFTypeChanged();
            }
        }
        private global::System.String _FType;
        partial void OnFTypeChanging(global::System.String value);
        partial void OnFTypeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String FRemark
        {
            get
            {
                return _FRemark;
            }
            set
            {
                OnFRemarkChanging(value);
                ReportPropertyChanging("FRemark");
                _FRemark = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FRemark");
                OnFRemarkChanged();
            }
        }
        private global::System.String _FRemark;
        partial void OnFRemarkChanging(global::System.String value);
        partial void OnFRemarkChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String FOrgunitId
        {
            get
            {
                return _FOrgunitId;
            }
            set
            {
                OnFOrgunitIdChanging(value);
                ReportPropertyChanging("FOrgunitId");
                _FOrgunitId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FOrgunitId");
                OnFOrgunitIdChanged();
            }
        }
        private global::System.String _FOrgunitId;
        partial void OnFOrgunitIdChanging(global::System.String value);
        partial void OnFOrgunitIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String FStatus
        {
            get
            {
                return _FStatus;
            }
            set
            {
                OnFStatusChanging(value);
                ReportPropertyChanging("FStatus");
                _FStatus = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FStatus");
                OnFStatusChanged();
            }
        }
        private global::System.String _FStatus;
        partial void OnFStatusChanging(global::System.String value);
        partial void OnFStatusChanged();

        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDACCOUN_REFERENCE_BDCATEGO_STATUS", "BdAccount")]
        public EntityCollection<BdAccount> BdAccount
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BdAccount>("LanleRelModel.FK_BDACCOUN_REFERENCE_BDCATEGO_STATUS", "BdAccount");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BdAccount>("LanleRelModel.FK_BDACCOUN_REFERENCE_BDCATEGO_STATUS", "BdAccount", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDCATEGO_REFERENCE_BDACCOUN_8", "BdAccount")]
        public BdAccount BdAccount1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_BDCATEGO_REFERENCE_BDACCOUN_8", "BdAccount").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_BDCATEGO_REFERENCE_BDACCOUN_8", "BdAccount").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_BDCATEGO_REFERENCE_BDACCOUN_8", "BdAccount");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BdAccount>("LanleRelModel.FK_BDCATEGO_REFERENCE_BDACCOUN_8", "BdAccount", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDCATEGO_REFERENCE_BDACCOUN_9", "BdAccount")]
        public BdAccount BdAccount2
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_BDCATEGO_REFERENCE_BDACCOUN_9", "BdAccount").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_BDCATEGO_REFERENCE_BDACCOUN_9", "BdAccount").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BdAccount> BdAccount2Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_BDCATEGO_REFERENCE_BDACCOUN_9", "BdAccount");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BdAccount>("LanleRelModel.FK_BDCATEGO_REFERENCE_BDACCOUN_9", "BdAccount", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [SoapIgnoreAttribute()]
        [XmlIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDCATEGO_REFERENCE_BDORGUNI", "BdOrgunit")]
        public BdOrgunit BdOrgunit
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdOrgunit>("LanleRelModel.FK_BDCATEGO_REFERENCE_BDORGUNI", "BdOrgunit").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdOrgunit>("LanleRelModel.FK_BDCATEGO_REFERENCE_BDORGUNI", "BdOrgunit").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BdOrgunit> BdOrgunitReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdOrgunit>("LanleRelModel.FK_BDCATEGO_REFERENCE_BDORGUNI", "BdOrgunit");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BdOrgunit>("LanleRelModel.FK_BDCATEGO_REFERENCE_BDORGUNI", "BdOrgunit", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDPRO_FMODEL_REF_BDCATE", "BdProduct")]
        public EntityCollection<BdProduct> BdProduct
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BdProduct>("LanleRelModel.FK_BDPRO_FMODEL_REF_BDCATE", "BdProduct");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BdProduct>("LanleRelModel.FK_BDPRO_FMODEL_REF_BDCATE", "BdProduct", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDPROD_FSTATUS_REF_BDCATE", "BdProduct")]
        public EntityCollection<BdProduct> BdProduct1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BdProduct>("LanleRelModel.FK_BDPROD_FSTATUS_REF_BDCATE", "BdProduct");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BdProduct>("LanleRelModel.FK_BDPROD_FSTATUS_REF_BDCATE", "BdProduct", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDPROD_FUNIT_REF_BDCATE", "BdProduct")]
        public EntityCollection<BdProduct> BdProduct2
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BdProduct>("LanleRelModel.FK_BDPROD_FUNIT_REF_BDCATE", "BdProduct");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BdProduct>("LanleRelModel.FK_BDPROD_FUNIT_REF_BDCATE", "BdProduct", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [SoapIgnoreAttribute()]
        [XmlIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDPRODPRICE_FTYPE_REF_BDCATE", "BdProductPrice")]
        public EntityCollection<BdProductPrice> BdProductPrice
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BdProductPrice>("LanleRelModel.FK_BDPRODPRICE_FTYPE_REF_BDCATE", "BdProductPrice");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BdProductPrice>("LanleRelModel.FK_BDPRODPRICE_FTYPE_REF_BDCATE", "BdProductPrice", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_INVRECEI_REFERENCE_BDCATEGO_STATUS", "InvReceiveOrder")]
        [SoapIgnoreAttribute()]
        [XmlIgnoreAttribute()]
        public EntityCollection<InvReceiveOrder> InvReceiveOrder
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<InvReceiveOrder>("LanleRelModel.FK_INVRECEI_REFERENCE_BDCATEGO_STATUS", "InvReceiveOrder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<InvReceiveOrder>("LanleRelModel.FK_INVRECEI_REFERENCE_BDCATEGO_STATUS", "InvReceiveOrder", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_INVSHORT_REFERENCE_CATERORY_FSTATUS", "InvShortageOrder")]
        public EntityCollection<InvShortageOrder> InvShortageOrder
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<InvShortageOrder>("LanleRelModel.FK_INVSHORT_REFERENCE_CATERORY_FSTATUS", "InvShortageOrder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<InvShortageOrder>("LanleRelModel.FK_INVSHORT_REFERENCE_CATERORY_FSTATUS", "InvShortageOrder", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_SendOrder_BdCategory_FStatusId", "InvSendOrder")]
        [SoapIgnoreAttribute()]
        [XmlIgnoreAttribute()]
        public EntityCollection<InvSendOrder> InvSendOrder
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<InvSendOrder>("LanleRelModel.FK_SendOrder_BdCategory_FStatusId", "InvSendOrder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<InvSendOrder>("LanleRelModel.FK_SendOrder_BdCategory_FStatusId", "InvSendOrder", value);
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="LanleRelModel", Name="BdCustomer")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class BdCustomer : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new BdCustomer object.
        /// </summary>
        /// <param name="fId">Initial value of the FId property.</param>
        /// <param name="fName">Initial value of the FName property.</param>
        /// <param name="fNumber">Initial value of the FNumber property.</param>
        /// <param name="fCreateTime">Initial value of the FCreateTime property.</param>
        public static BdCustomer CreateBdCustomer(global::System.String fId, global::System.String fName, global::System.String fNumber, global::System.DateTime fCreateTime)
        {
            BdCustomer bdCustomer = new BdCustomer();
            bdCustomer.FId = fId;
            bdCustomer.FName = fName;
            bdCustomer.FNumber = fNumber;
            bdCustomer.FCreateTime = fCreateTime;
            return bdCustomer;
        }

        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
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

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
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
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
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
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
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
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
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
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> FModifyTime
        {
            get
            {
                return _FModifyTime;
            }
            set
            {
                OnFModifyTimeChanging(value);
                ReportPropertyChanging("FModifyTime");
                _FModifyTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FModifyTime");
                OnFModifyTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _FModifyTime;
        partial void OnFModifyTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnFModifyTimeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String FModifierId
        {
            get
            {
                return _FModifierId;
            }
            set
            {
                OnFModifierIdChanging(value);
                ReportPropertyChanging("FModifierId");
                _FModifierId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FModifierId");
                OnFModifierIdChanged();
            }
        }
        private global::System.String _FModifierId;
        partial void OnFModifierIdChanging(global::System.String value);
        partial void OnFModifierIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String FOrgunitId
        {
            get
            {
                return _FOrgunitId;
            }
            set
            {
                OnFOrgunitIdChanging(value);
                ReportPropertyChanging("FOrgunitId");
                _FOrgunitId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FOrgunitId");
                OnFOrgunitIdChanged();
            }
        }
        private global::System.String _FOrgunitId;
        partial void OnFOrgunitIdChanging(global::System.String value);
        partial void OnFOrgunitIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String FContactor
        {
            get
            {
                return _FContactor;
            }
            set
            {
                OnFContactorChanging(value);
                ReportPropertyChanging("FContactor");
                _FContactor = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FContactor");
                OnFContactorChanged();
            }
        }
        private global::System.String _FContactor;
        partial void OnFContactorChanging(global::System.String value);
        partial void OnFContactorChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String FContactPhone
        {
            get
            {
                return _FContactPhone;
            }
            set
            {
                OnFContactPhoneChanging(value);
                ReportPropertyChanging("FContactPhone");
                _FContactPhone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FContactPhone");
                OnFContactPhoneChanged();
            }
        }
        private global::System.String _FContactPhone;
        partial void OnFContactPhoneChanging(global::System.String value);
        partial void OnFContactPhoneChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String FContactMobile
        {
            get
            {
                return _FContactMobile;
            }
            set
            {
                OnFContactMobileChanging(value);
                ReportPropertyChanging("FContactMobile");
                _FContactMobile = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FContactMobile");
                OnFContactMobileChanged();
            }
        }
        private global::System.String _FContactMobile;
        partial void OnFContactMobileChanging(global::System.String value);
        partial void OnFContactMobileChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String FContactEmail
        {
            get
            {
                return _FContactEmail;
            }
            set
            {
                OnFContactEmailChanging(value);
                ReportPropertyChanging("FContactEmail");
                _FContactEmail = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FContactEmail");
                OnFContactEmailChanged();
            }
        }
        private global::System.String _FContactEmail;
        partial void OnFContactEmailChanging(global::System.String value);
        partial void OnFContactEmailChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String FContactAddress
        {
            get
            {
                return _FContactAddress;
            }
            set
            {
                OnFContactAddressChanging(value);
                ReportPropertyChanging("FContactAddress");
                _FContactAddress = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FContactAddress");
                OnFContactAddressChanged();
            }
        }
        private global::System.String _FContactAddress;
        partial void OnFContactAddressChanging(global::System.String value);
        partial void OnFContactAddressChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String FStatusId
        {
            get
            {
                return _FStatusId;
            }
            set
            {
                OnFStatusIdChanging(value);
                ReportPropertyChanging("FStatusId");
                _FStatusId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FStatusId");
                OnFStatusIdChanged();
            }
        }
        private global::System.String _FStatusId;
        partial void OnFStatusIdChanging(global::System.String value);
        partial void OnFStatusIdChanged();

        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_INVSENDO_REFERENCE_BDCUSTOM", "InvSendOrder")]
        [SoapIgnoreAttribute()]
        [XmlIgnoreAttribute()]
        public EntityCollection<InvSendOrder> InvSendOrder
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<InvSendOrder>("LanleRelModel.FK_INVSENDO_REFERENCE_BDCUSTOM", "InvSendOrder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<InvSendOrder>("LanleRelModel.FK_INVSENDO_REFERENCE_BDCUSTOM", "InvSendOrder", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_INVSHORT_REFERENCE_CUSTOMER_FID", "InvShortageOrder")]
        public EntityCollection<InvShortageOrder> InvShortageOrder
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<InvShortageOrder>("LanleRelModel.FK_INVSHORT_REFERENCE_CUSTOMER_FID", "InvShortageOrder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<InvShortageOrder>("LanleRelModel.FK_INVSHORT_REFERENCE_CUSTOMER_FID", "InvShortageOrder", value);
                }
            }
        }
        #endregion
    }
    #endregion
}
