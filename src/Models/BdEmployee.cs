/*
 * Defines an Entity Framework ObjectContext entity for the BdEmployee type of LanleRelModel. Each
 * scalar setter sends its change through ReportPropertyChanging, StructuralObject.SetValidValue
 * and ReportPropertyChanged, so the change tracker and any property-change listeners see the edit.
 * The factory method builds an instance from the three values the model marks as required.
 * Navigation properties keep no fields of their own: each reads and writes through the
 * RelationshipManager, keyed by a relationship name and a target role name that must match the
 * conceptual model exactly. DataContractSerializer follows those navigation properties, while the
 * XML and SOAP serializers skip them.
 */
namespace LanleRel.Models
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// IsReference=true makes DataContractSerializer write each object once and refer back to it by
    /// id after that. This lets graphs in which related entities point back at each other serialize
    /// without endless recursion.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="LanleRelModel", Name="BdEmployee")]
    public class BdEmployee : EntityObject
    {
        #region 工厂方法
        /// <summary>
        /// 创建新的 BdEmployee 对象。
        /// </summary>
        /// <param name="fId">初始化 FId 属性。</param>
        /// <param name="fNumber">初始化 FNumber 属性。</param>
        /// <param name="fCreateTime">初始化 FCreateTime 属性。</param>
        public static BdEmployee CreateBdEmployee(global::System.String fId, global::System.String fNumber, global::System.DateTime fCreateTime)
        {
            return new BdEmployee 
			{
				FId = fId, FNumber = fNumber, FCreateTime = fCreateTime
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
                // The guard skips both notifications when the value is unchanged, so reassigning
                // the same key reports nothing. The comparison is ordinal, so "A1" and "a1" count
                // as different. A real change goes through ReportPropertyChanging, which throws
                // for a key property once the entity is tracked in a state other than Added.
                if (_FId != value)
                {
                    ReportPropertyChanging("FId");
                    // Passing false makes SetValidValue throw a ConstraintException for null. On a
                    // new object a null never reaches this line, because the guard above compares
                    // it with the null field and skips the block.
                    _FId = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FId");
                }
            }
        }
        private string _FId;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string FNameCn
        {
            get
            {
                return _FNameCn;
            }
            set
            {
                // Only the key setter has an equality guard. Assigning the current value still
                // reports a change, and the property counts as modified.
                ReportPropertyChanging("FNameCn");
                // Passing true lets null through, so clearing the Chinese name is allowed, in line
                // with IsNullable=true on the mapping.
                _FNameCn = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FNameCn");
            }
        }
        private string _FNameCn;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string FNameEn
        {
            get
            {
                return _FNameEn;
            }
            set
            {
                ReportPropertyChanging("FNameEn");
                _FNameEn = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FNameEn");
            }
        }
        private string _FNameEn;
    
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
                // FNumber has no equality guard, so a null is rejected with a ConstraintException
                // on every assignment, not just at creation. An unchanged value still marks the
                // property modified.
                _FNumber = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FNumber");
            }
        }
        private string _FNumber;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime FCreateTime
        {
            get
            {
                return _FCreateTime;
            }
            set
            {
                ReportPropertyChanging("FCreateTime");
                // DateTime cannot be null. This SetValidValue overload returns the value as given,
                // so an object built without the factory stores default(DateTime) unchanged.
                _FCreateTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FCreateTime");
            }
        }
        private global::System.DateTime _FCreateTime;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string FCreatorId
        {
            get
            {
                return _FCreatorId;
            }
            set
            {
                // FCreatorId and FModifierId are plain nullable strings. Nothing in this class
                // fills them in when the entity is created or changed.
                ReportPropertyChanging("FCreatorId");
                _FCreatorId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FCreatorId");
            }
        }
        private string _FCreatorId;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> FModifyTime
        {
            get
            {
                return _FModifyTime;
            }
            set
            {
                ReportPropertyChanging("FModifyTime");
                // The Nullable<DateTime> overload passes null through, so FModifyTime can be
                // cleared, unlike FCreateTime.
                _FModifyTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FModifyTime");
            }
        }
        private Nullable<global::System.DateTime> _FModifyTime;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string FModifierId
        {
            get
            {
                return _FModifierId;
            }
            set
            {
                ReportPropertyChanging("FModifierId");
                _FModifierId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FModifierId");
            }
        }
        private string _FModifierId;
    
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
        public string FSex
        {
            get
            {
                return _FSex;
            }
            set
            {
                ReportPropertyChanging("FSex");
                _FSex = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FSex");
            }
        }
        private string _FSex;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string FPhone
        {
            get
            {
                return _FPhone;
            }
            set
            {
                ReportPropertyChanging("FPhone");
                _FPhone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FPhone");
            }
        }
        private string _FPhone;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string FMobile
        {
            get
            {
                return _FMobile;
            }
            set
            {
                ReportPropertyChanging("FMobile");
                _FMobile = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FMobile");
            }
        }
        private string _FMobile;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string FEmail
        {
            get
            {
                return _FEmail;
            }
            set
            {
                ReportPropertyChanging("FEmail");
                _FEmail = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FEmail");
            }
        }
        private string _FEmail;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string FAddress
        {
            get
            {
                return _FAddress;
            }
            set
            {
                ReportPropertyChanging("FAddress");
                _FAddress = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FAddress");
            }
        }
        private string _FAddress;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string FStatusId
        {
            get
            {
                return _FStatusId;
            }
            set
            {
                ReportPropertyChanging("FStatusId");
                _FStatusId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FStatusId");
            }
        }
        private string _FStatusId;

        #endregion

        #region 导航属性
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the XML and SOAP serializers from walking into related
        /// entities, while DataMember keeps the relation in data-contract output.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDACCOUN_REFERENCE_BDEMPLOY", "BdAccount")]
        public EntityCollection<BdAccount> BdAccount
        {
            get
            {
                // Returns the collection the RelationshipManager holds for this relationship and
                // role, creating an empty one on first access. Callers can therefore add to it
                // without a null check.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BdAccount>("LanleRelModel.FK_BDACCOUN_REFERENCE_BDEMPLOY", "BdAccount");
            }
            set
            {
                // A null value is ignored, so assigning null never clears the relation. A non-null
                // collection is handed to InitializeRelatedCollection, which is how a collection
                // produced by the data-contract deserializer is attached.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BdAccount>("LanleRelModel.FK_BDACCOUN_REFERENCE_BDEMPLOY", "BdAccount", value);
                }
            }
        }
    
        /// <summary>
        /// BdAccount1 and BdAccount2 both point at BdAccount with the same role name, so only the
        /// relationship names, _3 and _4, tell them apart. Swapping those strings would swap which
        /// link each property reads and writes.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDEMPLOY_REFERENCE_BDACCOUN_3", "BdAccount")]
        public BdAccount BdAccount1
        {
            get
            {
                // Reads the Value of the underlying EntityReference, which is null when no related
                // account is attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_BDEMPLOY_REFERENCE_BDACCOUN_3", "BdAccount").Value;
            }
            // Assigning an account replaces whatever the reference held before. Assigning null
            // removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_BDEMPLOY_REFERENCE_BDACCOUN_3", "BdAccount").Value = value;
            }
        }

        /// <summary>
        /// Browsable(false) hides the reference from property grids. The property exposes the
        /// EntityReference itself rather than the related object, so callers can load it or read
        /// its EntityKey.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<BdAccount> BdAccount1Reference
        {
            get
            {
                // GetRelatedReference creates the reference if needed, so this getter does not
                // return null even when no account is linked.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_BDEMPLOY_REFERENCE_BDACCOUN_3", "BdAccount");
            }
            set
            {
                // As with the collection setter, null is ignored and a non-null reference is
                // passed to InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BdAccount>("LanleRelModel.FK_BDEMPLOY_REFERENCE_BDACCOUN_3", "BdAccount", value);
                }
            }
        }
    
        /// <summary>
        /// Follows the same pattern as BdAccount1 but over relationship _4. The two account links
        /// are tracked separately by the RelationshipManager.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDEMPLOY_REFERENCE_BDACCOUN_4", "BdAccount")]
        public BdAccount BdAccount2
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_BDEMPLOY_REFERENCE_BDACCOUN_4", "BdAccount").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_BDEMPLOY_REFERENCE_BDACCOUN_4", "BdAccount").Value = value;
            }
        }

        [Browsable(false)]
        [DataMember()]
        public EntityReference<BdAccount> BdAccount2Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_BDEMPLOY_REFERENCE_BDACCOUN_4", "BdAccount");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BdAccount>("LanleRelModel.FK_BDEMPLOY_REFERENCE_BDACCOUN_4", "BdAccount", value);
                }
            }
        }
    
        /// <summary>
        /// A single reference to BdOrgunit through its own relationship. The getter and setter use
        /// the same Value pattern as BdAccount1, so null means no organisational unit is attached
        /// or loaded.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDEMPLOY_REFERENCE_BDORGUNI", "BdOrgunit")]
        public BdOrgunit BdOrgunit
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdOrgunit>("LanleRelModel.FK_BDEMPLOY_REFERENCE_BDORGUNI", "BdOrgunit").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdOrgunit>("LanleRelModel.FK_BDEMPLOY_REFERENCE_BDORGUNI", "BdOrgunit").Value = value;
            }
        }

        [Browsable(false)]
        [DataMember()]
        public EntityReference<BdOrgunit> BdOrgunitReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdOrgunit>("LanleRelModel.FK_BDEMPLOY_REFERENCE_BDORGUNI", "BdOrgunit");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BdOrgunit>("LanleRelModel.FK_BDEMPLOY_REFERENCE_BDORGUNI", "BdOrgunit", value);
                }
            }
        }

        #endregion

    }
}
