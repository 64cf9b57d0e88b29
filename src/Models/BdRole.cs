/*
 * Describes a role entity with a string key, a required name and number, and an optional
 * FOrgunitId and remark. Scalar setters route through SetValidValue with change reporting so the
 * Entity Framework tracker sees each write. The role links to one BdOrgunit by reference and to
 * many BdAccount and BdRoleMenu rows by collection, all resolved through the relationship manager
 * by relationship name.
 */
namespace LanleRel.Models
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="LanleRelModel", Name="BdRole")]
    public class BdRole : EntityObject
    {
        /// <summary>
        /// Fills only the three required columns; FOrgunitId, FRemark and the related entities stay
        /// unset. A null fName or fNumber throws from its setter, while a null fId is kept without
        /// error because the FId setter skips a value equal to the current null.
        /// </summary>
        public static BdRole CreateBdRole(string fId, string fName, string fNumber)
        {
            BdRole bdRole = new BdRole();
            bdRole.FId = fId;
            bdRole.FName = fName;
            bdRole.FNumber = fNumber;
            return bdRole;
        }

        private string _FId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string FId
        {
            get
            {
                return _FId;
            }
            set
            {
                // Unlike the other setters, the key setter does nothing when the value matches, so
                // reassigning the same key raises no change events.
                if (_FId != value)
                {
                    ReportPropertyChanging("FId");
                    _FId = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FId");
                }
            }
        }

        private string _FName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string FName
        {
            get
            {
                return _FName;
            }
            set
            {
                ReportPropertyChanging("FName");
                // False rejects null with a ConstraintException, matching IsNullable=false.
                _FName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FName");
            }
        }

        private string _FNumber;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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

        private string _FOrgunitId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FOrgunitId
        {
            get
            {
                return _FOrgunitId;
            }
            set
            {
                ReportPropertyChanging("FOrgunitId");
                // Nullable, so a role can exist without this id.
                _FOrgunitId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FOrgunitId");
            }
        }

        private string _FRemark;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDACCOUN_REFERENCE_BDROLE", "BdAccount")]
        public EntityCollection<BdAccount> BdAccount
        {
            get
            {
                // Returns the collection tracked by the relationship manager; adding or removing
                // accounts on it changes the relationship itself rather than a copy.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BdAccount>("LanleRelModel.FK_BDACCOUN_REFERENCE_BDROLE", "BdAccount");
            }
            set
            {
                // Assigning null leaves the current collection in place; only a non-null
                // collection is handed to InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BdAccount>("LanleRelModel.FK_BDACCOUN_REFERENCE_BDROLE", "BdAccount", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDROLE_REFERENCE_BDORGUNI", "BdOrgunit")]
        public BdOrgunit BdOrgunit
        {
            get
            {
                // Assigning null through Value removes the link to the unit, whereas assigning
                // null to BdOrgunitReference is ignored.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdOrgunit>("LanleRelModel.FK_BDROLE_REFERENCE_BDORGUNI", "BdOrgunit").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdOrgunit>("LanleRelModel.FK_BDROLE_REFERENCE_BDORGUNI", "BdOrgunit").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BdOrgunit> BdOrgunitReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdOrgunit>("LanleRelModel.FK_BDROLE_REFERENCE_BDORGUNI", "BdOrgunit");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BdOrgunit>("LanleRelModel.FK_BDROLE_REFERENCE_BDORGUNI", "BdOrgunit", value);
                }
            }
        }

        [SoapIgnoreAttribute()]
        [XmlIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDROLEME_REFERENCE_BDROLE", "BdRoleMenu")]
        public EntityCollection<BdRoleMenu> BdRoleMenu
        {
            get
            {
                // Uses the same relationship name as BdRoleMenu.BdRole, so this collection and
                // that reference are the two ends of one relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BdRoleMenu>("LanleRelModel.FK_BDROLEME_REFERENCE_BDROLE", "BdRoleMenu");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BdRoleMenu>("LanleRelModel.FK_BDROLEME_REFERENCE_BDROLE", "BdRoleMenu", value);
                }
            }
        }
    }
}
