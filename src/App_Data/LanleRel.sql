-- LanleRel schema and seed data for SQLite. Plain CREATE TABLE and INSERT statements only, each
-- ended by a semicolon at the end of a line, and no semicolon inside any literal or comment, so the
-- file can be run with the sqlite3 tool or split into statements on semicolons.
-- Column types are the store types of Models/LanleRelModel.ssdl. Dates are text yyyy-MM-dd HH:mm:ss.

CREATE TABLE BdAccount (
    FId nvarchar(36) NOT NULL,
    FAccount nvarchar(50) NOT NULL,
    FPassword nvarchar(100) NOT NULL,
    FRoleId nvarchar(36),
    FEmployeeId nvarchar(36),
    FCreateTime datetime NOT NULL,
    FCreatorId nvarchar(36),
    FStatusId nvarchar(36),
    FOrgunitId nvarchar(36),
    CONSTRAINT PK_BdAccount PRIMARY KEY (FId),
    CONSTRAINT FK_BDACCOUN_REFERENCE_BDACCOUN FOREIGN KEY (FCreatorId) REFERENCES BdAccount (FId),
    CONSTRAINT FK_BDACCOUN_REFERENCE_BDCATEGO_STATUS FOREIGN KEY (FStatusId) REFERENCES BdCategory (FId),
    CONSTRAINT FK_BDACCOUN_REFERENCE_BDEMPLOY FOREIGN KEY (FEmployeeId) REFERENCES BdEmployee (FId),
    CONSTRAINT FK_BDACCOUN_REFERENCE_BDORGUNI FOREIGN KEY (FOrgunitId) REFERENCES BdOrgunit (FId),
    CONSTRAINT FK_BDACCOUN_REFERENCE_BDROLE FOREIGN KEY (FRoleId) REFERENCES BdRole (FId)
);

CREATE TABLE BdCategory (
    FId nvarchar(36) NOT NULL,
    FName nvarchar(255) NOT NULL,
    FNumber nvarchar(100) NOT NULL,
    FCreateTime datetime NOT NULL,
    FCreatorId nvarchar(36),
    FModifyTime datetime,
    FModifierId nvarchar(36),
    FOrder bigint,
    FType nvarchar(50),
    FRemark nvarchar(500),
    FOrgunitId nvarchar(36),
    FStatus nvarchar(10),
    CONSTRAINT PK_BdCategory PRIMARY KEY (FId),
    CONSTRAINT FK_BDCATEGO_REFERENCE_BDACCOUN_8 FOREIGN KEY (FCreatorId) REFERENCES BdAccount (FId),
    CONSTRAINT FK_BDCATEGO_REFERENCE_BDACCOUN_9 FOREIGN KEY (FModifierId) REFERENCES BdAccount (FId),
    CONSTRAINT FK_BDCATEGO_REFERENCE_BDORGUNI FOREIGN KEY (FOrgunitId) REFERENCES BdOrgunit (FId)
);

CREATE TABLE BdCustomer (
    FId nvarchar(36) NOT NULL,
    FName nvarchar(255) NOT NULL,
    FNumber nvarchar(100) NOT NULL,
    FCreateTime datetime NOT NULL,
    FCreatorId nvarchar(36),
    FModifyTime datetime,
    FModifierId nvarchar(36),
    FOrgunitId nvarchar(36),
    FContactor nvarchar(100),
    FContactPhone nvarchar(50),
    FContactMobile nvarchar(50),
    FContactEmail nvarchar(100),
    FContactAddress nvarchar(255),
    FStatusId nvarchar(36),
    CONSTRAINT PK_BdCustomer PRIMARY KEY (FId)
);

CREATE TABLE BdEmployee (
    FId nvarchar(36) NOT NULL,
    FNameCn nvarchar(255),
    FNameEn nvarchar(255),
    FNumber nvarchar(100) NOT NULL,
    FCreateTime datetime NOT NULL,
    FCreatorId nvarchar(36),
    FModifyTime datetime,
    FModifierId nvarchar(36),
    FOrgunitId nvarchar(36),
    FSex nvarchar(10),
    FPhone nvarchar(50),
    FMobile nvarchar(50),
    FEmail nvarchar(100),
    FAddress nvarchar(255),
    FStatusId nvarchar(36),
    CONSTRAINT PK_BdEmployee PRIMARY KEY (FId),
    CONSTRAINT FK_BDEMPLOY_REFERENCE_BDACCOUN_3 FOREIGN KEY (FCreatorId) REFERENCES BdAccount (FId),
    CONSTRAINT FK_BDEMPLOY_REFERENCE_BDACCOUN_4 FOREIGN KEY (FModifierId) REFERENCES BdAccount (FId),
    CONSTRAINT FK_BDEMPLOY_REFERENCE_BDORGUNI FOREIGN KEY (FOrgunitId) REFERENCES BdOrgunit (FId)
);

CREATE TABLE BdMenu (
    FId nvarchar(36) NOT NULL,
    FName nvarchar(255) NOT NULL,
    FNumber nvarchar(100) NOT NULL,
    FAction nvarchar(255) NOT NULL,
    FLevel int,
    FIsTop int,
    FIsLeaf int,
    FParentMenuId nvarchar(36),
    FParentMenuIdall nvarchar(2000),
    FOrder bigint,
    FOrgunitId nvarchar(36),
    FRemark nvarchar(500),
    CONSTRAINT PK_BdMenu PRIMARY KEY (FId),
    CONSTRAINT FK_BDMENU_REFERENCE_BDMENU FOREIGN KEY (FParentMenuId) REFERENCES BdMenu (FId),
    CONSTRAINT FK_BDMENU_REFERENCE_BDORGUNI FOREIGN KEY (FOrgunitId) REFERENCES BdOrgunit (FId)
);

CREATE TABLE BdMessage (
    FId nvarchar(36) NOT NULL,
    FName nvarchar(255) NOT NULL,
    FNumber nvarchar(100) NOT NULL,
    FTitle nvarchar(255) NOT NULL,
    FMessage nvarchar(4000) NOT NULL,
    FCreateTime datetime NOT NULL,
    FSenderId nvarchar(36),
    FReceiverId nvarchar(36),
    FRemark nvarchar(500),
    FOrder bigint,
    FStatusId nvarchar(36),
    CONSTRAINT PK_BdMessage PRIMARY KEY (FId),
    CONSTRAINT FK_BDMESSAG_REFERENCE_BDACCOUN_1 FOREIGN KEY (FSenderId) REFERENCES BdAccount (FId),
    CONSTRAINT FK_BDMESSAG_REFERENCE_BDACCOUN_2 FOREIGN KEY (FReceiverId) REFERENCES BdAccount (FId)
);

CREATE TABLE BdOrgunit (
    FId nvarchar(36) NOT NULL,
    FName nvarchar(255) NOT NULL,
    FNumber nvarchar(100) NOT NULL,
    FLevel int,
    FIsTop int,
    FIsLeaf int,
    FParentOrgunitId nvarchar(36),
    FParentOrgunitIdall nvarchar(2000),
    FCreateTime datetime NOT NULL,
    FCreatorId nvarchar(36),
    FOrder bigint,
    CONSTRAINT PK_BdOrgunit PRIMARY KEY (FId),
    CONSTRAINT FK_BDORGUNI_REFERENCE_BDACCOUN FOREIGN KEY (FCreatorId) REFERENCES BdAccount (FId),
    CONSTRAINT FK_BDORGUNI_REFERENCE_BDORGUNI FOREIGN KEY (FParentOrgunitId) REFERENCES BdOrgunit (FId)
);

CREATE TABLE BdProduct (
    FId nvarchar(36) NOT NULL,
    FName nvarchar(255) NOT NULL,
    FNumber nvarchar(100) NOT NULL,
    FUnitId nvarchar(36),
    FCreateTime datetime NOT NULL,
    FCreatorId nvarchar(36),
    FModifyTime datetime,
    FModifierId nvarchar(36),
    FModelId nvarchar(36),
    FQty bigint,
    FRemark nvarchar(500),
    FStatusId nvarchar(36),
    FOrgunitId nvarchar(36),
    CONSTRAINT PK_BdProduct PRIMARY KEY (FId),
    CONSTRAINT FK_BDPRODUC_REFERENCE_BDACCOUN_5 FOREIGN KEY (FCreatorId) REFERENCES BdAccount (FId),
    CONSTRAINT FK_BDPRODUC_REFERENCE_BDACCOUN_6 FOREIGN KEY (FModifierId) REFERENCES BdAccount (FId),
    CONSTRAINT FK_BDPRODUC_REFERENCE_BDORGUNI FOREIGN KEY (FOrgunitId) REFERENCES BdOrgunit (FId),
    CONSTRAINT FK_BDPRO_FMODEL_REF_BDCATE FOREIGN KEY (FModelId) REFERENCES BdCategory (FId),
    CONSTRAINT FK_BDPROD_FSTATUS_REF_BDCATE FOREIGN KEY (FStatusId) REFERENCES BdCategory (FId),
    CONSTRAINT FK_BDPROD_FUNIT_REF_BDCATE FOREIGN KEY (FUnitId) REFERENCES BdCategory (FId)
);

CREATE TABLE BdProductPrice (
    FId nvarchar(36) NOT NULL,
    FProductId nvarchar(36),
    FPrice decimal(18,2) NOT NULL,
    FType nvarchar(36) NOT NULL,
    FCreateTime datetime NOT NULL,
    FCreatorId nvarchar(36),
    FModifyTime datetime,
    FModifierId nvarchar(36),
    CONSTRAINT PK_BdProductPrice PRIMARY KEY (FId),
    CONSTRAINT FK_BDPRODUC_REFERENCE_BDACCOUN_7 FOREIGN KEY (FCreatorId) REFERENCES BdAccount (FId),
    CONSTRAINT FK_BDPRODUC_REFERENCE_BDACCOUN_8 FOREIGN KEY (FModifierId) REFERENCES BdAccount (FId),
    CONSTRAINT FK_BDPRODUC_REFERENCE_BDPRODUC FOREIGN KEY (FProductId) REFERENCES BdProduct (FId),
    CONSTRAINT FK_BDPRODPRICE_FTYPE_REF_BDCATE FOREIGN KEY (FType) REFERENCES BdCategory (FId)
);

CREATE TABLE BdRole (
    FId nvarchar(36) NOT NULL,
    FName nvarchar(255) NOT NULL,
    FNumber nvarchar(100) NOT NULL,
    FOrgunitId nvarchar(36),
    FRemark nvarchar(500),
    CONSTRAINT PK_BdRole PRIMARY KEY (FId),
    CONSTRAINT FK_BDROLE_REFERENCE_BDORGUNI FOREIGN KEY (FOrgunitId) REFERENCES BdOrgunit (FId)
);

CREATE TABLE BdRoleMenu (
    FId nvarchar(36) NOT NULL,
    FRoleId nvarchar(36),
    FMenuId nvarchar(36),
    FCreateTime datetime NOT NULL,
    FCreatorId nvarchar(36),
    CONSTRAINT PK_BdRoleMenu PRIMARY KEY (FId),
    CONSTRAINT FK_BDROLEME_REFERENCE_BDACCOUN FOREIGN KEY (FCreatorId) REFERENCES BdAccount (FId),
    CONSTRAINT FK_BDROLEME_REFERENCE_BDMENU FOREIGN KEY (FMenuId) REFERENCES BdMenu (FId),
    CONSTRAINT FK_BDROLEME_REFERENCE_BDROLE FOREIGN KEY (FRoleId) REFERENCES BdRole (FId)
);

CREATE TABLE InvReceiveOrder (
    FId nvarchar(36) NOT NULL,
    FNumber nvarchar(100) NOT NULL,
    FName nvarchar(255) NOT NULL,
    FBillDate datetime NOT NULL,
    FCreateTime datetime NOT NULL,
    FCreatorId nvarchar(36),
    FModifyTime datetime,
    FModifierId nvarchar(36),
    FApproveTime datetime,
    FApproverId nvarchar(36),
    FRemark nvarchar(500),
    FOrgunitId nvarchar(36),
    FStatusId nvarchar(36),
    CONSTRAINT PK_InvReceiveOrder PRIMARY KEY (FId),
    CONSTRAINT FK_INVRECEI_REFERENCE_BDACCOUN_16 FOREIGN KEY (FApproverId) REFERENCES BdAccount (FId),
    CONSTRAINT FK_INVRECEI_REFERENCE_BDACCOUN_17 FOREIGN KEY (FCreatorId) REFERENCES BdAccount (FId),
    CONSTRAINT FK_INVRECEI_REFERENCE_BDACCOUN_18 FOREIGN KEY (FModifierId) REFERENCES BdAccount (FId),
    CONSTRAINT FK_INVRECEI_REFERENCE_BDORGUNI FOREIGN KEY (FOrgunitId) REFERENCES BdOrgunit (FId),
    CONSTRAINT FK_INVRECEI_REFERENCE_BDCATEGO_STATUS FOREIGN KEY (FStatusId) REFERENCES BdCategory (FId)
);

CREATE TABLE InvReceiveOrderDetail (
    FId nvarchar(36) NOT NULL,
    FParentId nvarchar(36),
    FProductId nvarchar(36),
    FNumber bigint NOT NULL,
    FPrice decimal(18,2) NOT NULL,
    FAmount decimal(18,2) NOT NULL,
    FRemark nvarchar(500),
    CONSTRAINT PK_InvReceiveOrderDetail PRIMARY KEY (FId),
    CONSTRAINT FK_INVRECEI_REFERENCE_BDPRODUC FOREIGN KEY (FProductId) REFERENCES BdProduct (FId),
    CONSTRAINT FK_INVRECEI_REFERENCE_INVRECEI FOREIGN KEY (FParentId) REFERENCES InvReceiveOrder (FId)
);

CREATE TABLE InvSendOrder (
    FId nvarchar(36) NOT NULL,
    FNumber nvarchar(100) NOT NULL,
    FName nvarchar(255) NOT NULL,
    FCustomerId nvarchar(36),
    FBillDate datetime NOT NULL,
    FCreateTime datetime NOT NULL,
    FCreatorId nvarchar(36),
    FModifyTime datetime,
    FModifierId nvarchar(36),
    FApproveTime datetime,
    FApproverId nvarchar(36),
    FRemark nvarchar(500),
    FStatusId nvarchar(36),
    FOrgunitId nvarchar(36),
    CONSTRAINT PK_InvSendOrder PRIMARY KEY (FId),
    CONSTRAINT FK_INVSENDO_REFERENCE_BDACCOUN_10 FOREIGN KEY (FApproverId) REFERENCES BdAccount (FId),
    CONSTRAINT FK_INVSENDO_REFERENCE_BDACCOUN_11 FOREIGN KEY (FCreatorId) REFERENCES BdAccount (FId),
    CONSTRAINT FK_INVSENDO_REFERENCE_BDACCOUN_12 FOREIGN KEY (FModifierId) REFERENCES BdAccount (FId),
    CONSTRAINT FK_INVSENDO_REFERENCE_BDORGUNI FOREIGN KEY (FOrgunitId) REFERENCES BdOrgunit (FId),
    CONSTRAINT FK_SendOrder_BdCategory_FStatusId FOREIGN KEY (FStatusId) REFERENCES BdCategory (FId),
    CONSTRAINT FK_INVSENDO_REFERENCE_BDCUSTOM FOREIGN KEY (FCustomerId) REFERENCES BdCustomer (FId)
);

CREATE TABLE InvSendOrderDetail (
    FId nvarchar(36) NOT NULL,
    FParentId nvarchar(36),
    FProductId nvarchar(36),
    FQty bigint NOT NULL,
    FNumber bigint NOT NULL,
    FPrice decimal(18,2) NOT NULL,
    FAmount decimal(18,2) NOT NULL,
    FRemark nvarchar(500),
    CONSTRAINT PK_InvSendOrderDetail PRIMARY KEY (FId),
    CONSTRAINT FK_INVSENDO_REFERENCE_BDPRODUC FOREIGN KEY (FProductId) REFERENCES BdProduct (FId),
    CONSTRAINT FK_INVSENDO_REFERENCE_INVSENDO FOREIGN KEY (FParentId) REFERENCES InvSendOrder (FId)
);

CREATE TABLE InvShortageOrder (
    FId nvarchar(36) NOT NULL,
    FNumber nvarchar(100) NOT NULL,
    FName nvarchar(255) NOT NULL,
    FBillDate datetime NOT NULL,
    FCreateTime datetime NOT NULL,
    FCreatorId nvarchar(36),
    FModifyTime datetime,
    FModifierId nvarchar(36),
    FApproveTime datetime,
    FApproverId nvarchar(36),
    FRemark nvarchar(500),
    FOrgunitId nvarchar(36),
    FSendOrderID nvarchar(36) NOT NULL,
    FSendOrderNumber nvarchar(100) NOT NULL,
    FCustomerId nvarchar(36) NOT NULL,
    FStatus nvarchar(36) NOT NULL,
    CONSTRAINT PK_InvShortageOrder PRIMARY KEY (FId),
    CONSTRAINT FK_INVSHORT_REFERENCE_BDACCOUN_13 FOREIGN KEY (FApproverId) REFERENCES BdAccount (FId),
    CONSTRAINT FK_INVSHORT_REFERENCE_BDACCOUN_14 FOREIGN KEY (FCreatorId) REFERENCES BdAccount (FId),
    CONSTRAINT FK_INVSHORT_REFERENCE_BDACCOUN_15 FOREIGN KEY (FModifierId) REFERENCES BdAccount (FId),
    CONSTRAINT FK_INVSHORT_REFERENCE_BDORGUNI FOREIGN KEY (FOrgunitId) REFERENCES BdOrgunit (FId),
    CONSTRAINT FK_INVSHORT_REFERENCE_INVSEND_FID FOREIGN KEY (FSendOrderID) REFERENCES InvSendOrder (FId),
    CONSTRAINT FK_INVSHORT_REFERENCE_CATERORY_FSTATUS FOREIGN KEY (FStatus) REFERENCES BdCategory (FId),
    CONSTRAINT FK_INVSHORT_REFERENCE_CUSTOMER_FID FOREIGN KEY (FCustomerId) REFERENCES BdCustomer (FId)
);

CREATE TABLE InvShortageOrderDetail (
    FId nvarchar(36) NOT NULL,
    FParentId nvarchar(36),
    FProductId nvarchar(36),
    FNumber bigint NOT NULL,
    FRemark nvarchar(500),
    FReturnNumber bigint,
    CONSTRAINT PK_InvShortageOrderDetail PRIMARY KEY (FId),
    CONSTRAINT FK_INVSHORT_REFERENCE_BDPRODUC FOREIGN KEY (FProductId) REFERENCES BdProduct (FId),
    CONSTRAINT FK_INVSHORT_REFERENCE_INVSHORT FOREIGN KEY (FParentId) REFERENCES InvShortageOrder (FId)
);

-- Seed data. The organisation 龙彩 owns every category and the role and the account.
-- Creator columns are left NULL (the admin account is inserted after the rows it could have created).

-- Organisation looked up by FName (ConstData.ORGUNIT_NAME_LC)
INSERT INTO BdOrgunit (FId, FName, FNumber, FLevel, FIsTop, FIsLeaf, FParentOrgunitId, FParentOrgunitIdall, FCreateTime, FCreatorId, FOrder) VALUES ('fd60ef61-f2f6-5104-b4c0-6aec8c48a024', '龙彩', 'LC', 1, 1, 1, NULL, NULL, '2024-01-01 00:00:00', NULL, 1);

-- BdCategory AccountStatus: account status, looked up by FNumber (Normal is needed to log on)
INSERT INTO BdCategory (FId, FName, FNumber, FCreateTime, FCreatorId, FModifyTime, FModifierId, FOrder, FType, FRemark, FOrgunitId, FStatus) VALUES ('a39dda95-a6e9-5cae-9758-c4bdc8d0b7ce', '正常', 'Normal', '2024-01-01 00:00:00', NULL, NULL, NULL, 1, 'AccountStatus', NULL, 'fd60ef61-f2f6-5104-b4c0-6aec8c48a024', 'Y');
INSERT INTO BdCategory (FId, FName, FNumber, FCreateTime, FCreatorId, FModifyTime, FModifierId, FOrder, FType, FRemark, FOrgunitId, FStatus) VALUES ('cfeb4af7-d815-5591-9a6b-4a562f488763', '注销', 'Cancel', '2024-01-01 00:00:00', NULL, NULL, NULL, 2, 'AccountStatus', NULL, 'fd60ef61-f2f6-5104-b4c0-6aec8c48a024', 'Y');

-- BdCategory CustomerStatusType: customer status, looked up by FNumber
INSERT INTO BdCategory (FId, FName, FNumber, FCreateTime, FCreatorId, FModifyTime, FModifierId, FOrder, FType, FRemark, FOrgunitId, FStatus) VALUES ('a84ea1e3-137b-5ccc-a4c8-877d4b136a0e', 'Y', 'Y', '2024-01-01 00:00:00', NULL, NULL, NULL, 1, 'CustomerStatusType', NULL, 'fd60ef61-f2f6-5104-b4c0-6aec8c48a024', 'Y');
INSERT INTO BdCategory (FId, FName, FNumber, FCreateTime, FCreatorId, FModifyTime, FModifierId, FOrder, FType, FRemark, FOrgunitId, FStatus) VALUES ('114968ff-e4af-5cad-ab7c-80007a0261d5', 'N', 'N', '2024-01-01 00:00:00', NULL, NULL, NULL, 2, 'CustomerStatusType', NULL, 'fd60ef61-f2f6-5104-b4c0-6aec8c48a024', 'Y');

-- BdCategory ProdStatusType: product status, looked up by FName within org 龙彩
INSERT INTO BdCategory (FId, FName, FNumber, FCreateTime, FCreatorId, FModifyTime, FModifierId, FOrder, FType, FRemark, FOrgunitId, FStatus) VALUES ('f20e1ef5-3c2c-557e-a167-0523f2857293', 'Y', 'Y', '2024-01-01 00:00:00', NULL, NULL, NULL, 1, 'ProdStatusType', NULL, 'fd60ef61-f2f6-5104-b4c0-6aec8c48a024', 'Y');
INSERT INTO BdCategory (FId, FName, FNumber, FCreateTime, FCreatorId, FModifyTime, FModifierId, FOrder, FType, FRemark, FOrgunitId, FStatus) VALUES ('86f0e3b9-19d3-5935-bb07-d1910edc2426', 'N', 'N', '2024-01-01 00:00:00', NULL, NULL, NULL, 2, 'ProdStatusType', NULL, 'fd60ef61-f2f6-5104-b4c0-6aec8c48a024', 'Y');

-- BdCategory ProdPriceType: price types, looked up by FName within the product org
INSERT INTO BdCategory (FId, FName, FNumber, FCreateTime, FCreatorId, FModifyTime, FModifierId, FOrder, FType, FRemark, FOrgunitId, FStatus) VALUES ('448f473e-6999-5dff-ac1d-a2ad307b0594', '零售', '零售', '2024-01-01 00:00:00', NULL, NULL, NULL, 1, 'ProdPriceType', NULL, 'fd60ef61-f2f6-5104-b4c0-6aec8c48a024', 'Y');
INSERT INTO BdCategory (FId, FName, FNumber, FCreateTime, FCreatorId, FModifyTime, FModifierId, FOrder, FType, FRemark, FOrgunitId, FStatus) VALUES ('fee88d2f-5b11-5de6-a893-4f9be4e5c32e', '批发', '批发', '2024-01-01 00:00:00', NULL, NULL, NULL, 2, 'ProdPriceType', NULL, 'fd60ef61-f2f6-5104-b4c0-6aec8c48a024', 'Y');
INSERT INTO BdCategory (FId, FName, FNumber, FCreateTime, FCreatorId, FModifyTime, FModifierId, FOrder, FType, FRemark, FOrgunitId, FStatus) VALUES ('84a93d4e-469a-54c4-b5da-2cd6f6662ee3', '其他', '其他', '2024-01-01 00:00:00', NULL, NULL, NULL, 3, 'ProdPriceType', NULL, 'fd60ef61-f2f6-5104-b4c0-6aec8c48a024', 'Y');

-- BdCategory ProdModelType: product models (user maintained, FNumber = FName)
INSERT INTO BdCategory (FId, FName, FNumber, FCreateTime, FCreatorId, FModifyTime, FModifierId, FOrder, FType, FRemark, FOrgunitId, FStatus) VALUES ('8c825989-feb8-58a1-81b3-4d812cf7c454', '标准型', '标准型', '2024-01-01 00:00:00', NULL, NULL, NULL, 1, 'ProdModelType', NULL, 'fd60ef61-f2f6-5104-b4c0-6aec8c48a024', 'Y');

-- BdCategory ProdUnitType: product units
INSERT INTO BdCategory (FId, FName, FNumber, FCreateTime, FCreatorId, FModifyTime, FModifierId, FOrder, FType, FRemark, FOrgunitId, FStatus) VALUES ('5e394675-006d-569e-b919-45d4be84e5b2', '个', '个', '2024-01-01 00:00:00', NULL, NULL, NULL, 1, 'ProdUnitType', NULL, 'fd60ef61-f2f6-5104-b4c0-6aec8c48a024', 'Y');

-- BdCategory SendOrderStatus: send order status, looked up by FNumber and by FName
INSERT INTO BdCategory (FId, FName, FNumber, FCreateTime, FCreatorId, FModifyTime, FModifierId, FOrder, FType, FRemark, FOrgunitId, FStatus) VALUES ('ad12e784-f2e8-5f1e-b3d0-afa47df431dd', 'Save', 'Save', '2024-01-01 00:00:00', NULL, NULL, NULL, 1, 'SendOrderStatus', NULL, 'fd60ef61-f2f6-5104-b4c0-6aec8c48a024', 'Y');
INSERT INTO BdCategory (FId, FName, FNumber, FCreateTime, FCreatorId, FModifyTime, FModifierId, FOrder, FType, FRemark, FOrgunitId, FStatus) VALUES ('ebe5f24a-1258-5a17-b8d9-47234924adf5', 'Approve', 'Approve', '2024-01-01 00:00:00', NULL, NULL, NULL, 2, 'SendOrderStatus', NULL, 'fd60ef61-f2f6-5104-b4c0-6aec8c48a024', 'Y');

-- BdCategory ReceiveOrderStatus: receive order status
INSERT INTO BdCategory (FId, FName, FNumber, FCreateTime, FCreatorId, FModifyTime, FModifierId, FOrder, FType, FRemark, FOrgunitId, FStatus) VALUES ('e6a61566-9306-57dc-a34e-0d7ccffc71d0', 'Save', 'Save', '2024-01-01 00:00:00', NULL, NULL, NULL, 1, 'ReceiveOrderStatus', NULL, 'fd60ef61-f2f6-5104-b4c0-6aec8c48a024', 'Y');
INSERT INTO BdCategory (FId, FName, FNumber, FCreateTime, FCreatorId, FModifyTime, FModifierId, FOrder, FType, FRemark, FOrgunitId, FStatus) VALUES ('ae9f57e1-007d-59c3-bbf4-cd61ef5236e8', 'Approve', 'Approve', '2024-01-01 00:00:00', NULL, NULL, NULL, 2, 'ReceiveOrderStatus', NULL, 'fd60ef61-f2f6-5104-b4c0-6aec8c48a024', 'Y');

-- BdCategory InvShortageStatusType: shortage order status, FNumber Valid and FName Invalid are looked up
INSERT INTO BdCategory (FId, FName, FNumber, FCreateTime, FCreatorId, FModifyTime, FModifierId, FOrder, FType, FRemark, FOrgunitId, FStatus) VALUES ('63ab21e2-d15d-5ad0-ad10-082e2c6fc8d2', 'Valid', 'Valid', '2024-01-01 00:00:00', NULL, NULL, NULL, 1, 'InvShortageStatusType', NULL, 'fd60ef61-f2f6-5104-b4c0-6aec8c48a024', 'Y');
INSERT INTO BdCategory (FId, FName, FNumber, FCreateTime, FCreatorId, FModifyTime, FModifierId, FOrder, FType, FRemark, FOrgunitId, FStatus) VALUES ('8804648f-f67b-59fa-9859-518645cab140', 'Invalid', 'Invalid', '2024-01-01 00:00:00', NULL, NULL, NULL, 2, 'InvShortageStatusType', NULL, 'fd60ef61-f2f6-5104-b4c0-6aec8c48a024', 'Y');

-- Role
INSERT INTO BdRole (FId, FName, FNumber, FOrgunitId, FRemark) VALUES ('4c01a44f-d630-56f5-8143-fbb1626451b0', '管理员', 'admin', 'fd60ef61-f2f6-5104-b4c0-6aec8c48a024', NULL);

-- Account admin with password admin5178349. FPassword is MD5Utils.MD5Encrypt("admin5178349"): the raw MD5
-- bytes of that password are all printable ASCII, so Encoding.Default decodes them to the same 16
-- characters whatever the code page (ASCII, UTF-8 or other) Mono picks from the locale.
INSERT INTO BdAccount (FId, FAccount, FPassword, FRoleId, FEmployeeId, FCreateTime, FCreatorId, FStatusId, FOrgunitId) VALUES ('8bfcdbc0-f561-5126-b2f7-84b7707eee32', 'admin', 'of,r7CG4wMp{&<}V', '4c01a44f-d630-56f5-8143-fbb1626451b0', NULL, '2024-01-01 00:00:00', NULL, 'a39dda95-a6e9-5cae-9758-c4bdc8d0b7ce', 'fd60ef61-f2f6-5104-b4c0-6aec8c48a024');
