#pragma warning disable 1591

namespace LanleRel.Models
{
	#region Entities

	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LanleRelModel", Name="InvSendOrderDetail")]
	[global::System.Serializable()]
	public partial class InvSendOrderDetail : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
	{
		#region Factory Method
	
		/// <summary>
		/// Create a new InvSendOrderDetail object.
		/// </summary>
		/// <param name="fId">Initial value of the FId property.</param>
		/// <param name="fQty">Initial value of the FQty property.</param>
		/// <param name="fNumber">Initial value of the FNumber property.</param>
		/// <param name="fPrice">Initial value of the FPrice property.</param>
		/// <param name="fAmount">Initial value of the FAmount property.</param>
		public static InvSendOrderDetail CreateInvSendOrderDetail(global::System.String fId, global::System.Int64 fQty, global::System.Int64 fNumber, global::System.Decimal fPrice, global::System.Decimal fAmount)
		{
			InvSendOrderDetail invSendOrderDetail = new InvSendOrderDetail();
			invSendOrderDetail.FId = fId;
			invSendOrderDetail.FQty = fQty;
			invSendOrderDetail.FNumber = fNumber;
			invSendOrderDetail.FPrice = fPrice;
			invSendOrderDetail.FAmount = fAmount;
			return invSendOrderDetail;
		}

		#endregion
		#region Primitive Properties
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMember()]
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
					_FId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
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
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMember()]
		public global::System.String FParentId
		{
			get
			{
				return _FParentId;
			}
			set
			{
				OnFParentIdChanging(value);
				ReportPropertyChanging("FParentId");
				_FParentId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("FParentId");
				OnFParentIdChanged();
			}
		}
		private global::System.String _FParentId;
		partial void OnFParentIdChanging(global::System.String value);
		partial void OnFParentIdChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMember()]
		public global::System.String FProductId
		{
			get
			{
				return _FProductId;
			}
			set
			{
				OnFProductIdChanging(value);
				ReportPropertyChanging("FProductId");
				_FProductId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("FProductId");
				OnFProductIdChanged();
			}
		}
		private global::System.String _FProductId;
		partial void OnFProductIdChanging(global::System.String value);
		partial void OnFProductIdChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMember()]
		public global::System.Int64 FQty
		{
			get
			{
				return _FQty;
			}
			set
			{
				OnFQtyChanging(value);
				ReportPropertyChanging("FQty");
				_FQty = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("FQty");
				OnFQtyChanged();
			}
		}
		private global::System.Int64 _FQty;
		partial void OnFQtyChanging(global::System.Int64 value);
		partial void OnFQtyChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMember()]
		public global::System.Int64 FNumber
		{
			get
			{
				return _FNumber;
			}
			set
			{
				OnFNumberChanging(value);
				ReportPropertyChanging("FNumber");
				_FNumber = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("FNumber");
				OnFNumberChanged();
			}
		}
		private global::System.Int64 _FNumber;
		partial void OnFNumberChanging(global::System.Int64 value);
		partial void OnFNumberChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMember()]
		public global::System.Decimal FPrice
		{
			get
			{
				return _FPrice;
			}
			set
			{
				OnFPriceChanging(value);
				ReportPropertyChanging("FPrice");
				_FPrice = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("FPrice");
				OnFPriceChanged();
			}
		}
		private global::System.Decimal _FPrice;
		partial void OnFPriceChanging(global::System.Decimal value);
		partial void OnFPriceChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMember()]
		public global::System.Decimal FAmount
		{
			get
			{
				return _FAmount;
			}
			set
			{
				OnFAmountChanging(value);
				ReportPropertyChanging("FAmount");
				_FAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("FAmount");
				OnFAmountChanged();
			}
		}
		private global::System.Decimal _FAmount;
		partial void OnFAmountChanging(global::System.Decimal value);
		partial void OnFAmountChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMember()]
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
				_FRemark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("FRemark");
				OnFRemarkChanged();
			}
		}
		private global::System.String _FRemark;
		partial void OnFRemarkChanging(global::System.String value);
		partial void OnFRemarkChanged();

		#endregion

		#region Navigation Properties
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_INVSENDO_REFERENCE_BDPRODUC", "BdProduct")]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		public BdProduct BdProduct
		{
			get
			{
				return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdProduct>("LanleRelModel.FK_INVSENDO_REFERENCE_BDPRODUC", "BdProduct").Value;
			}
			set
			{
				((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdProduct>("LanleRelModel.FK_INVSENDO_REFERENCE_BDPRODUC", "BdProduct").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<BdProduct> BdProductReference
		{
			get
			{
				return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdProduct>("LanleRelModel.FK_INVSENDO_REFERENCE_BDPRODUC", "BdProduct");
			}
			set
			{
				if ((value != null))
				{
					((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BdProduct>("LanleRelModel.FK_INVSENDO_REFERENCE_BDPRODUC", "BdProduct", value);
				}
			}
		}
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_INVSENDO_REFERENCE_INVSENDO", "InvSendOrder")]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		public InvSendOrder InvSendOrder
		{
			get
			{
				return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<InvSendOrder>("LanleRelModel.FK_INVSENDO_REFERENCE_INVSENDO", "InvSendOrder").Value;
			}
			set
			{
				((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<InvSendOrder>("LanleRelModel.FK_INVSENDO_REFERENCE_INVSENDO", "InvSendOrder").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<InvSendOrder> InvSendOrderReference
		{
			get
			{
				return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<InvSendOrder>("LanleRelModel.FK_INVSENDO_REFERENCE_INVSENDO", "InvSendOrder");
			}
			set
			{
				if ((value != null))
				{
					((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<InvSendOrder>("LanleRelModel.FK_INVSENDO_REFERENCE_INVSENDO", "InvSendOrder", value);
				}
			}
		}

		#endregion
	}

	#endregion

}
#pragma warning restore 1591
