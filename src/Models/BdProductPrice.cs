/*
 * Defines a price record in the LanleRelModel entity model. It holds a string key, an optional
 * product id, a decimal price, a required type string, and creation and modification audit fields.
 * Every scalar setter passes the value through StructuralObject.SetValidValue between
 * ReportPropertyChanging and ReportPropertyChanged, so the Entity Framework change tracker and any
 * property-change listeners see each write. Four navigation properties reach the related
 * BdProduct, BdCategory and two BdAccount rows through the relationship manager. Each one is
 * paired with a Reference property that exposes the underlying EntityReference itself.
 */
namespace LanleRel.Models
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// IsReference=true makes the data contract serializer write object ids instead of repeated
    /// copies, so an object reached twice in a graph is written once and a cycle does not recurse
    /// forever.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="LanleRelModel", Name="BdProductPrice")]
    public class BdProductPrice : EntityObject
    {
        /// <summary>
        /// Builds a detached instance with only the non-nullable columns filled. For example,
        /// CreateBdProductPrice("a", 9.5m, "b", now) leaves FProductId, FCreatorId, FModifyTime and
        /// FModifierId null and sets no related entity, so the caller assigns those before saving
        /// if the row needs them.
        /// </summary>
        public static BdProductPrice CreateBdProductPrice(string fId, decimal fPrice, string fType, System.DateTime fCreateTime)
        {
            BdProductPrice bdProductPrice = new BdProductPrice();
            // Values go through the setters rather than the fields. A null fType therefore throws,
            // but a null fId leaves FId null without any check, because the FId setter skips a
            // value equal to the current, initially null, one.
            bdProductPrice.FId = fId;
            bdProductPrice.FPrice = fPrice;
            bdProductPrice.FType = fType;
            bdProductPrice.FCreateTime = fCreateTime;
            return bdProductPrice;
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
                // Only a different key is reported and stored, so reassigning the current key
                // raises no change notification; every other setter in this class reports even
                // when the value is unchanged.
                if (_FId != value)
                {
                    // Changing is reported before the field is overwritten so the tracker can
                    // still read the old value; reporting after the write would lose it.
                    ReportPropertyChanging("FId");
                    // With false as the nullability flag, SetValidValue throws a
                    // ConstraintException for null, matching IsNullable=false in the attribute
                    // above.
                    _FId = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FId");
                }
            }
        }

        private string _FProductId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FProductId
        {
            get
            {
                return _FProductId;
            }
            set
            {
                ReportPropertyChanging("FProductId");
                // Passing true lets null through, so the product id can be cleared.
                _FProductId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FProductId");
            }
        }

        private decimal _FPrice;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal FPrice
        {
            get
            {
                return _FPrice;
            }
            set
            {
                ReportPropertyChanging("FPrice");
                // The decimal overload returns the value as is; no range or scale check happens in
                // this class.
                _FPrice = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FPrice");
            }
        }

        private string _FType;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string FType
        {
            get
            {
                return _FType;
            }
            set
            {
                ReportPropertyChanging("FType");
                // A null type throws here as for FId, so FType has no cleared state.
                _FType = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FType");
            }
        }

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

        /// <summary>
        /// Nullable so an unmodified price can carry no modification time, whereas FCreateTime is a
        /// plain DateTime that holds DateTime.MinValue if never assigned.
        /// </summary>
        private Nullable<global::System.DateTime> _FModifyTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> FModifyTime
        {
            get
            {
                return _FModifyTime;
            }
            set
            {
                ReportPropertyChanging("FModifyTime");
                _FModifyTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FModifyTime");
            }
        }

        private string _FModifierId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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

        /// <summary>
        /// Two separate relationships both lead to BdAccount: BdAccount (_7) is the creator
        /// (FCreatorId) and BdAccount1 (_8) the modifier (FModifierId).
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDPRODUC_REFERENCE_BDACCOUN_7", "BdAccount")]
        public BdAccount BdAccount
        {
            get
            {
                // Assigning null through Value removes the relationship, unlike the
                // BdAccountReference setter below, which ignores null.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_BDPRODUC_REFERENCE_BDACCOUN_7", "BdAccount").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_BDPRODUC_REFERENCE_BDACCOUN_7", "BdAccount").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BdAccount> BdAccountReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_BDPRODUC_REFERENCE_BDACCOUN_7", "BdAccount");
            }
            set
            {
                // A null assignment is skipped, leaving the existing reference in place; only a
                // non-null reference is installed through InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BdAccount>("LanleRelModel.FK_BDPRODUC_REFERENCE_BDACCOUN_7", "BdAccount", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDPRODUC_REFERENCE_BDACCOUN_8", "BdAccount")]
        public BdAccount BdAccount1
        {
            get
            {
                // Same account type as BdAccount but a different relationship name, so the two
                // links are tracked independently and may point to different accounts.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_BDPRODUC_REFERENCE_BDACCOUN_8", "BdAccount").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_BDPRODUC_REFERENCE_BDACCOUN_8", "BdAccount").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BdAccount> BdAccount1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_BDPRODUC_REFERENCE_BDACCOUN_8", "BdAccount");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BdAccount>("LanleRelModel.FK_BDPRODUC_REFERENCE_BDACCOUN_8", "BdAccount", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDPRODPRICE_FTYPE_REF_BDCATE", "BdCategory")]
        public BdCategory BdCategory
        {
            get
            {
                // The relationship manager selects purely by relationship name and role, so
                // swapping this string with one of the other three would read or overwrite the
                // wrong link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdCategory>("LanleRelModel.FK_BDPRODPRICE_FTYPE_REF_BDCATE", "BdCategory").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdCategory>("LanleRelModel.FK_BDPRODPRICE_FTYPE_REF_BDCATE", "BdCategory").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BdCategory> BdCategoryReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdCategory>("LanleRelModel.FK_BDPRODPRICE_FTYPE_REF_BDCATE", "BdCategory");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BdCategory>("LanleRelModel.FK_BDPRODPRICE_FTYPE_REF_BDCATE", "BdCategory", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDPRODUC_REFERENCE_BDPRODUC", "BdProduct")]
        public BdProduct BdProduct
        {
            get
            {
                // Both getter and setter fetch the EntityReference from the relationship manager
                // on each call; this class keeps no field for related entities.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdProduct>("LanleRelModel.FK_BDPRODUC_REFERENCE_BDPRODUC", "BdProduct").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdProduct>("LanleRelModel.FK_BDPRODUC_REFERENCE_BDPRODUC", "BdProduct").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BdProduct> BdProductReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdProduct>("LanleRelModel.FK_BDPRODUC_REFERENCE_BDPRODUC", "BdProduct");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BdProduct>("LanleRelModel.FK_BDPRODUC_REFERENCE_BDPRODUC", "BdProduct", value);
                }
            }
        }
    }
}
