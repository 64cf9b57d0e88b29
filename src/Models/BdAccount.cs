/*
 * Maps one account row of the LanleRelModel model onto an Entity Framework ObjectContext entity.
 * It has nine scalar columns kept in private fields and many navigation properties resolved
 * through the entity's RelationshipManager. Each scalar setter that goes ahead runs the same steps
 * in order: the partial Changing hook, ReportPropertyChanging, validation by
 * StructuralObject.SetValidValue, ReportPropertyChanged, then the partial Changed hook. This lets
 * the change tracker and PropertyChanged listeners see each write. Navigation properties hold no
 * state of their own: each get or set passes an association name and a role name to the
 * RelationshipManager, and both strings must match the model metadata exactly. Single-valued ends
 * appear twice, as the related entity and as its EntityReference, while many-valued ends are
 * EntityCollections whose setters ignore null.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace LanleRel.Models
{
    [EdmEntityTypeAttribute(NamespaceName="LanleRelModel", Name="BdAccount")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class BdAccount : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new BdAccount object.
        /// </summary>
        /// <param name="fId">Initial value of the FId property.</param>
        /// <param name="fAccount">Initial value of the FAccount property.</param>
        /// <param name="fPassword">Initial value of the FPassword property.</param>
        /// <param name="fCreateTime">Initial value of the FCreateTime property.</param>
        public static BdAccount CreateBdAccount(global::System.String fId, global::System.String fAccount, global::System.String fPassword, global::System.DateTime fCreateTime)
        {
            // The factory sets only the four columns that are declared non-nullable, so an account
            // built here can be saved without tripping the required-value checks. The other
            // columns stay null until set. Passing null for fAccount or fPassword fails at once,
            // because those setters reject null; a null fId is skipped by the key setter's
            // equality check and leaves FId null.
            BdAccount bdAccount = new BdAccount();
            bdAccount.FId = fId;
            bdAccount.FAccount = fAccount;
            bdAccount.FPassword = fPassword;
            // Without this assignment the DateTime field would keep default(DateTime), since a
            // value type has no null for the required-value check to catch.
            bdAccount.FCreateTime = fCreateTime;
            return bdAccount;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// FId is the entity key, so a context uses it to tell BdAccount instances apart, and two
        /// instances with the same FId cannot both be attached to one context. IsNullable=false
        /// here pairs with the false passed to SetValidValue in the setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FId
        {
            get
            {
                // Scalar getters read the backing field only and never touch the context or the
                // database.
                return _FId;
            }
            set
            {
                // Only this setter compares first, using string value equality. If FId is "A1" and
                // "A1" is assigned again, nothing below runs: no hook and no change report.
                // Assigning "A2" runs the full sequence.
                if (_FId != value)
                {
                    // The hook runs before any change is reported, so an implementation elsewhere
                    // in the partial class can inspect the incoming value, or throw to stop the
                    // assignment, while the entity is still untouched.
                    OnFIdChanging(value);
                    // Reports the coming change before the field moves, so the tracker can record
                    // the original value. For a key property on an entity already attached to a
                    // context, EF refuses the change here with an InvalidOperationException.
                    ReportPropertyChanging("FId");
                    // With false as the nullability flag, SetValidValue throws a
                    // ConstraintException for null and otherwise returns the string it was given.
                    _FId = StructuralObject.SetValidValue(value, false);
                    // Must come after the write and name the same property as the Changing call.
                    // The pair tells the tracker the change is complete and raises PropertyChanged
                    // for bound listeners.
                    ReportPropertyChanged("FId");
                    // Runs after the new value is stored, so the hook reads the updated FId.
                    OnFIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the key. It starts null and the getter reads it directly, so a new
        /// BdAccount has no key until FId is assigned.
        /// </summary>
        private global::System.String _FId;
        /// <summary>
        /// Partial hooks: when no other part of the partial class implements them, calls to them do
        /// nothing and their arguments are not evaluated.
        /// </summary>
        partial void OnFIdChanging(global::System.String value);
        partial void OnFIdChanged();
        /// <summary>
        /// Backing field for FAccount; null on a new instance until the factory or a caller sets
        /// it.
        /// </summary>
        private global::System.String _FAccount;

        /// <summary>
        /// Required, non-key column. The IsNullable=false here and the false passed to
        /// SetValidValue state the same rule and should be changed together.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FAccount
        {
            get
            {
                return _FAccount;
            }
            set
            {
                // Unlike FId there is no equality test, so assigning the current value still fires
                // both hooks and both change reports.
                OnFAccountChanging(value);
                ReportPropertyChanging("FAccount");
                // A null value throws here, after ReportPropertyChanging has already run, and the
                // field keeps its old value.
                _FAccount = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FAccount");
                OnFAccountChanged();
            }
        }
        partial void OnFAccountChanging(global::System.String value);
        partial void OnFAccountChanged();
        /// <summary>
        /// Backing field for FPassword, required like FAccount; the setter stores the string
        /// exactly as passed.
        /// </summary>
        private global::System.String _FPassword;

        /// <summary>
        /// Same required-string rules as FAccount: there is no equality shortcut, and SetValidValue
        /// rejects null after the changing report.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FPassword
        {
            get
            {
                return _FPassword;
            }
            set
            {
                OnFPasswordChanging(value);
                ReportPropertyChanging("FPassword");
                _FPassword = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FPassword");
                OnFPasswordChanged();
            }
        }
        partial void OnFPasswordChanging(global::System.String value);
        partial void OnFPasswordChanged();
        /// <summary>
        /// Backing field for FRoleId; null is a valid stored value here.
        /// </summary>
        private global::System.String _FRoleId;

        /// <summary>
        /// Optional column: IsNullable=true here matches the true passed to SetValidValue, so
        /// clearing the value to null is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FRoleId
        {
            get
            {
                return _FRoleId;
            }
            set
            {
                OnFRoleIdChanging(value);
                ReportPropertyChanging("FRoleId");
                // With true as the flag, SetValidValue passes null through instead of throwing.
                _FRoleId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FRoleId");
                OnFRoleIdChanged();
            }
        }
        partial void OnFRoleIdChanging(global::System.String value);
        partial void OnFRoleIdChanged();
        /// <summary>
        /// Backing field for FEmployeeId, optional and null by default.
        /// </summary>
        private global::System.String _FEmployeeId;

        /// <summary>
        /// Optional string written with the same sequence as FRoleId. There is no equality check,
        /// so assigning the same id again still produces change reports.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FEmployeeId
        {
            get
            {
                return _FEmployeeId;
            }
            set
            {
                OnFEmployeeIdChanging(value);
                ReportPropertyChanging("FEmployeeId");
                _FEmployeeId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FEmployeeId");
                OnFEmployeeIdChanged();
            }
        }
        partial void OnFEmployeeIdChanging(global::System.String value);
        partial void OnFEmployeeIdChanged();
        /// <summary>
        /// Backing field for FCreateTime. As a DateTime it starts at default(DateTime), not null.
        /// </summary>
        private global::System.DateTime _FCreateTime;

        /// <summary>
        /// Required timestamp. Within this class only the factory assigns it.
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
                // This SetValidValue overload takes no nullability flag, since a DateTime value
                // cannot be null.
                _FCreateTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FCreateTime");
                OnFCreateTimeChanged();
            }
        }
        partial void OnFCreateTimeChanging(global::System.DateTime value);
        partial void OnFCreateTimeChanged();
        /// <summary>
        /// Backing field for FCreatorId, optional.
        /// </summary>
        private global::System.String _FCreatorId;

        /// <summary>
        /// Nullable string column with the standard sequence: hook, report, validate, report, hook.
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
        partial void OnFCreatorIdChanging(global::System.String value);
        partial void OnFCreatorIdChanged();
        /// <summary>
        /// Backing field for FStatusId, optional.
        /// </summary>
        private global::System.String _FStatusId;

        /// <summary>
        /// Nullable like the other id columns; assigning null is accepted and still reported as a
        /// change.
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
                _FStatusId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FStatusId");
                OnFStatusIdChanged();
            }
        }
        partial void OnFStatusIdChanging(global::System.String value);
        partial void OnFStatusIdChanged();
        /// <summary>
        /// Backing field for FOrgunitId, optional.
        /// </summary>
        private global::System.String _FOrgunitId;

        /// <summary>
        /// Last scalar column, with the same nullable pattern as FStatusId.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        partial void OnFOrgunitIdChanging(global::System.String value);
        partial void OnFOrgunitIdChanged();

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// Self-relationship: both ends of FK_BDACCOUN_REFERENCE_BDACCOUN are on BdAccount.
        /// BdAccount1 is the many end under role "BdAccount1", and BdAccount2 is the single end
        /// under role "BdAccount". With relationship fixup, adding account b to a.BdAccount1 makes
        /// b.BdAccount2 return a, and the reverse.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDACCOUN_REFERENCE_BDACCOUN", "BdAccount1")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<BdAccount> BdAccount1
        {
            get
            {
                // Returns the EntityCollection the RelationshipManager holds for this end. It
                // contains only entities loaded or added so far, so an empty collection means no
                // related rows only once Load has run or IsLoaded is true.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BdAccount>("LanleRelModel.FK_BDACCOUN_REFERENCE_BDACCOUN", "BdAccount1");
            }
            set
            {
                // A null assignment is skipped, keeping the current collection. A non-null one
                // goes to InitializeRelatedCollection, which lets a serializer that sets this
                // DataMember supply the collection it built.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BdAccount>("LanleRelModel.FK_BDACCOUN_REFERENCE_BDACCOUN", "BdAccount1", value);
                }
            }
        }
        /// <summary>
        /// Single end of the self-relationship: the same association as BdAccount1, seen from the
        /// opposite role.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDACCOUN_REFERENCE_BDACCOUN", "BdAccount")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public BdAccount BdAccount2
        {
            get
            {
                // Returns the related account from the EntityReference. The result is null when no
                // account is related, or when it was neither loaded nor lazily loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_BDACCOUN_REFERENCE_BDACCOUN", "BdAccount").Value;
            }
            // Assigning null removes the link to the related account; assigning an account
            // replaces any existing one.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_BDACCOUN_REFERENCE_BDACCOUN", "BdAccount").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BdAccount> BdAccount2Reference
        {
            // Exposes the EntityReference itself, which gives Load, IsLoaded and EntityKey without
            // reading Value.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_BDACCOUN_REFERENCE_BDACCOUN", "BdAccount");
            }
            set
            {
                // Null is ignored here rather than clearing the relationship. To unlink, set
                // BdAccount2 to null instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BdAccount>("LanleRelModel.FK_BDACCOUN_REFERENCE_BDACCOUN", "BdAccount", value);
                }
            }
        }
    
        /// <summary>
        /// Single related BdCategory under FK_BDACCOUN_REFERENCE_BDCATEGO_STATUS. The role name
        /// "BdCategory" also appears on BdCategory1 and BdCategory2, so the association name, not
        /// the role, selects the relationship. When copying one of these properties, change both
        /// strings together.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDACCOUN_REFERENCE_BDCATEGO_STATUS", "BdCategory")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public BdCategory BdCategory
        {
            get
            {
                // Null when no category is related or the reference has not been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdCategory>("LanleRelModel.FK_BDACCOUN_REFERENCE_BDCATEGO_STATUS", "BdCategory").Value;
            }
            // Passing null here unlinks the category; passing an entity replaces the current one.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdCategory>("LanleRelModel.FK_BDACCOUN_REFERENCE_BDCATEGO_STATUS", "BdCategory").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BdCategory> BdCategoryReference
        {
            get
            {
                // The reference object itself, for loading the category or reading its EntityKey
                // without having the related entity in memory.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdCategory>("LanleRelModel.FK_BDACCOUN_REFERENCE_BDCATEGO_STATUS", "BdCategory");
            }
            set
            {
                // Ignored for null, so the reference already held by the RelationshipManager stays
                // in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BdCategory>("LanleRelModel.FK_BDACCOUN_REFERENCE_BDCATEGO_STATUS", "BdCategory", value);
                }
            }
        }
    
        /// <summary>
        /// Single BdEmployee on FK_BDACCOUN_REFERENCE_BDEMPLOY. BdEmployee1 and BdEmployee2 further
        /// down are the many ends of two other associations that share this role name.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDACCOUN_REFERENCE_BDEMPLOY", "BdEmployee")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public BdEmployee BdEmployee
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdEmployee>("LanleRelModel.FK_BDACCOUN_REFERENCE_BDEMPLOY", "BdEmployee").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdEmployee>("LanleRelModel.FK_BDACCOUN_REFERENCE_BDEMPLOY", "BdEmployee").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BdEmployee> BdEmployeeReference
        {
            get
            {
                // Returns the EntityReference for this association; setting its EntityKey links an
                // employee by key without loading it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdEmployee>("LanleRelModel.FK_BDACCOUN_REFERENCE_BDEMPLOY", "BdEmployee");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BdEmployee>("LanleRelModel.FK_BDACCOUN_REFERENCE_BDEMPLOY", "BdEmployee", value);
                }
            }
        }
    
        /// <summary>
        /// Single unit of this account. BdOrgunit1 below is a separate relationship, holding the
        /// units whose FCreatorId is this account.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDACCOUN_REFERENCE_BDORGUNI", "BdOrgunit")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public BdOrgunit BdOrgunit
        {
            // Reads through FK_BDACCOUN_REFERENCE_BDORGUNI. BdOrgunit1 uses
            // FK_BDORGUNI_REFERENCE_BDACCOUN, so the two association names differ only in word
            // order and are easy to swap by mistake.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdOrgunit>("LanleRelModel.FK_BDACCOUN_REFERENCE_BDORGUNI", "BdOrgunit").Value;
            }
            // Assigning null clears the related unit.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdOrgunit>("LanleRelModel.FK_BDACCOUN_REFERENCE_BDORGUNI", "BdOrgunit").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdOrgunit>("LanleRelModel.FK_BDACCOUN_REFERENCE_BDORGUNI", "BdOrgunit");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BdOrgunit>("LanleRelModel.FK_BDACCOUN_REFERENCE_BDORGUNI", "BdOrgunit", value);
                }
            }
        }
    
        /// <summary>
        /// Single related BdRole through FK_BDACCOUN_REFERENCE_BDROLE. Like the other reference
        /// pairs, BdRole reads or replaces the entity, and BdRoleReference exposes the reference
        /// object.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDACCOUN_REFERENCE_BDROLE", "BdRole")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public BdRole BdRole
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdRole>("LanleRelModel.FK_BDACCOUN_REFERENCE_BDROLE", "BdRole").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdRole>("LanleRelModel.FK_BDACCOUN_REFERENCE_BDROLE", "BdRole").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BdRole> BdRoleReference
        {
            get
            {
                // Returns the reference object; its Value is the same entity that BdRole returns.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdRole>("LanleRelModel.FK_BDACCOUN_REFERENCE_BDROLE", "BdRole");
            }
            set
            {
                // Null is ignored; only a non-null reference is installed.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BdRole>("LanleRelModel.FK_BDACCOUN_REFERENCE_BDROLE", "BdRole", value);
                }
            }
        }
    
        /// <summary>
        /// Many end of FK_BDCATEGO_REFERENCE_BDACCOUN_8. BdCategory2 is a separate association, _9,
        /// with the same target type and role name.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDCATEGO_REFERENCE_BDACCOUN_8", "BdCategory")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<BdCategory> BdCategory1
        {
            get
            {
                // The _8 suffix in the association name is all that separates this collection from
                // BdCategory2.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BdCategory>("LanleRelModel.FK_BDCATEGO_REFERENCE_BDACCOUN_8", "BdCategory");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BdCategory>("LanleRelModel.FK_BDCATEGO_REFERENCE_BDACCOUN_8", "BdCategory", value);
                }
            }
        }
    
        /// <summary>
        /// Second category collection, on association _9. It shares only the target type and role
        /// name with BdCategory1.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDCATEGO_REFERENCE_BDACCOUN_9", "BdCategory")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<BdCategory> BdCategory2
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BdCategory>("LanleRelModel.FK_BDCATEGO_REFERENCE_BDACCOUN_9", "BdCategory");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BdCategory>("LanleRelModel.FK_BDCATEGO_REFERENCE_BDACCOUN_9", "BdCategory", value);
                }
            }
        }
    
        /// <summary>
        /// Many end of FK_BDEMPLOY_REFERENCE_BDACCOUN_3, one of two employee collections;
        /// BdEmployee2 uses suffix _4.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDEMPLOY_REFERENCE_BDACCOUN_3", "BdEmployee")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<BdEmployee> BdEmployee1
        {
            get
            {
                // Contents reflect only what has been loaded or added. Call Load on the collection
                // before treating it as complete.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BdEmployee>("LanleRelModel.FK_BDEMPLOY_REFERENCE_BDACCOUN_3", "BdEmployee");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BdEmployee>("LanleRelModel.FK_BDEMPLOY_REFERENCE_BDACCOUN_3", "BdEmployee", value);
                }
            }
        }
    
        /// <summary>
        /// Employee collection for association _4.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDEMPLOY_REFERENCE_BDACCOUN_4", "BdEmployee")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<BdEmployee> BdEmployee2
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BdEmployee>("LanleRelModel.FK_BDEMPLOY_REFERENCE_BDACCOUN_4", "BdEmployee");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BdEmployee>("LanleRelModel.FK_BDEMPLOY_REFERENCE_BDACCOUN_4", "BdEmployee", value);
                }
            }
        }
    
        /// <summary>
        /// Messages related through FK_BDMESSAG_REFERENCE_BDACCOUN_1. BdMessage1 is the separate _2
        /// association.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDMESSAG_REFERENCE_BDACCOUN_1", "BdMessage")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<BdMessage> BdMessage
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BdMessage>("LanleRelModel.FK_BDMESSAG_REFERENCE_BDACCOUN_1", "BdMessage");
            }
            set
            {
                // Null is ignored; any other value goes to InitializeRelatedCollection for this
                // association and role.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BdMessage>("LanleRelModel.FK_BDMESSAG_REFERENCE_BDACCOUN_1", "BdMessage", value);
                }
            }
        }
    
        /// <summary>
        /// Message collection on association _2.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDMESSAG_REFERENCE_BDACCOUN_2", "BdMessage")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<BdMessage> BdMessage1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BdMessage>("LanleRelModel.FK_BDMESSAG_REFERENCE_BDACCOUN_2", "BdMessage");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BdMessage>("LanleRelModel.FK_BDMESSAG_REFERENCE_BDACCOUN_2", "BdMessage", value);
                }
            }
        }
    
        /// <summary>
        /// Many end of FK_BDORGUNI_REFERENCE_BDACCOUN, a different association from the one behind
        /// the single BdOrgunit property.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDORGUNI_REFERENCE_BDACCOUN", "BdOrgunit")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<BdOrgunit> BdOrgunit1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BdOrgunit>("LanleRelModel.FK_BDORGUNI_REFERENCE_BDACCOUN", "BdOrgunit");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BdOrgunit>("LanleRelModel.FK_BDORGUNI_REFERENCE_BDACCOUN", "BdOrgunit", value);
                }
            }
        }
    
        /// <summary>
        /// Products on association _5; BdProduct1 below is association _6.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDPRODUC_REFERENCE_BDACCOUN_5", "BdProduct")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<BdProduct> BdProduct
        {
            get
            {
                // Each access goes through the RelationshipManager with the same two strings, so
                // the property itself holds no state.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BdProduct>("LanleRelModel.FK_BDPRODUC_REFERENCE_BDACCOUN_5", "BdProduct");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BdProduct>("LanleRelModel.FK_BDPRODUC_REFERENCE_BDACCOUN_5", "BdProduct", value);
                }
            }
        }
    
        /// <summary>
        /// Product collection on association _6.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDPRODUC_REFERENCE_BDACCOUN_6", "BdProduct")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<BdProduct> BdProduct1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BdProduct>("LanleRelModel.FK_BDPRODUC_REFERENCE_BDACCOUN_6", "BdProduct");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BdProduct>("LanleRelModel.FK_BDPRODUC_REFERENCE_BDACCOUN_6", "BdProduct", value);
                }
            }
        }
    
        /// <summary>
        /// BdProductPrice rows on association _7. The FK_BDPRODUC_ prefix is shared with the
        /// BdProduct associations; only the target type and the suffix differ.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDPRODUC_REFERENCE_BDACCOUN_7", "BdProductPrice")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<BdProductPrice> BdProductPrice
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BdProductPrice>("LanleRelModel.FK_BDPRODUC_REFERENCE_BDACCOUN_7", "BdProductPrice");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BdProductPrice>("LanleRelModel.FK_BDPRODUC_REFERENCE_BDACCOUN_7", "BdProductPrice", value);
                }
            }
        }
    
        /// <summary>
        /// Price collection on association _8.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDPRODUC_REFERENCE_BDACCOUN_8", "BdProductPrice")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<BdProductPrice> BdProductPrice1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BdProductPrice>("LanleRelModel.FK_BDPRODUC_REFERENCE_BDACCOUN_8", "BdProductPrice");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BdProductPrice>("LanleRelModel.FK_BDPRODUC_REFERENCE_BDACCOUN_8", "BdProductPrice", value);
                }
            }
        }
    
        /// <summary>
        /// BdRoleMenu rows related through FK_BDROLEME_REFERENCE_BDACCOUN. This is the only
        /// association in this class whose many end is BdRoleMenu.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDROLEME_REFERENCE_BDACCOUN", "BdRoleMenu")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<BdRoleMenu> BdRoleMenu
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BdRoleMenu>("LanleRelModel.FK_BDROLEME_REFERENCE_BDACCOUN", "BdRoleMenu");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BdRoleMenu>("LanleRelModel.FK_BDROLEME_REFERENCE_BDACCOUN", "BdRoleMenu", value);
                }
            }
        }
    
        /// <summary>
        /// First of three InvReceiveOrder collections, on suffixes _16, _17 and _18. Each suffix
        /// names a separate association to this account.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_INVRECEI_REFERENCE_BDACCOUN_16", "InvReceiveOrder")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<InvReceiveOrder> InvReceiveOrder
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<InvReceiveOrder>("LanleRelModel.FK_INVRECEI_REFERENCE_BDACCOUN_16", "InvReceiveOrder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<InvReceiveOrder>("LanleRelModel.FK_INVRECEI_REFERENCE_BDACCOUN_16", "InvReceiveOrder", value);
                }
            }
        }
    
        /// <summary>
        /// InvReceiveOrder collection on association _17.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_INVRECEI_REFERENCE_BDACCOUN_17", "InvReceiveOrder")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<InvReceiveOrder> InvReceiveOrder1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<InvReceiveOrder>("LanleRelModel.FK_INVRECEI_REFERENCE_BDACCOUN_17", "InvReceiveOrder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<InvReceiveOrder>("LanleRelModel.FK_INVRECEI_REFERENCE_BDACCOUN_17", "InvReceiveOrder", value);
                }
            }
        }
    
        /// <summary>
        /// InvReceiveOrder collection on association _18.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_INVRECEI_REFERENCE_BDACCOUN_18", "InvReceiveOrder")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<InvReceiveOrder> InvReceiveOrder2
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<InvReceiveOrder>("LanleRelModel.FK_INVRECEI_REFERENCE_BDACCOUN_18", "InvReceiveOrder");
            }
            set
            {
                // Null is skipped; a non-null collection is installed as this end of association
                // _18.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<InvReceiveOrder>("LanleRelModel.FK_INVRECEI_REFERENCE_BDACCOUN_18", "InvReceiveOrder", value);
                }
            }
        }
    
        /// <summary>
        /// The InvSendOrder collections span suffixes _10, _11 and _12, one association each.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_INVSENDO_REFERENCE_BDACCOUN_10", "InvSendOrder")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<InvSendOrder> InvSendOrder
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<InvSendOrder>("LanleRelModel.FK_INVSENDO_REFERENCE_BDACCOUN_10", "InvSendOrder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<InvSendOrder>("LanleRelModel.FK_INVSENDO_REFERENCE_BDACCOUN_10", "InvSendOrder", value);
                }
            }
        }
    
        /// <summary>
        /// InvSendOrder on association _11.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_INVSENDO_REFERENCE_BDACCOUN_11", "InvSendOrder")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<InvSendOrder> InvSendOrder1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<InvSendOrder>("LanleRelModel.FK_INVSENDO_REFERENCE_BDACCOUN_11", "InvSendOrder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<InvSendOrder>("LanleRelModel.FK_INVSENDO_REFERENCE_BDACCOUN_11", "InvSendOrder", value);
                }
            }
        }
    
        /// <summary>
        /// InvSendOrder on association _12.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_INVSENDO_REFERENCE_BDACCOUN_12", "InvSendOrder")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<InvSendOrder> InvSendOrder2
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<InvSendOrder>("LanleRelModel.FK_INVSENDO_REFERENCE_BDACCOUN_12", "InvSendOrder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<InvSendOrder>("LanleRelModel.FK_INVSENDO_REFERENCE_BDACCOUN_12", "InvSendOrder", value);
                }
            }
        }
    
        /// <summary>
        /// The InvShortageOrder collections use suffixes _13, _14 and _15.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_INVSHORT_REFERENCE_BDACCOUN_13", "InvShortageOrder")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<InvShortageOrder> InvShortageOrder
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<InvShortageOrder>("LanleRelModel.FK_INVSHORT_REFERENCE_BDACCOUN_13", "InvShortageOrder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<InvShortageOrder>("LanleRelModel.FK_INVSHORT_REFERENCE_BDACCOUN_13", "InvShortageOrder", value);
                }
            }
        }
    
        /// <summary>
        /// InvShortageOrder on association _14.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_INVSHORT_REFERENCE_BDACCOUN_14", "InvShortageOrder")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<InvShortageOrder> InvShortageOrder1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<InvShortageOrder>("LanleRelModel.FK_INVSHORT_REFERENCE_BDACCOUN_14", "InvShortageOrder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<InvShortageOrder>("LanleRelModel.FK_INVSHORT_REFERENCE_BDACCOUN_14", "InvShortageOrder", value);
                }
            }
        }
    
        /// <summary>
        /// InvShortageOrder on association _15, the last navigation property. Every collection
        /// setter in this class ignores null in the same way.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_INVSHORT_REFERENCE_BDACCOUN_15", "InvShortageOrder")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<InvShortageOrder> InvShortageOrder2
        {
            get
            {
                // Read through the RelationshipManager like every other collection here. Loading
                // is left to the caller or to the context's lazy-loading setting.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<InvShortageOrder>("LanleRelModel.FK_INVSHORT_REFERENCE_BDACCOUN_15", "InvShortageOrder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<InvShortageOrder>("LanleRelModel.FK_INVSHORT_REFERENCE_BDACCOUN_15", "InvShortageOrder", value);
                }
            }
        }

        #endregion
    }
}
