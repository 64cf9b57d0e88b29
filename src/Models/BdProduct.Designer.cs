namespace LanleRel.Models
{
    #region 实体
    
    /// <summary>
    /// 产品
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LanleRelModel", Name="BdProduct")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class BdProduct : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// 创建新的 BdProduct 对象。
        /// </summary>
        /// <param name="fId">FId 属性的初始值。</param>
        /// <param name="fName">FName 属性的初始值。</param>
        /// <param name="fNumber">FNumber 属性的初始值。</param>
        /// <param name="fCreateTime">FCreateTime 属性的初始值。</param>
        public static BdProduct CreateBdProduct(global::System.String fId, global::System.String fName, global::System.String fNumber, global::System.DateTime fCreateTime)
        {
            BdProduct bdProduct = new BdProduct();
            bdProduct.FId = fId;
            bdProduct.FName = fName;
            bdProduct.FNumber = fNumber;
            bdProduct.FCreateTime = fCreateTime;
            return bdProduct;
        }
        #region 基元属性
        
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FId
        {
            get
            {
                return this._FId;
            }
            set
            {
                if (this._FId != value)
                {
                    this.ReportPropertyChanging("FId");
                    this._FId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("FId");
                }
            }
        }
        private global::System.String _FId;
        
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FName
        {
            get
            {
                return this._FName;
            }
            set
            {
                this.ReportPropertyChanging("FName");
                this._FName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("FName");
            }
        }
        private global::System.String _FName;
        
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FNumber
        {
            get
            {
                return this._FNumber;
            }
            set
            {
                this.ReportPropertyChanging("FNumber");
                this._FNumber = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("FNumber");
            }
        }
        private global::System.String _FNumber;
        
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FUnitId
        {
            get
            {
                return this._FUnitId;
            }
            set
            {
                this.ReportPropertyChanging("FUnitId");
                this._FUnitId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FUnitId");
            }
        }
        private global::System.String _FUnitId;
        
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime FCreateTime
        {
            get
            {
                return this._FCreateTime;
            }
            set
            {
                this.ReportPropertyChanging("FCreateTime");
                this._FCreateTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FCreateTime");
            }
        }
        private global::System.DateTime _FCreateTime;
        
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FCreatorId
        {
            get
            {
                return this._FCreatorId;
            }
            set
            {
                this.ReportPropertyChanging("FCreatorId");
                this._FCreatorId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FCreatorId");
            }
        }
        private global::System.String _FCreatorId;
        
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> FModifyTime
        {
            get
            {
                return this._FModifyTime;
            }
            set
            {
                this.ReportPropertyChanging("FModifyTime");
                this._FModifyTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FModifyTime");
            }
        }
        private global::System.Nullable<global::System.DateTime> _FModifyTime;
        
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FModifierId
        {
            get
            {
                return this._FModifierId;
            }
            set
            {
                this.ReportPropertyChanging("FModifierId");
                this._FModifierId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FModifierId");
            }
        }
        private global::System.String _FModifierId;
        
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FModelId
        {
            get
            {
                return this._FModelId;
            }
            set
            {
                this.ReportPropertyChanging("FModelId");
                this._FModelId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FModelId");
            }
        }
        private global::System.String _FModelId;
        
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> FQty
        {
            get
            {
                return this._FQty;
            }
            set
            {
                this.ReportPropertyChanging("FQty");
                this._FQty = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FQty");
            }
        }
        private global::System.Nullable<global::System.Int64> _FQty;
        
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FRemark
        {
            get
            {
                return this._FRemark;
            }
            set
            {
                this.ReportPropertyChanging("FRemark");
                this._FRemark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FRemark");
            }
        }
        private global::System.String _FRemark;
        
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FStatusId
        {
            get
            {
                return this._FStatusId;
            }
            set
            {
                this.ReportPropertyChanging("FStatusId");
                this._FStatusId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FStatusId");
            }
        }
        private global::System.String _FStatusId;
        
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FOrgunitId
        {
            get
            {
                return this._FOrgunitId;
            }
            set
            {
                this.ReportPropertyChanging("FOrgunitId");
                this._FOrgunitId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FOrgunitId");
            }
        }
        private global::System.String _FOrgunitId;
        
        #endregion
        #region 导航属性
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDPRODUC_REFERENCE_BDACCOUN_5", "BdAccount")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public BdAccount BdAccount
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_BDPRODUC_REFERENCE_BDACCOUN_5", "BdAccount").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_BDPRODUC_REFERENCE_BDACCOUN_5", "BdAccount").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<BdAccount> BdAccountReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_BDPRODUC_REFERENCE_BDACCOUN_5", "BdAccount");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BdAccount>("LanleRelModel.FK_BDPRODUC_REFERENCE_BDACCOUN_5", "BdAccount", value);
                }
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDPRODUC_REFERENCE_BDACCOUN_6", "BdAccount")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public BdAccount BdAccount1
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_BDPRODUC_REFERENCE_BDACCOUN_6", "BdAccount").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_BDPRODUC_REFERENCE_BDACCOUN_6", "BdAccount").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<BdAccount> BdAccount1Reference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_BDPRODUC_REFERENCE_BDACCOUN_6", "BdAccount");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BdAccount>("LanleRelModel.FK_BDPRODUC_REFERENCE_BDACCOUN_6", "BdAccount", value);
                }
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDPRO_FMODEL_REF_BDCATE", "BdCategory")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public BdCategory BdCategory
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdCategory>("LanleRelModel.FK_BDPRO_FMODEL_REF_BDCATE", "BdCategory").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdCategory>("LanleRelModel.FK_BDPRO_FMODEL_REF_BDCATE", "BdCategory").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<BdCategory> BdCategoryReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdCategory>("LanleRelModel.FK_BDPRO_FMODEL_REF_BDCATE", "BdCategory");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BdCategory>("LanleRelModel.FK_BDPRO_FMODEL_REF_BDCATE", "BdCategory", value);
                }
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDPROD_FSTATUS_REF_BDCATE", "BdCategory")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public BdCategory BdCategory1
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdCategory>("LanleRelModel.FK_BDPROD_FSTATUS_REF_BDCATE", "BdCategory").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdCategory>("LanleRelModel.FK_BDPROD_FSTATUS_REF_BDCATE", "BdCategory").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<BdCategory> BdCategory1Reference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdCategory>("LanleRelModel.FK_BDPROD_FSTATUS_REF_BDCATE", "BdCategory");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BdCategory>("LanleRelModel.FK_BDPROD_FSTATUS_REF_BDCATE", "BdCategory", value);
                }
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDPROD_FUNIT_REF_BDCATE", "BdCategory")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public BdCategory BdCategory2
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdCategory>("LanleRelModel.FK_BDPROD_FUNIT_REF_BDCATE", "BdCategory").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdCategory>("LanleRelModel.FK_BDPROD_FUNIT_REF_BDCATE", "BdCategory").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<BdCategory> BdCategory2Reference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdCategory>("LanleRelModel.FK_BDPROD_FUNIT_REF_BDCATE", "BdCategory");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BdCategory>("LanleRelModel.FK_BDPROD_FUNIT_REF_BDCATE", "BdCategory", value);
                }
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDPRODUC_REFERENCE_BDORGUNI", "BdOrgunit")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public BdOrgunit BdOrgunit
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdOrgunit>("LanleRelModel.FK_BDPRODUC_REFERENCE_BDORGUNI", "BdOrgunit").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdOrgunit>("LanleRelModel.FK_BDPRODUC_REFERENCE_BDORGUNI", "BdOrgunit").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<BdOrgunit> BdOrgunitReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdOrgunit>("LanleRelModel.FK_BDPRODUC_REFERENCE_BDORGUNI", "BdOrgunit");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BdOrgunit>("LanleRelModel.FK_BDPRODUC_REFERENCE_BDORGUNI", "BdOrgunit", value);
                }
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_BDPRODUC_REFERENCE_BDPRODUC", "BdProductPrice")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<BdProductPrice> BdProductPrice
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BdProductPrice>("LanleRelModel.FK_BDPRODUC_REFERENCE_BDPRODUC", "BdProductPrice");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BdProductPrice>("LanleRelModel.FK_BDPRODUC_REFERENCE_BDPRODUC", "BdProductPrice", value);
                }
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_INVRECEI_REFERENCE_BDPRODUC", "InvReceiveOrderDetail")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<InvReceiveOrderDetail> InvReceiveOrderDetail
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<InvReceiveOrderDetail>("LanleRelModel.FK_INVRECEI_REFERENCE_BDPRODUC", "InvReceiveOrderDetail");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<InvReceiveOrderDetail>("LanleRelModel.FK_INVRECEI_REFERENCE_BDPRODUC", "InvReceiveOrderDetail", value);
                }
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_INVSENDO_REFERENCE_BDPRODUC", "InvSendOrderDetail")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<InvSendOrderDetail> InvSendOrderDetail
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<InvSendOrderDetail>("LanleRelModel.FK_INVSENDO_REFERENCE_BDPRODUC", "InvSendOrderDetail");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<InvSendOrderDetail>("LanleRelModel.FK_INVSENDO_REFERENCE_BDPRODUC", "InvSendOrderDetail", value);
                }
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_INVSHORT_REFERENCE_BDPRODUC", "InvShortageOrderDetail")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<InvShortageOrderDetail> InvShortageOrderDetail
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<InvShortageOrderDetail>("LanleRelModel.FK_INVSHORT_REFERENCE_BDPRODUC", "InvShortageOrderDetail");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<InvShortageOrderDetail>("LanleRelModel.FK_INVSHORT_REFERENCE_BDPRODUC", "InvShortageOrderDetail", value);
                }
            }
        }
        
        #endregion
    }
    
    #endregion
    
}
