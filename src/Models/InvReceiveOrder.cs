/*
 * Maps a receive order header and its detail lines onto entity types of the LanleRelModel
 * conceptual model, so that an Entity Framework ObjectContext can query, track and save them. Each
 * scalar property keeps its value in a private field and wraps every write in
 * ReportPropertyChanging and ReportPropertyChanged, which is how the change tracker learns which
 * columns to update. Navigation properties keep no fields of their own. They ask the
 * RelationshipManager inherited from EntityObject for the reference or collection named by an
 * association string, so both ends of a relationship share one tracked state. Header and lines are
 * joined by the single association FK_INVRECEI_REFERENCE_INVRECEI, which appears as a collection
 * on the order and as a reference on each detail.
 */
namespace LanleRel.Models {
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Name and NamespaceName must match the entity type in the conceptual model for the mapping to
    /// resolve. DataContract with IsReference=true lets an order and its details, which point at
    /// each other, serialize as shared references instead of being written out again and again.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="LanleRelModel", Name="InvReceiveOrder")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class InvReceiveOrder : EntityObject {
        /// <summary>
        /// Create a new InvReceiveOrder object.
        /// </summary>
        /// <param name="fId">Initial value of the FId property.</param>
        /// <param name="fNumber">Initial value of the FNumber property.</param>
        /// <param name="fName">Initial value of the FName property.</param>
        /// <param name="fBillDate">Initial value of the FBillDate property.</param>
        /// <param name="fCreateTime">Initial value of the FCreateTime property.</param>
        public static InvReceiveOrder CreateInvReceiveOrder(global::System.String fId, global::System.String fNumber, global::System.String fName, global::System.DateTime fBillDate, global::System.DateTime fCreateTime) {
            
            // Properties are assigned through their setters, so each null check in SetValidValue
            // applies here too. A null fNumber or fName throws from this method; a null fId is
            // skipped by the key setter's equality check.
            InvReceiveOrder invReceiveOrder = new InvReceiveOrder();
            invReceiveOrder.FId = fId;
            invReceiveOrder.FNumber = fNumber;
            invReceiveOrder.FName = fName;
            // The two DateTime arguments are not checked. SetValidValue for a non-nullable
            // DateTime returns its input, so default(DateTime), 0001-01-01, is accepted as readily
            // as a real date.
            invReceiveOrder.FBillDate = fBillDate;
            invReceiveOrder.FCreateTime = fCreateTime;
            // Only the five required fields are set. Every nullable scalar is null and every
            // navigation property is empty until the caller assigns it.
            return invReceiveOrder;
        }
        #region Primitive Properties
        
        /// <summary>
        /// EntityKeyProperty=true makes FId the entity key, the value a context uses to tell
        /// InvReceiveOrder instances apart. Two tracked orders with the same FId cannot coexist in
        /// one context.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FId {
            get {
                return _FId;
            }
            set {
                // Only a real change is reported. For example, assigning "A" when _FId already
                // holds "A" skips both notifications. Assigning "B" reports FId as changing,
                // stores "B" and then reports it as changed.
                if (_FId != value) {
                    ReportPropertyChanging("FId");
                    // Once a key has been set, a null value passes the equality check and reaches
                    // SetValidValue with isNullable false, which throws. Because of this, a set
                    // key cannot be cleared to null through this setter.
                    _FId = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FId");
                }
            }
        }
        private global::System.String _FId;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FNumber {
            get {
                return _FNumber;
            }
            set {
                // Unlike the key setter, this setter has no equality check. Assigning the same
                // string again still raises both notifications and marks the property as modified.
                ReportPropertyChanging("FNumber");
                // With isNullable false, null throws here. An empty string is stored, because only
                // null is checked.
                _FNumber = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FNumber");
            }
        }
        private global::System.String _FNumber;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FName {
            get {
                return _FName;
            }
            set {
                ReportPropertyChanging("FName");
                _FName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FName");
            }
        }
        private global::System.String _FName;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime FBillDate {
            get {
                return _FBillDate;
            }
            set {
                ReportPropertyChanging("FBillDate");
                _FBillDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FBillDate");
            }
        }
        private global::System.DateTime _FBillDate;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime FCreateTime {
            get {
                return _FCreateTime;
            }
            set {
                ReportPropertyChanging("FCreateTime");
                _FCreateTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FCreateTime");
            }
        }
        private global::System.DateTime _FCreateTime;
        
        /// <summary>
        /// IsNullable=true matches the true passed to SetValidValue below, so null is stored
        /// without error. Keep the attribute and the argument in step when changing either one.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FCreatorId {
            get {
                return _FCreatorId;
            }
            set {
                ReportPropertyChanging("FCreatorId");
                _FCreatorId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FCreatorId");
            }
        }
        private global::System.String _FCreatorId;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> FModifyTime {
            get {
                return _FModifyTime;
            }
            set {
                ReportPropertyChanging("FModifyTime");
                _FModifyTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FModifyTime");
            }
        }
        private Nullable<global::System.DateTime> _FModifyTime;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FModifierId {
            get {
                return _FModifierId;
            }
            set {
                ReportPropertyChanging("FModifierId");
                _FModifierId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FModifierId");
            }
        }
        private global::System.String _FModifierId;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> FApproveTime {
            get {
                return _FApproveTime;
            }
            set {
                ReportPropertyChanging("FApproveTime");
                _FApproveTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FApproveTime");
            }
        }
        private Nullable<global::System.DateTime> _FApproveTime;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FApproverId {
            get {
                return _FApproverId;
            }
            set {
                ReportPropertyChanging("FApproverId");
                _FApproverId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FApproverId");
            }
        }
        private global::System.String _FApproverId;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FRemark {
            get {
                return _FRemark;
            }
            set {
                ReportPropertyChanging("FRemark");
                _FRemark = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FRemark");
            }
        }
        private global::System.String _FRemark;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FOrgunitId {
            get {
                return _FOrgunitId;
            }
            set {
                ReportPropertyChanging("FOrgunitId");
                _FOrgunitId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FOrgunitId");
            }
        }
        private global::System.String _FOrgunitId;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FStatusId {
            get {
                return _FStatusId;
            }
            set {
                ReportPropertyChanging("FStatusId");
                _FStatusId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FStatusId");
            }
        }
        private global::System.String _FStatusId;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// BdAccount, BdAccount1 and BdAccount2 all point at BdAccount: BdAccount (_16) is the
        /// approver (FApproverId), BdAccount1 (_17) the creator (FCreatorId) and BdAccount2 (_18)
        /// the modifier (FModifierId).
        /// </summary>
        [XmlIgnore]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_INVRECEI_REFERENCE_BDACCOUN_16", "BdAccount")]
        public BdAccount BdAccount {
            get {
                // Value is null when no account is related or when the related entity has not been
                // loaded. Calling BdAccountReference.Load() or using an Include in the query fills
                // it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_INVRECEI_REFERENCE_BDACCOUN_16", "BdAccount").Value;
            }
            // Assigning an account relates it through the same association that BdAccountReference
            // exposes. Assigning null removes the relationship.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_INVRECEI_REFERENCE_BDACCOUN_16", "BdAccount").Value = value;
            }
        }
        /// <summary>
        /// Exposes the underlying EntityReference for explicit loading and for its EntityKey.
        /// Browsable(false) hides it from designer property grids, while DataMember still carries
        /// it in DataContract serialization.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BdAccount> BdAccountReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_INVRECEI_REFERENCE_BDACCOUN_16", "BdAccount");
            }
            set {
                // A null assignment is ignored and the existing reference kept. A non-null one is
                // handed to InitializeRelatedReference under the same association name.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BdAccount>("LanleRelModel.FK_INVRECEI_REFERENCE_BDACCOUN_16", "BdAccount", value);
                }
            }
        }
        
        /// <summary>
        /// XmlIgnore and SoapIgnore keep navigation properties out of XML and SOAP serialization,
        /// which do not track shared references. DataContract serialization still includes them.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_INVRECEI_REFERENCE_BDACCOUN_17", "BdAccount")]
        public BdAccount BdAccount1 {
            get {
                // Same pattern as BdAccount, on FK_INVRECEI_REFERENCE_BDACCOUN_17. The three
                // account properties differ only in this string, so a copied pair must have it
                // changed in all four places.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_INVRECEI_REFERENCE_BDACCOUN_17", "BdAccount").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_INVRECEI_REFERENCE_BDACCOUN_17", "BdAccount").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BdAccount> BdAccount1Reference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_INVRECEI_REFERENCE_BDACCOUN_17", "BdAccount");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BdAccount>("LanleRelModel.FK_INVRECEI_REFERENCE_BDACCOUN_17", "BdAccount", value);
                }
            }
        }
        
        [XmlIgnore]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_INVRECEI_REFERENCE_BDACCOUN_18", "BdAccount")]
        public BdAccount BdAccount2 {
            get {
                // The association name must match one declared in LanleRelModel, or the
                // RelationshipManager call throws at runtime instead of returning null.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_INVRECEI_REFERENCE_BDACCOUN_18", "BdAccount").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_INVRECEI_REFERENCE_BDACCOUN_18", "BdAccount").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BdAccount> BdAccount2Reference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_INVRECEI_REFERENCE_BDACCOUN_18", "BdAccount");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BdAccount>("LanleRelModel.FK_INVRECEI_REFERENCE_BDACCOUN_18", "BdAccount", value);
                }
            }
        }
        
        [XmlIgnore]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_INVRECEI_REFERENCE_BDCATEGO_STATUS", "BdCategory")]
        public BdCategory BdCategory {
            get {
                // As with the accounts, Value is null until the category is loaded, and assigning
                // a category does not write FStatusId within this class.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdCategory>("LanleRelModel.FK_INVRECEI_REFERENCE_BDCATEGO_STATUS", "BdCategory").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdCategory>("LanleRelModel.FK_INVRECEI_REFERENCE_BDCATEGO_STATUS", "BdCategory").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BdCategory> BdCategoryReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdCategory>("LanleRelModel.FK_INVRECEI_REFERENCE_BDCATEGO_STATUS", "BdCategory");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BdCategory>("LanleRelModel.FK_INVRECEI_REFERENCE_BDCATEGO_STATUS", "BdCategory", value);
                }
            }
        }
        
        [XmlIgnore]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_INVRECEI_REFERENCE_BDORGUNI", "BdOrgunit")]
        public BdOrgunit BdOrgunit {
            get {
                // Reading BdOrgunit does not consult FOrgunitId in this class. The related unit
                // comes only from what the RelationshipManager has loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdOrgunit>("LanleRelModel.FK_INVRECEI_REFERENCE_BDORGUNI", "BdOrgunit").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdOrgunit>("LanleRelModel.FK_INVRECEI_REFERENCE_BDORGUNI", "BdOrgunit").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BdOrgunit> BdOrgunitReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdOrgunit>("LanleRelModel.FK_INVRECEI_REFERENCE_BDORGUNI", "BdOrgunit");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BdOrgunit>("LanleRelModel.FK_INVRECEI_REFERENCE_BDORGUNI", "BdOrgunit", value);
                }
            }
        }
        
        [XmlIgnore]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_INVRECEI_REFERENCE_INVRECEI", "InvReceiveOrderDetail")]
        public EntityCollection<InvReceiveOrderDetail> InvReceiveOrderDetail {
            get {
                // Returns the EntityCollection held by the RelationshipManager. Because both sides
                // use FK_INVRECEI_REFERENCE_INVRECEI, adding a detail to it sets that detail's
                // InvReceiveOrder to this order.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<InvReceiveOrderDetail>("LanleRelModel.FK_INVRECEI_REFERENCE_INVRECEI", "InvReceiveOrderDetail");
            }
            set {
                // Null is ignored, so an empty serialized value leaves the existing collection in
                // place.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<InvReceiveOrderDetail>("LanleRelModel.FK_INVRECEI_REFERENCE_INVRECEI", "InvReceiveOrderDetail", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// A single line of a receive order. Its key FId, change-notifying scalars and
    /// RelationshipManager-backed navigation properties follow the header's pattern, and one of the
    /// navigation properties points back to the header.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="LanleRelModel", Name="InvReceiveOrderDetail")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class InvReceiveOrderDetail : EntityObject {
        /// <summary>
        /// Create a new InvReceiveOrderDetail object.
        /// </summary>
        /// <param name="fId">Initial value of the FId property.</param>
        /// <param name="fNumber">Initial value of the FNumber property.</param>
        /// <param name="fPrice">Initial value of the FPrice property.</param>
        /// <param name="fAmount">Initial value of the FAmount property.</param>
        public static InvReceiveOrderDetail CreateInvReceiveOrderDetail(global::System.String fId, global::System.Int64 fNumber, global::System.Decimal fPrice, global::System.Decimal fAmount) {
            
            InvReceiveOrderDetail invReceiveOrderDetail = new InvReceiveOrderDetail();
            invReceiveOrderDetail.FId = fId;
            // FNumber here is an Int64, while the header's FNumber is a string; the two share only
            // a name.
            invReceiveOrderDetail.FNumber = fNumber;
            // Price and amount are stored as given. Nothing in this class derives FAmount from
            // FPrice and FNumber, so a line created with price 2.5, number 4 and amount 0 keeps
            // amount 0.
            invReceiveOrderDetail.FPrice = fPrice;
            invReceiveOrderDetail.FAmount = fAmount;
            return invReceiveOrderDetail;
        }
        #region Primitive Properties
        
        /// <summary>
        /// This key is separate from the header key and needs to be unique only among detail
        /// entities.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FId {
            get {
                return _FId;
            }
            set {
                // Same equality guard as the header key. Assigning the current value again reports
                // nothing, while assigning null over a set key throws in SetValidValue.
                if (_FId != value) {
                    ReportPropertyChanging("FId");
                    _FId = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FId");
                }
            }
        }
        private global::System.String _FId;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FParentId {
            get {
                return _FParentId;
            }
            set {
                ReportPropertyChanging("FParentId");
                _FParentId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FParentId");
            }
        }
        private global::System.String _FParentId;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FProductId {
            // FProductId is a plain scalar. Assigning BdProduct does not update it within
            // this class.
            get {
                return _FProductId;
            }
            set {
                ReportPropertyChanging("FProductId");
                _FProductId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FProductId");
            }
        }
        private global::System.String _FProductId;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 FNumber {
            get {
                return _FNumber;
            }
            set {
                ReportPropertyChanging("FNumber");
                // The full Int64 range is accepted, zero and negative values included, because
                // SetValidValue checks neither sign nor range.
                _FNumber = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FNumber");
            }
        }
        private global::System.Int64 _FNumber;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal FPrice {
            get {
                return _FPrice;
            }
            set {
                ReportPropertyChanging("FPrice");
                // A decimal with no range check. Negative prices and zero are stored as given, and
                // no rounding is applied here.
                _FPrice = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FPrice");
            }
        }
        private global::System.Decimal _FPrice;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal FAmount {
            get {
                return _FAmount;
            }
            set {
                ReportPropertyChanging("FAmount");
                _FAmount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FAmount");
            }
        }
        private global::System.Decimal _FAmount;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FRemark {
            get {
                return _FRemark;
            }
            set {
                ReportPropertyChanging("FRemark");
                // Any string, including null or empty, is stored. This field is independent of the
                // header's FRemark.
                _FRemark = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FRemark");
            }
        }
        private global::System.String _FRemark;

        #endregion

        #region Navigation Properties
        
        [XmlIgnore]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_INVRECEI_REFERENCE_BDPRODUC", "BdProduct")]
        public BdProduct BdProduct {
            get {
                // Value is null until the product is loaded or attached. Assigning a product here
                // leaves FProductId unchanged.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdProduct>("LanleRelModel.FK_INVRECEI_REFERENCE_BDPRODUC", "BdProduct").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdProduct>("LanleRelModel.FK_INVRECEI_REFERENCE_BDPRODUC", "BdProduct").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BdProduct> BdProductReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdProduct>("LanleRelModel.FK_INVRECEI_REFERENCE_BDPRODUC", "BdProduct");
            }
            set {
                // As on the header, a null EntityReference is ignored rather than clearing the
                // relationship.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BdProduct>("LanleRelModel.FK_INVRECEI_REFERENCE_BDPRODUC", "BdProduct", value);
                }
            }
        }
        
        [XmlIgnore]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_INVRECEI_REFERENCE_INVRECEI", "InvReceiveOrder")]
        public InvReceiveOrder InvReceiveOrder {
            get {
                // This is the reverse end of the header's InvReceiveOrderDetail collection.
                // Setting it to an order adds this detail to that order's collection, and setting
                // it to null removes the detail from it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<InvReceiveOrder>("LanleRelModel.FK_INVRECEI_REFERENCE_INVRECEI", "InvReceiveOrder").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<InvReceiveOrder>("LanleRelModel.FK_INVRECEI_REFERENCE_INVRECEI", "InvReceiveOrder").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<InvReceiveOrder> InvReceiveOrderReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<InvReceiveOrder>("LanleRelModel.FK_INVRECEI_REFERENCE_INVRECEI", "InvReceiveOrder");
            }
            set {
                // A null assignment leaves the current header reference untouched. Only a non-null
                // EntityReference is passed to InitializeRelatedReference.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<InvReceiveOrder>("LanleRelModel.FK_INVRECEI_REFERENCE_INVRECEI", "InvReceiveOrder", value);
                }
            }
        }

        #endregion
    }
}
