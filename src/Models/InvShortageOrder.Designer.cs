namespace LanleRel.Models {
    using System;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// 没有元数据文档可用。
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LanleRelModel", Name="InvShortageOrder")]
    public class InvShortageOrder : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject {
        /// <summary>
        /// 创建新的 InvShortageOrder 对象。
        /// </summary>
        /// <param name="fId">初始化 FId 属性的新值。</param>
        /// <param name="fNumber">初始化 FNumber 属性的新值。</param>
        /// <param name="fName">初始化 FName 属性的新值。</param>
        /// <param name="fBillDate">初始化 FBillDate 属性的新值。</param>
        /// <param name="fCreateTime">初始化 FCreateTime 属性的新值。</param>
        /// <param name="fSendOrderID">初始化 FSendOrderID 属性的新值。</param>
        /// <param name="fSendOrderNumber">初始化 FSendOrderNumber 属性的新值。</param>
        /// <param name="fCustomerId">初始化 FCustomerId 属性的新值。</param>
        /// <param name="fStatus">初始化 FStatus 属性的新值。</param>
        public static InvShortageOrder CreateInvShortageOrder(global::System.String fId, global::System.String fNumber, global::System.String fName, global::System.DateTime fBillDate, global::System.DateTime fCreateTime, global::System.String fSendOrderID, global::System.String fSendOrderNumber, global::System.String fCustomerId, global::System.String fStatus) {
            InvShortageOrder invShortageOrder = new InvShortageOrder();
            invShortageOrder.FId = fId;
            invShortageOrder.FNumber = fNumber;
            invShortageOrder.FName = fName;
            invShortageOrder.FBillDate = fBillDate;
            invShortageOrder.FCreateTime = fCreateTime;
            invShortageOrder.FSendOrderID = fSendOrderID;
            invShortageOrder.FSendOrderNumber = fSendOrderNumber;
            invShortageOrder.FCustomerId = fCustomerId;
            invShortageOrder.FStatus = fStatus;
            return invShortageOrder;
        }
        #region 基元属性
        [DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String FId {
            get {
                return this._FId;
            }
            set {
                if ((this._FId != value)) {
                    this.ReportPropertyChanging("FId");
                    this._FId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("FId");
                }
            }
        }
        private global::System.String _FId;
        [DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String FNumber {
            get {
                return this._FNumber;
            }
            set {
                this.ReportPropertyChanging("FNumber");
                this._FNumber = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("FNumber");
            }
        }
        private global::System.String _FNumber;
        [DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String FName {
            get {
                return this._FName;
            }
            set {
                this.ReportPropertyChanging("FName");
                this._FName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("FName");
            }
        }
        private global::System.String _FName;
        [DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime FBillDate {
            get {
                return this._FBillDate;
            }
            set {
                this.ReportPropertyChanging("FBillDate");
                this._FBillDate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FBillDate");
            }
        }
        private global::System.DateTime _FBillDate;
        [DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime FCreateTime {
            get {
                return this._FCreateTime;
            }
            set {
                this.ReportPropertyChanging("FCreateTime");
                this._FCreateTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FCreateTime");
            }
        }
        private global::System.DateTime _FCreateTime;
        [DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String FCreatorId {
            get {
                return this._FCreatorId;
            }
            set {
                this.ReportPropertyChanging("FCreatorId");
                this._FCreatorId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FCreatorId");
            }
        }
        private global::System.String _FCreatorId;
        [DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> FModifyTime {
            get {
                return this._FModifyTime;
            }
            set {
                this.ReportPropertyChanging("FModifyTime");
                this._FModifyTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FModifyTime");
            }
        }
        private Nullable<global::System.DateTime> _FModifyTime;
        [DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String FModifierId {
            get {
                return this._FModifierId;
            }
            set {
                this.ReportPropertyChanging("FModifierId");
                this._FModifierId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FModifierId");
            }
        }
        private global::System.String _FModifierId;
        [DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> FApproveTime {
            get {
                return this._FApproveTime;
            }
            set {
                this.ReportPropertyChanging("FApproveTime");
                this._FApproveTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FApproveTime");
            }
        }
        private Nullable<global::System.DateTime> _FApproveTime;
        [DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String FApproverId {
            get {
                return this._FApproverId;
            }
            set {
                this.ReportPropertyChanging("FApproverId");
                this._FApproverId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FApproverId");
            }
        }
        private global::System.String _FApproverId;
        [DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String FRemark {
            get {
                return this._FRemark;
            }
            set {
                this.ReportPropertyChanging("FRemark");
                this._FRemark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FRemark");
            }
        }
        private global::System.String _FRemark;
        [DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String FOrgunitId {
            get {
                return this._FOrgunitId;
            }
            set {
                this.ReportPropertyChanging("FOrgunitId");
                this._FOrgunitId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FOrgunitId");
            }
        }
        private global::System.String _FOrgunitId;
        [DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String FSendOrderID {
            get {
                return this._FSendOrderID;
            }
            set {
                this.ReportPropertyChanging("FSendOrderID");
                this._FSendOrderID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("FSendOrderID");
            }
        }
        private global::System.String _FSendOrderID;
        [DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String FSendOrderNumber {
            get {
                return this._FSendOrderNumber;
            }
            set {
                this.ReportPropertyChanging("FSendOrderNumber");
                this._FSendOrderNumber = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("FSendOrderNumber");
            }
        }
        private global::System.String _FSendOrderNumber;
        [DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String FCustomerId {
            get {
                return this._FCustomerId;
            }
            set {
                this.ReportPropertyChanging("FCustomerId");
                this._FCustomerId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("FCustomerId");
            }
        }
        private global::System.String _FCustomerId;
        [DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String FStatus {
            get {
                return this._FStatus;
            }
            set {
                this.ReportPropertyChanging("FStatus");
                this._FStatus = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("FStatus");
            }
        }
        private global::System.String _FStatus;
        #endregion

        #region 导航属性
        [DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_INVSHORT_REFERENCE_BDACCOUN_13", "BdAccount")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public BdAccount BdAccount {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_INVSHORT_REFERENCE_BDACCOUN_13", "BdAccount").Value;
            }
            set {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_INVSHORT_REFERENCE_BDACCOUN_13", "BdAccount").Value = value;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<BdAccount> BdAccountReference {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_INVSHORT_REFERENCE_BDACCOUN_13", "BdAccount");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<BdAccount>("LanleRelModel.FK_INVSHORT_REFERENCE_BDACCOUN_13", "BdAccount", value);
                }
            }
        }

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_INVSHORT_REFERENCE_BDACCOUN_14", "BdAccount")]
        public BdAccount BdAccount1 {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_INVSHORT_REFERENCE_BDACCOUN_14", "BdAccount").Value;
            }
            set {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_INVSHORT_REFERENCE_BDACCOUN_14", "BdAccount").Value = value;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<BdAccount> BdAccount1Reference {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_INVSHORT_REFERENCE_BDACCOUN_14", "BdAccount");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<BdAccount>("LanleRelModel.FK_INVSHORT_REFERENCE_BDACCOUN_14", "BdAccount", value);
                }
            }
        }

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_INVSHORT_REFERENCE_BDACCOUN_15", "BdAccount")]
        public BdAccount BdAccount2 {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_INVSHORT_REFERENCE_BDACCOUN_15", "BdAccount").Value;
            }
            set {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_INVSHORT_REFERENCE_BDACCOUN_15", "BdAccount").Value = value;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<BdAccount> BdAccount2Reference {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_INVSHORT_REFERENCE_BDACCOUN_15", "BdAccount");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<BdAccount>("LanleRelModel.FK_INVSHORT_REFERENCE_BDACCOUN_15", "BdAccount", value);
                }
            }
        }

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_INVSHORT_REFERENCE_CATERORY_FSTATUS", "BdCategory")]
        public BdCategory BdCategory {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<BdCategory>("LanleRelModel.FK_INVSHORT_REFERENCE_CATERORY_FSTATUS", "BdCategory").Value;
            }
            set {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<BdCategory>("LanleRelModel.FK_INVSHORT_REFERENCE_CATERORY_FSTATUS", "BdCategory").Value = value;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<BdCategory> BdCategoryReference {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<BdCategory>("LanleRelModel.FK_INVSHORT_REFERENCE_CATERORY_FSTATUS", "BdCategory");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<BdCategory>("LanleRelModel.FK_INVSHORT_REFERENCE_CATERORY_FSTATUS", "BdCategory", value);
                }
            }
        }

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_INVSHORT_REFERENCE_CUSTOMER_FID", "BdCustomer")]
        public BdCustomer BdCustomer {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<BdCustomer>("LanleRelModel.FK_INVSHORT_REFERENCE_CUSTOMER_FID", "BdCustomer").Value;
            }
            set {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<BdCustomer>("LanleRelModel.FK_INVSHORT_REFERENCE_CUSTOMER_FID", "BdCustomer").Value = value;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<BdCustomer> BdCustomerReference {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<BdCustomer>("LanleRelModel.FK_INVSHORT_REFERENCE_CUSTOMER_FID", "BdCustomer");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<BdCustomer>("LanleRelModel.FK_INVSHORT_REFERENCE_CUSTOMER_FID", "BdCustomer", value);
                }
            }
        }

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_INVSHORT_REFERENCE_BDORGUNI", "BdOrgunit")]
        public BdOrgunit BdOrgunit {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<BdOrgunit>("LanleRelModel.FK_INVSHORT_REFERENCE_BDORGUNI", "BdOrgunit").Value;
            }
            set {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<BdOrgunit>("LanleRelModel.FK_INVSHORT_REFERENCE_BDORGUNI", "BdOrgunit").Value = value;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<BdOrgunit> BdOrgunitReference {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<BdOrgunit>("LanleRelModel.FK_INVSHORT_REFERENCE_BDORGUNI", "BdOrgunit");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<BdOrgunit>("LanleRelModel.FK_INVSHORT_REFERENCE_BDORGUNI", "BdOrgunit", value);
                }
            }
        }

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_INVSHORT_REFERENCE_INVSEND_FID", "InvSendOrder")]
        public InvSendOrder InvSendOrder {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<InvSendOrder>("LanleRelModel.FK_INVSHORT_REFERENCE_INVSEND_FID", "InvSendOrder").Value;
            }
            set {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<InvSendOrder>("LanleRelModel.FK_INVSHORT_REFERENCE_INVSEND_FID", "InvSendOrder").Value = value;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<InvSendOrder> InvSendOrderReference {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<InvSendOrder>("LanleRelModel.FK_INVSHORT_REFERENCE_INVSEND_FID", "InvSendOrder");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<InvSendOrder>("LanleRelModel.FK_INVSHORT_REFERENCE_INVSEND_FID", "InvSendOrder", value);
                }
            }
        }

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_INVSHORT_REFERENCE_INVSHORT", "InvShortageOrderDetail")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<InvShortageOrderDetail> InvShortageOrderDetail {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<InvShortageOrderDetail>("LanleRelModel.FK_INVSHORT_REFERENCE_INVSHORT", "InvShortageOrderDetail");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<InvShortageOrderDetail>("LanleRelModel.FK_INVSHORT_REFERENCE_INVSHORT", "InvShortageOrderDetail", value);
                }
            }
        }
        #endregion

    }
    
    /// <summary>
    /// 没有元数据文档可用。
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LanleRelModel", Name="InvShortageOrderDetail")]
    public class InvShortageOrderDetail : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject {
        /// <summary>
        /// 创建新的 InvShortageOrderDetail 对象。
        /// </summary>
        /// <param name="fId">初始化 FId 属性的新值。</param>
        /// <param name="fNumber">初始化 FNumber 属性的新值。</param>
        public static InvShortageOrderDetail CreateInvShortageOrderDetail(global::System.String fId, global::System.Int64 fNumber) {
            InvShortageOrderDetail invShortageOrderDetail = new InvShortageOrderDetail();
            invShortageOrderDetail.FId = fId;
            invShortageOrderDetail.FNumber = fNumber;
            return invShortageOrderDetail;
        }
        #region 基元属性
        [DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String FId {
            get {
                return this._FId;
            }
            set {
                if ((this._FId != value)) {
                    this.ReportPropertyChanging("FId");
                    this._FId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("FId");
                }
            }
        }
        private global::System.String _FId;
        [DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String FParentId {
            get {
                return this._FParentId;
            }
            set {
                this.ReportPropertyChanging("FParentId");
                this._FParentId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FParentId");
            }
        }
        private global::System.String _FParentId;
        [DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String FProductId {
            get {
                return this._FProductId;
            }
            set {
                this.ReportPropertyChanging("FProductId");
                this._FProductId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FProductId");
            }
        }
        private global::System.String _FProductId;
        [DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int64 FNumber {
            get {
                return this._FNumber;
            }
            set {
                this.ReportPropertyChanging("FNumber");
                this._FNumber = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FNumber");
            }
        }
        private global::System.Int64 _FNumber;
        [DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String FRemark {
            get {
                return this._FRemark;
            }
            set {
                this.ReportPropertyChanging("FRemark");
                this._FRemark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FRemark");
            }
        }
        private global::System.String _FRemark;
        [DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int64> FReturnNumber {
            get {
                return this._FReturnNumber;
            }
            set {
                this.ReportPropertyChanging("FReturnNumber");
                this._FReturnNumber = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FReturnNumber");
            }
        }
        private Nullable<global::System.Int64> _FReturnNumber;
        #endregion

        #region 导航属性
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_INVSHORT_REFERENCE_BDPRODUC", "BdProduct")]
        public BdProduct BdProduct {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<BdProduct>("LanleRelModel.FK_INVSHORT_REFERENCE_BDPRODUC", "BdProduct").Value;
            }
            set {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<BdProduct>("LanleRelModel.FK_INVSHORT_REFERENCE_BDPRODUC", "BdProduct").Value = value;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<BdProduct> BdProductReference {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<BdProduct>("LanleRelModel.FK_INVSHORT_REFERENCE_BDPRODUC", "BdProduct");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<BdProduct>("LanleRelModel.FK_INVSHORT_REFERENCE_BDPRODUC", "BdProduct", value);
                }
            }
        }

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_INVSHORT_REFERENCE_INVSHORT", "InvShortageOrder")]
        public InvShortageOrder InvShortageOrder {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<InvShortageOrder>("LanleRelModel.FK_INVSHORT_REFERENCE_INVSHORT", "InvShortageOrder").Value;
            }
            set {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<InvShortageOrder>("LanleRelModel.FK_INVSHORT_REFERENCE_INVSHORT", "InvShortageOrder").Value = value;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<InvShortageOrder> InvShortageOrderReference {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<InvShortageOrder>("LanleRelModel.FK_INVSHORT_REFERENCE_INVSHORT", "InvShortageOrder");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<InvShortageOrder>("LanleRelModel.FK_INVSHORT_REFERENCE_INVSHORT", "InvShortageOrder", value);
                }
            }
        }
        #endregion

    }
}
