/*
 * Describes a row that joins one BdRole to one BdMenu. It has a string key, optional FRoleId and
 * FMenuId, a required creation time and an optional FCreatorId. Its BdRole reference shares the
 * relationship name used by BdRole.BdRoleMenu, so each row sits on the many side of that role's
 * collection, while separate references reach the menu and an account. Scalar writes go through
 * SetValidValue and change reporting. Each navigation property has a companion Reference property
 * that exposes the EntityReference itself.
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
    [EdmEntityTypeAttribute(NamespaceName="LanleRelModel", Name="BdRoleMenu")]
    public class BdRoleMenu : EntityObject
    {
        /// <summary>
        /// Sets only the key and creation time, so a row created here joins nothing until its role
        /// and menu are assigned. For example, CreateBdRoleMenu("k", now) yields a row with
        /// FRoleId, FMenuId, BdRole and BdMenu all null.
        /// </summary>
        public static BdRoleMenu CreateBdRoleMenu(string fId, System.DateTime fCreateTime)
        {
            BdRoleMenu bdRoleMenu = new BdRoleMenu();
            bdRoleMenu.FId = fId;
            bdRoleMenu.FCreateTime = fCreateTime;
            return bdRoleMenu;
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
                // The key is reported and stored only when it differs, so reassigning the same key
                // raises no change events, while the other setters report every write.
                if (_FId != value)
                {
                    ReportPropertyChanging("FId");
                    // False makes SetValidValue throw a ConstraintException for a null key,
                    // matching IsNullable=false.
                    _FId = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FId");
                }
            }
        }

        private string _FRoleId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FRoleId
        {
            get
            {
                return _FRoleId;
            }
            set
            {
                ReportPropertyChanging("FRoleId");
                // True lets the role id be null, so a row can exist without it.
                _FRoleId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FRoleId");
            }
        }

        private string _FMenuId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FMenuId
        {
            get
            {
                return _FMenuId;
            }
            set
            {
                ReportPropertyChanging("FMenuId");
                _FMenuId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FMenuId");
            }
        }

        /// <summary>
        /// A plain DateTime, so an instance built with new instead of the factory holds
        /// DateTime.MinValue here until set.
        /// </summary>
        private System.DateTime _FCreateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public System.DateTime FCreateTime
        {
            get
            {
                return _FCreateTime;
            }
            set
            {
                ReportPropertyChanging("FCreateTime");
                // The DateTime overload returns the value unchanged; neither its kind nor its
                // range is checked here.
                _FCreateTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FCreateTime");
            }
        }

        private string _FCreatorId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FCreatorId
        {
            get
            {
                return _FCreatorId;
            }
            set
            {
                ReportPropertyChanging("FCreatorId");
                _FCreatorId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FCreatorId");
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDROLEME_REFERENCE_BDACCOUN", "BdAccount")]
        public BdAccount BdAccount
        {
            get
            {
                // This account comes from its own relationship, separate from the two account
                // links on BdProductPrice.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_BDROLEME_REFERENCE_BDACCOUN", "BdAccount").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_BDROLEME_REFERENCE_BDACCOUN", "BdAccount").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BdAccount> BdAccountReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_BDROLEME_REFERENCE_BDACCOUN", "BdAccount");
            }
            set
            {
                // A null assignment is ignored, leaving the existing reference; only a non-null
                // one is installed.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BdAccount>("LanleRelModel.FK_BDROLEME_REFERENCE_BDACCOUN", "BdAccount", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDROLEME_REFERENCE_BDMENU", "BdMenu")]
        public BdMenu BdMenu
        {
            get
            {
                // Assigning null through Value removes the link to the menu, unlike assigning null
                // to BdMenuReference, which is skipped.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdMenu>("LanleRelModel.FK_BDROLEME_REFERENCE_BDMENU", "BdMenu").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdMenu>("LanleRelModel.FK_BDROLEME_REFERENCE_BDMENU", "BdMenu").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BdMenu> BdMenuReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdMenu>("LanleRelModel.FK_BDROLEME_REFERENCE_BDMENU", "BdMenu");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BdMenu>("LanleRelModel.FK_BDROLEME_REFERENCE_BDMENU", "BdMenu", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDROLEME_REFERENCE_BDROLE", "BdRole")]
        public BdRole BdRole
        {
            get
            {
                // Setting this end also changes the matching BdRole.BdRoleMenu collection, because
                // the relationship manager keeps both ends of FK_BDROLEME_REFERENCE_BDROLE in
                // step.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdRole>("LanleRelModel.FK_BDROLEME_REFERENCE_BDROLE", "BdRole").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdRole>("LanleRelModel.FK_BDROLEME_REFERENCE_BDROLE", "BdRole").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BdRole> BdRoleReference
        {
            get
            {
                // Exposes the underlying EntityReference, for example to call Load or read its
                // EntityKey without going through Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdRole>("LanleRelModel.FK_BDROLEME_REFERENCE_BDROLE", "BdRole");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BdRole>("LanleRelModel.FK_BDROLEME_REFERENCE_BDROLE", "BdRole", value);
                }
            }
        }
    }
}
