/*
 * Defines the Entity Framework ObjectContext entity mapped to BdMessage in LanleRelModel: a string
 * key FId, required FName, FNumber, FTitle, FMessage and FCreateTime, optional FSenderId,
 * FReceiverId, FRemark, FOrder and FStatusId, and two links to BdAccount. Each scalar setter runs
 * the same sequence: the partial Changing hook, ReportPropertyChanging, SetValidValue,
 * ReportPropertyChanged, then the partial Changed hook, so the context's change tracker is told
 * before and after each write. The navigation properties keep no fields of their own; they read
 * and write through the RelationshipManager by association name. IsReference on the data contract
 * lets a serialized graph keep a shared object as one reference.
 */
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
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="LanleRelModel", Name="BdMessage")]
    public partial class BdMessage : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new BdMessage object.
        /// </summary>
        /// <param name="fId">Initial value of the FId property.</param>
        /// <param name="fName">Initial value of the FName property.</param>
        /// <param name="fNumber">Initial value of the FNumber property.</param>
        /// <param name="fTitle">Initial value of the FTitle property.</param>
        /// <param name="fMessage">Initial value of the FMessage property.</param>
        /// <param name="fCreateTime">Initial value of the FCreateTime property.</param>
        public static BdMessage CreateBdMessage(global::System.String fId, global::System.String fName, global::System.String fNumber, global::System.String fTitle, global::System.String fMessage, global::System.DateTime fCreateTime)
        {
            // A null fName, fNumber, fTitle or fMessage throws at once, because those setters call
            // SetValidValue with false; a null fId is skipped by the key setter's equality check.
            return new BdMessage() { FId = fId, FName = fName, FNumber = fNumber, FTitle = fTitle, FMessage = fMessage, FCreateTime = fCreateTime };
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
                // String != compares by value, so assigning an id equal to the current one skips
                // the hooks and both change reports; only a real change reaches the tracker.
                if (_FId != value)
                {
                    // The Changing hook receives the raw value before validation, so it can still
                    // see a null; if no partial implementation exists, the compiler removes this
                    // call.
                    OnFIdChanging(value);
                    // The changing report must come before the field is written, so the tracker
                    // can record the old value first.
                    ReportPropertyChanging("FId");
                    // The false argument marks the key as non-nullable, so a null throws here and
                    // leaves _FId unchanged.
                    _FId = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FId");
                    OnFIdChanged();
                }
            }
        }
        /// <summary>
        /// Holds the key; it stays null on an object made with new until FId is assigned.
        /// </summary>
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
                // Unlike FId, this setter has no equality check, so assigning the same name still
                // runs both hooks and both change reports.
                OnFNameChanging(value);
                ReportPropertyChanging("FName");
                // A null throws here, after the changing report but before the field or the
                // changed report, so _FName keeps its earlier value.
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
                // As with FName, false rejects null; an empty string passes, since only null is
                // checked.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FTitle
        {
            get
            {
                return _FTitle;
            }
            set
            {
                OnFTitleChanging(value);
                ReportPropertyChanging("FTitle");
                // FTitle follows the same non-nullable rule: null throws, and any non-null string,
                // including an empty one, is stored.
                _FTitle = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FTitle");
                OnFTitleChanged();
            }
        }
        private global::System.String _FTitle;
        partial void OnFTitleChanging(global::System.String value);
        partial void OnFTitleChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FMessage
        {
            get
            {
                return _FMessage;
            }
            set
            {
                OnFMessageChanging(value);
                ReportPropertyChanging("FMessage");
                // FMessage is also non-nullable, so the factory and any later assignment must
                // supply a non-null string.
                _FMessage = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FMessage");
                OnFMessageChanged();
            }
        }
        private global::System.String _FMessage;
        partial void OnFMessageChanging(global::System.String value);
        partial void OnFMessageChanged();
    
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
                // The DateTime overload has no null to reject, so any value is stored; an object
                // not built by the factory keeps default(DateTime) until this is set.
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
        public global::System.String FSenderId
        {
            get
            {
                return _FSenderId;
            }
            set
            {
                OnFSenderIdChanging(value);
                ReportPropertyChanging("FSenderId");
                // True marks the field nullable, so null is stored as is and clears the sender id.
                _FSenderId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FSenderId");
                OnFSenderIdChanged();
            }
        }
        private global::System.String _FSenderId;
        partial void OnFSenderIdChanging(global::System.String value);
        partial void OnFSenderIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FReceiverId
        {
            get
            {
                return _FReceiverId;
            }
            set
            {
                OnFReceiverIdChanging(value);
                ReportPropertyChanging("FReceiverId");
                // Nullable as well; FReceiverId and FSenderId are plain strings here and are not
                // tied by this code to either BdAccount association.
                _FReceiverId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FReceiverId");
                OnFReceiverIdChanged();
            }
        }
        private global::System.String _FReceiverId;
        partial void OnFReceiverIdChanging(global::System.String value);
        partial void OnFReceiverIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // Null is accepted, so the remark may be cleared.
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
                // The Nullable<long> overload passes null through, so an unset order stays null
                // rather than becoming zero.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // Null is accepted and stored for the status id.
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
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDMESSAG_REFERENCE_BDACCOUN_1", "BdAccount")]
        public BdAccount BdAccount
        {
            get
            {
                // Reads through the reference for association _1; Value is null when no related
                // account is set or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_BDMESSAG_REFERENCE_BDACCOUN_1", "BdAccount").Value;
            }
            // Assigning Value links this message to the given account through association _1;
            // assigning null removes that link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_BDMESSAG_REFERENCE_BDACCOUN_1", "BdAccount").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BdAccount> BdAccountReference
        {
            get
            {
                // Returns the reference object itself rather than its Value, so callers can work
                // with the relationship, for example to load it or read its key.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_BDMESSAG_REFERENCE_BDACCOUN_1", "BdAccount");
            }
            set
            {
                // A null assignment is ignored, so the existing reference stays in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BdAccount>("LanleRelModel.FK_BDMESSAG_REFERENCE_BDACCOUN_1", "BdAccount", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDMESSAG_REFERENCE_BDACCOUN_2", "BdAccount")]
        public BdAccount BdAccount1
        {
            get
            {
                // Same target type as BdAccount but a separate association, _2; the two links are
                // kept apart only by association name, so each pair of properties must use the
                // matching name.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_BDMESSAG_REFERENCE_BDACCOUN_2", "BdAccount").Value;
            }
            // Writes the account for association _2; this leaves the _1 link unchanged.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_BDMESSAG_REFERENCE_BDACCOUN_2", "BdAccount").Value = value;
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
                // Returns the reference object for association _2, the counterpart of
                // BdAccountReference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_BDMESSAG_REFERENCE_BDACCOUN_2", "BdAccount");
            }
            set
            {
                // As with BdAccountReference, null is skipped; only a non-null reference is passed
                // to InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BdAccount>("LanleRelModel.FK_BDMESSAG_REFERENCE_BDACCOUN_2", "BdAccount", value);
                }
            }
        }
    
        #endregion
    }
}
