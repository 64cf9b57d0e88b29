#pragma warning disable 1591

using System;

namespace LanleRel.Models
{
	#region Entities

	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LanleRelModel", Name="InvSendOrder")]
	[global::System.Serializable()]
	public partial class InvSendOrder : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
	{
		#region Factory Method
	
		/// <summary>
		/// Create a new InvSendOrder object.
		/// </summary>
		/// <param name="fId">Initial value of the FId property.</param>
		/// <param name="fNumber">Initial value of the FNumber property.</param>
		/// <param name="fName">Initial value of the FName property.</param>
		/// <param name="fBillDate">Initial value of the FBillDate property.</param>
		/// <param name="fCreateTime">Initial value of the FCreateTime property.</param>
		public static InvSendOrder CreateInvSendOrder(global::System.String fId, global::System.String fNumber, global::System.String fName, global::System.DateTime fBillDate, global::System.DateTime fCreateTime)
		{
			InvSendOrder invSendOrder = new InvSendOrder();
			invSendOrder.FId = fId;
			invSendOrder.FNumber = fNumber;
			invSendOrder.FName = fName;
			invSendOrder.FBillDate = fBillDate;
			invSendOrder.FCreateTime = fCreateTime;
			return invSendOrder;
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
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMember()]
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
				_FNumber = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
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
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMember()]
		public global::System.String FName
		{
			get
			{
				return _FName;
			}
			set
			{
				OnFNameChanging(value);
				ReportPropertyChanging("FName");
				_FName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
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
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMember()]
		public global::System.String FCustomerId
		{
			get
			{
				return _FCustomerId;
			}
			set
			{
				OnFCustomerIdChanging(value);
				ReportPropertyChanging("FCustomerId");
				_FCustomerId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("FCustomerId");
				OnFCustomerIdChanged();
			}
		}
		private global::System.String _FCustomerId;
		partial void OnFCustomerIdChanging(global::System.String value);
		partial void OnFCustomerIdChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMember()]
		public global::System.DateTime FBillDate
		{
			get
			{
				return _FBillDate;
			}
			set
			{
				OnFBillDateChanging(value);
				ReportPropertyChanging("FBillDate");
				_FBillDate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("FBillDate");
				OnFBillDateChanged();
			}
		}
		private global::System.DateTime _FBillDate;
		partial void OnFBillDateChanging(global::System.DateTime value);
		partial void OnFBillDateChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMember()]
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
				_FCreateTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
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
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMember()]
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
				_FCreatorId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("FCreatorId");
				OnFCreatorIdChanged();
			}
		}
		private global::System.String _FCreatorId;
		partial void OnFCreatorIdChanging(global::System.String value);
		partial void OnFCreatorIdChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMember()]
		public Nullable<global::System.DateTime> FModifyTime
		{
			get
			{
				return _FModifyTime;
			}
			set
			{
				OnFModifyTimeChanging(value);
				ReportPropertyChanging("FModifyTime");
				_FModifyTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("FModifyTime");
				OnFModifyTimeChanged();
			}
		}
		private Nullable<global::System.DateTime> _FModifyTime;
		partial void OnFModifyTimeChanging(Nullable<global::System.DateTime> value);
		partial void OnFModifyTimeChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMember()]
		public global::System.String FModifierId
		{
			get
			{
				return _FModifierId;
			}
			set
			{
				OnFModifierIdChanging(value);
				ReportPropertyChanging("FModifierId");
				_FModifierId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("FModifierId");
				OnFModifierIdChanged();
			}
		}
		private global::System.String _FModifierId;
		partial void OnFModifierIdChanging(global::System.String value);
		partial void OnFModifierIdChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMember()]
		public Nullable<global::System.DateTime> FApproveTime
		{
			get
			{
				return _FApproveTime;
			}
			set
			{
				OnFApproveTimeChanging(value);
				ReportPropertyChanging("FApproveTime");
				_FApproveTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("FApproveTime");
				OnFApproveTimeChanged();
			}
		}
		private Nullable<global::System.DateTime> _FApproveTime;
		partial void OnFApproveTimeChanging(Nullable<global::System.DateTime> value);
		partial void OnFApproveTimeChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMember()]
		public global::System.String FApproverId
		{
			get
			{
				return _FApproverId;
			}
			set
			{
				OnFApproverIdChanging(value);
				ReportPropertyChanging("FApproverId");
				_FApproverId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("FApproverId");
				OnFApproverIdChanged();
			}
		}
		private global::System.String _FApproverId;
		partial void OnFApproverIdChanging(global::System.String value);
		partial void OnFApproverIdChanged();
	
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
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMember()]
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
				_FStatusId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("FStatusId");
				OnFStatusIdChanged();
			}
		}
		private global::System.String _FStatusId;
		partial void OnFStatusIdChanging(global::System.String value);
		partial void OnFStatusIdChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMember()]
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
				_FOrgunitId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("FOrgunitId");
				OnFOrgunitIdChanged();
			}
		}
		private global::System.String _FOrgunitId;
		partial void OnFOrgunitIdChanging(global::System.String value);
		partial void OnFOrgunitIdChanged();

		#endregion

		#region Navigation Properties
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_INVSENDO_REFERENCE_BDACCOUN_10", "BdAccount")]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		public BdAccount BdAccount
		{
			get
			{
				return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_INVSENDO_REFERENCE_BDACCOUN_10", "BdAccount").Value;
			}
			set
			{
				((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_INVSENDO_REFERENCE_BDACCOUN_10", "BdAccount").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<BdAccount> BdAccountReference
		{
			get
			{
				return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_INVSENDO_REFERENCE_BDACCOUN_10", "BdAccount");
			}
			set
			{
				if ((value != null))
				{
					((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BdAccount>("LanleRelModel.FK_INVSENDO_REFERENCE_BDACCOUN_10", "BdAccount", value);
				}
			}
		}
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_INVSENDO_REFERENCE_BDACCOUN_11", "BdAccount")]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		public BdAccount BdAccount1
		{
			get
			{
				return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_INVSENDO_REFERENCE_BDACCOUN_11", "BdAccount").Value;
			}
			set
			{
				((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_INVSENDO_REFERENCE_BDACCOUN_11", "BdAccount").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<BdAccount> BdAccount1Reference
		{
			get
			{
				return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_INVSENDO_REFERENCE_BDACCOUN_11", "BdAccount");
			}
			set
			{
				if ((value != null))
				{
					((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BdAccount>("LanleRelModel.FK_INVSENDO_REFERENCE_BDACCOUN_11", "BdAccount", value);
				}
			}
		}
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_INVSENDO_REFERENCE_BDACCOUN_12", "BdAccount")]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		public BdAccount BdAccount2
		{
			get
			{
				return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_INVSENDO_REFERENCE_BDACCOUN_12", "BdAccount").Value;
			}
			set
			{
				((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_INVSENDO_REFERENCE_BDACCOUN_12", "BdAccount").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<BdAccount> BdAccount2Reference
		{
			get
			{
				return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdAccount>("LanleRelModel.FK_INVSENDO_REFERENCE_BDACCOUN_12", "BdAccount");
			}
			set
			{
				if ((value != null))
				{
					((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BdAccount>("LanleRelModel.FK_INVSENDO_REFERENCE_BDACCOUN_12", "BdAccount", value);
				}
			}
		}
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_SendOrder_BdCategory_FStatusId", "BdCategory")]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		public BdCategory BdCategory
		{
			get
			{
				return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdCategory>("LanleRelModel.FK_SendOrder_BdCategory_FStatusId", "BdCategory").Value;
			}
			set
			{
				((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdCategory>("LanleRelModel.FK_SendOrder_BdCategory_FStatusId", "BdCategory").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<BdCategory> BdCategoryReference
		{
			get
			{
				return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdCategory>("LanleRelModel.FK_SendOrder_BdCategory_FStatusId", "BdCategory");
			}
			set
			{
				if ((value != null))
				{
					((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BdCategory>("LanleRelModel.FK_SendOrder_BdCategory_FStatusId", "BdCategory", value);
				}
			}
		}
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_INVSENDO_REFERENCE_BDCUSTOM", "BdCustomer")]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		public BdCustomer BdCustomer
		{
			get
			{
				return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdCustomer>("LanleRelModel.FK_INVSENDO_REFERENCE_BDCUSTOM", "BdCustomer").Value;
			}
			set
			{
				((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdCustomer>("LanleRelModel.FK_INVSENDO_REFERENCE_BDCUSTOM", "BdCustomer").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<BdCustomer> BdCustomerReference
		{
			get
			{
				return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdCustomer>("LanleRelModel.FK_INVSENDO_REFERENCE_BDCUSTOM", "BdCustomer");
			}
			set
			{
				if ((value != null))
				{
					((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BdCustomer>("LanleRelModel.FK_INVSENDO_REFERENCE_BDCUSTOM", "BdCustomer", value);
				}
			}
		}
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_INVSENDO_REFERENCE_BDORGUNI", "BdOrgunit")]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		public BdOrgunit BdOrgunit
		{
			get
			{
				return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdOrgunit>("LanleRelModel.FK_INVSENDO_REFERENCE_BDORGUNI", "BdOrgunit").Value;
			}
			set
			{
				((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdOrgunit>("LanleRelModel.FK_INVSENDO_REFERENCE_BDORGUNI", "BdOrgunit").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<BdOrgunit> BdOrgunitReference
		{
			get
			{
				return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BdOrgunit>("LanleRelModel.FK_INVSENDO_REFERENCE_BDORGUNI", "BdOrgunit");
			}
			set
			{
				if ((value != null))
				{
					((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BdOrgunit>("LanleRelModel.FK_INVSENDO_REFERENCE_BDORGUNI", "BdOrgunit", value);
				}
			}
		}
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_INVSENDO_REFERENCE_INVSENDO", "InvSendOrderDetail")]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<InvSendOrderDetail> InvSendOrderDetail
		{
			get
			{
				return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<InvSendOrderDetail>("LanleRelModel.FK_INVSENDO_REFERENCE_INVSENDO", "InvSendOrderDetail");
			}
			set
			{
				if ((value != null))
				{
					((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<InvSendOrderDetail>("LanleRelModel.FK_INVSENDO_REFERENCE_INVSENDO", "InvSendOrderDetail", value);
				}
			}
		}
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanleRelModel", "FK_INVSHORT_REFERENCE_INVSEND_FID", "InvShortageOrder")]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<InvShortageOrder> InvShortageOrder
		{
			get
			{
				return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<InvShortageOrder>("LanleRelModel.FK_INVSHORT_REFERENCE_INVSEND_FID", "InvShortageOrder");
			}
			set
			{
				if ((value != null))
				{
					((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<InvShortageOrder>("LanleRelModel.FK_INVSHORT_REFERENCE_INVSEND_FID", "InvShortageOrder", value);
				}
			}
		}

		#endregion
	}

	#endregion

}
#pragma warning restore 1591
