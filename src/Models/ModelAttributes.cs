using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Core.Metadata.Edm;

// EF attribute mapping: the entity classes in this folder carry EdmEntityType, EdmScalarProperty and
// EdmRelationshipNavigationProperty attributes. The assembly must carry EdmSchema and one EdmRelationship
// per relationship those navigation properties name. Each relationship is a foreign-key association
// (isForeignKey = true), with role 1 the principal (the 1 or 0..1 end) and role 2 the dependent (the * end).
// These must agree with the CSDL in LanleRelModel.csdl (names, roles, multiplicities).
// The dependent FK column of each relationship is given in the comment after it.

[assembly: EdmSchemaAttribute()]

// BdAccount.FCreatorId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_BDACCOUN_REFERENCE_BDACCOUN", "BdAccount", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdAccount), "BdAccount1", RelationshipMultiplicity.Many, typeof(LanleRel.Models.BdAccount), true)]
// BdAccount.FStatusId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_BDACCOUN_REFERENCE_BDCATEGO_STATUS", "BdCategory", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdCategory), "BdAccount", RelationshipMultiplicity.Many, typeof(LanleRel.Models.BdAccount), true)]
// BdAccount.FEmployeeId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_BDACCOUN_REFERENCE_BDEMPLOY", "BdEmployee", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdEmployee), "BdAccount", RelationshipMultiplicity.Many, typeof(LanleRel.Models.BdAccount), true)]
// BdAccount.FOrgunitId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_BDACCOUN_REFERENCE_BDORGUNI", "BdOrgunit", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdOrgunit), "BdAccount", RelationshipMultiplicity.Many, typeof(LanleRel.Models.BdAccount), true)]
// BdAccount.FRoleId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_BDACCOUN_REFERENCE_BDROLE", "BdRole", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdRole), "BdAccount", RelationshipMultiplicity.Many, typeof(LanleRel.Models.BdAccount), true)]
// BdCategory.FCreatorId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_BDCATEGO_REFERENCE_BDACCOUN_8", "BdAccount", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdAccount), "BdCategory", RelationshipMultiplicity.Many, typeof(LanleRel.Models.BdCategory), true)]
// BdCategory.FModifierId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_BDCATEGO_REFERENCE_BDACCOUN_9", "BdAccount", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdAccount), "BdCategory", RelationshipMultiplicity.Many, typeof(LanleRel.Models.BdCategory), true)]
// BdEmployee.FCreatorId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_BDEMPLOY_REFERENCE_BDACCOUN_3", "BdAccount", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdAccount), "BdEmployee", RelationshipMultiplicity.Many, typeof(LanleRel.Models.BdEmployee), true)]
// BdEmployee.FModifierId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_BDEMPLOY_REFERENCE_BDACCOUN_4", "BdAccount", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdAccount), "BdEmployee", RelationshipMultiplicity.Many, typeof(LanleRel.Models.BdEmployee), true)]
// BdMessage.FSenderId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_BDMESSAG_REFERENCE_BDACCOUN_1", "BdAccount", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdAccount), "BdMessage", RelationshipMultiplicity.Many, typeof(LanleRel.Models.BdMessage), true)]
// BdMessage.FReceiverId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_BDMESSAG_REFERENCE_BDACCOUN_2", "BdAccount", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdAccount), "BdMessage", RelationshipMultiplicity.Many, typeof(LanleRel.Models.BdMessage), true)]
// BdOrgunit.FCreatorId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_BDORGUNI_REFERENCE_BDACCOUN", "BdAccount", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdAccount), "BdOrgunit", RelationshipMultiplicity.Many, typeof(LanleRel.Models.BdOrgunit), true)]
// BdProduct.FCreatorId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_BDPRODUC_REFERENCE_BDACCOUN_5", "BdAccount", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdAccount), "BdProduct", RelationshipMultiplicity.Many, typeof(LanleRel.Models.BdProduct), true)]
// BdProduct.FModifierId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_BDPRODUC_REFERENCE_BDACCOUN_6", "BdAccount", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdAccount), "BdProduct", RelationshipMultiplicity.Many, typeof(LanleRel.Models.BdProduct), true)]
// BdProductPrice.FCreatorId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_BDPRODUC_REFERENCE_BDACCOUN_7", "BdAccount", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdAccount), "BdProductPrice", RelationshipMultiplicity.Many, typeof(LanleRel.Models.BdProductPrice), true)]
// BdProductPrice.FModifierId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_BDPRODUC_REFERENCE_BDACCOUN_8", "BdAccount", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdAccount), "BdProductPrice", RelationshipMultiplicity.Many, typeof(LanleRel.Models.BdProductPrice), true)]
// BdRoleMenu.FCreatorId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_BDROLEME_REFERENCE_BDACCOUN", "BdAccount", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdAccount), "BdRoleMenu", RelationshipMultiplicity.Many, typeof(LanleRel.Models.BdRoleMenu), true)]
// InvReceiveOrder.FApproverId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_INVRECEI_REFERENCE_BDACCOUN_16", "BdAccount", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdAccount), "InvReceiveOrder", RelationshipMultiplicity.Many, typeof(LanleRel.Models.InvReceiveOrder), true)]
// InvReceiveOrder.FCreatorId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_INVRECEI_REFERENCE_BDACCOUN_17", "BdAccount", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdAccount), "InvReceiveOrder", RelationshipMultiplicity.Many, typeof(LanleRel.Models.InvReceiveOrder), true)]
// InvReceiveOrder.FModifierId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_INVRECEI_REFERENCE_BDACCOUN_18", "BdAccount", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdAccount), "InvReceiveOrder", RelationshipMultiplicity.Many, typeof(LanleRel.Models.InvReceiveOrder), true)]
// InvSendOrder.FApproverId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_INVSENDO_REFERENCE_BDACCOUN_10", "BdAccount", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdAccount), "InvSendOrder", RelationshipMultiplicity.Many, typeof(LanleRel.Models.InvSendOrder), true)]
// InvSendOrder.FCreatorId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_INVSENDO_REFERENCE_BDACCOUN_11", "BdAccount", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdAccount), "InvSendOrder", RelationshipMultiplicity.Many, typeof(LanleRel.Models.InvSendOrder), true)]
// InvSendOrder.FModifierId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_INVSENDO_REFERENCE_BDACCOUN_12", "BdAccount", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdAccount), "InvSendOrder", RelationshipMultiplicity.Many, typeof(LanleRel.Models.InvSendOrder), true)]
// InvShortageOrder.FApproverId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_INVSHORT_REFERENCE_BDACCOUN_13", "BdAccount", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdAccount), "InvShortageOrder", RelationshipMultiplicity.Many, typeof(LanleRel.Models.InvShortageOrder), true)]
// InvShortageOrder.FCreatorId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_INVSHORT_REFERENCE_BDACCOUN_14", "BdAccount", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdAccount), "InvShortageOrder", RelationshipMultiplicity.Many, typeof(LanleRel.Models.InvShortageOrder), true)]
// InvShortageOrder.FModifierId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_INVSHORT_REFERENCE_BDACCOUN_15", "BdAccount", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdAccount), "InvShortageOrder", RelationshipMultiplicity.Many, typeof(LanleRel.Models.InvShortageOrder), true)]
// BdEmployee.FOrgunitId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_BDEMPLOY_REFERENCE_BDORGUNI", "BdOrgunit", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdOrgunit), "BdEmployee", RelationshipMultiplicity.Many, typeof(LanleRel.Models.BdEmployee), true)]
// BdMenu.FParentMenuId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_BDMENU_REFERENCE_BDMENU", "BdMenu", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdMenu), "BdMenu1", RelationshipMultiplicity.Many, typeof(LanleRel.Models.BdMenu), true)]
// BdMenu.FOrgunitId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_BDMENU_REFERENCE_BDORGUNI", "BdOrgunit", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdOrgunit), "BdMenu", RelationshipMultiplicity.Many, typeof(LanleRel.Models.BdMenu), true)]
// BdRoleMenu.FMenuId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_BDROLEME_REFERENCE_BDMENU", "BdMenu", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdMenu), "BdRoleMenu", RelationshipMultiplicity.Many, typeof(LanleRel.Models.BdRoleMenu), true)]
// BdCategory.FOrgunitId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_BDCATEGO_REFERENCE_BDORGUNI", "BdOrgunit", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdOrgunit), "BdCategory", RelationshipMultiplicity.Many, typeof(LanleRel.Models.BdCategory), true)]
// BdOrgunit.FParentOrgunitId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_BDORGUNI_REFERENCE_BDORGUNI", "BdOrgunit", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdOrgunit), "BdOrgunit1", RelationshipMultiplicity.Many, typeof(LanleRel.Models.BdOrgunit), true)]
// BdProduct.FOrgunitId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_BDPRODUC_REFERENCE_BDORGUNI", "BdOrgunit", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdOrgunit), "BdProduct", RelationshipMultiplicity.Many, typeof(LanleRel.Models.BdProduct), true)]
// BdRole.FOrgunitId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_BDROLE_REFERENCE_BDORGUNI", "BdOrgunit", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdOrgunit), "BdRole", RelationshipMultiplicity.Many, typeof(LanleRel.Models.BdRole), true)]
// InvReceiveOrder.FOrgunitId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_INVRECEI_REFERENCE_BDORGUNI", "BdOrgunit", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdOrgunit), "InvReceiveOrder", RelationshipMultiplicity.Many, typeof(LanleRel.Models.InvReceiveOrder), true)]
// InvSendOrder.FOrgunitId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_INVSENDO_REFERENCE_BDORGUNI", "BdOrgunit", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdOrgunit), "InvSendOrder", RelationshipMultiplicity.Many, typeof(LanleRel.Models.InvSendOrder), true)]
// InvShortageOrder.FOrgunitId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_INVSHORT_REFERENCE_BDORGUNI", "BdOrgunit", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdOrgunit), "InvShortageOrder", RelationshipMultiplicity.Many, typeof(LanleRel.Models.InvShortageOrder), true)]
// BdProduct.FModelId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_BDPRO_FMODEL_REF_BDCATE", "BdCategory", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdCategory), "BdProduct", RelationshipMultiplicity.Many, typeof(LanleRel.Models.BdProduct), true)]
// BdProduct.FStatusId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_BDPROD_FSTATUS_REF_BDCATE", "BdCategory", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdCategory), "BdProduct", RelationshipMultiplicity.Many, typeof(LanleRel.Models.BdProduct), true)]
// BdProduct.FUnitId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_BDPROD_FUNIT_REF_BDCATE", "BdCategory", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdCategory), "BdProduct", RelationshipMultiplicity.Many, typeof(LanleRel.Models.BdProduct), true)]
// BdProductPrice.FProductId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_BDPRODUC_REFERENCE_BDPRODUC", "BdProduct", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdProduct), "BdProductPrice", RelationshipMultiplicity.Many, typeof(LanleRel.Models.BdProductPrice), true)]
// InvReceiveOrderDetail.FProductId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_INVRECEI_REFERENCE_BDPRODUC", "BdProduct", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdProduct), "InvReceiveOrderDetail", RelationshipMultiplicity.Many, typeof(LanleRel.Models.InvReceiveOrderDetail), true)]
// InvSendOrderDetail.FProductId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_INVSENDO_REFERENCE_BDPRODUC", "BdProduct", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdProduct), "InvSendOrderDetail", RelationshipMultiplicity.Many, typeof(LanleRel.Models.InvSendOrderDetail), true)]
// InvShortageOrderDetail.FProductId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_INVSHORT_REFERENCE_BDPRODUC", "BdProduct", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdProduct), "InvShortageOrderDetail", RelationshipMultiplicity.Many, typeof(LanleRel.Models.InvShortageOrderDetail), true)]
// BdProductPrice.FType
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_BDPRODPRICE_FTYPE_REF_BDCATE", "BdCategory", RelationshipMultiplicity.One, typeof(LanleRel.Models.BdCategory), "BdProductPrice", RelationshipMultiplicity.Many, typeof(LanleRel.Models.BdProductPrice), true)]
// BdRoleMenu.FRoleId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_BDROLEME_REFERENCE_BDROLE", "BdRole", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdRole), "BdRoleMenu", RelationshipMultiplicity.Many, typeof(LanleRel.Models.BdRoleMenu), true)]
// InvSendOrder.FStatusId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_SendOrder_BdCategory_FStatusId", "BdCategory", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdCategory), "InvSendOrder", RelationshipMultiplicity.Many, typeof(LanleRel.Models.InvSendOrder), true)]
// InvSendOrder.FCustomerId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_INVSENDO_REFERENCE_BDCUSTOM", "BdCustomer", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdCustomer), "InvSendOrder", RelationshipMultiplicity.Many, typeof(LanleRel.Models.InvSendOrder), true)]
// InvSendOrderDetail.FParentId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_INVSENDO_REFERENCE_INVSENDO", "InvSendOrder", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.InvSendOrder), "InvSendOrderDetail", RelationshipMultiplicity.Many, typeof(LanleRel.Models.InvSendOrderDetail), true)]
// InvShortageOrder.FSendOrderID
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_INVSHORT_REFERENCE_INVSEND_FID", "InvSendOrder", RelationshipMultiplicity.One, typeof(LanleRel.Models.InvSendOrder), "InvShortageOrder", RelationshipMultiplicity.Many, typeof(LanleRel.Models.InvShortageOrder), true)]
// InvShortageOrder.FStatus
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_INVSHORT_REFERENCE_CATERORY_FSTATUS", "BdCategory", RelationshipMultiplicity.One, typeof(LanleRel.Models.BdCategory), "InvShortageOrder", RelationshipMultiplicity.Many, typeof(LanleRel.Models.InvShortageOrder), true)]
// InvShortageOrder.FCustomerId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_INVSHORT_REFERENCE_CUSTOMER_FID", "BdCustomer", RelationshipMultiplicity.One, typeof(LanleRel.Models.BdCustomer), "InvShortageOrder", RelationshipMultiplicity.Many, typeof(LanleRel.Models.InvShortageOrder), true)]
// InvShortageOrderDetail.FParentId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_INVSHORT_REFERENCE_INVSHORT", "InvShortageOrder", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.InvShortageOrder), "InvShortageOrderDetail", RelationshipMultiplicity.Many, typeof(LanleRel.Models.InvShortageOrderDetail), true)]
// InvReceiveOrder.FStatusId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_INVRECEI_REFERENCE_BDCATEGO_STATUS", "BdCategory", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.BdCategory), "InvReceiveOrder", RelationshipMultiplicity.Many, typeof(LanleRel.Models.InvReceiveOrder), true)]
// InvReceiveOrderDetail.FParentId
[assembly: EdmRelationshipAttribute("LanleRelModel", "FK_INVRECEI_REFERENCE_INVRECEI", "InvReceiveOrder", RelationshipMultiplicity.ZeroOrOne, typeof(LanleRel.Models.InvReceiveOrder), "InvReceiveOrderDetail", RelationshipMultiplicity.Many, typeof(LanleRel.Models.InvReceiveOrderDetail), true)]
