-- The first rows: what the program needs to start and to show each job.
-- The administrator "admin" logs in with the password "123" (PasswdHash = HashString(PasswdSalt + password)).
INSERT INTO SysParm VALUES ('CompanyName', '示范物流有限公司', NULL);
INSERT INTO SysParm VALUES ('LicenseNumber', '10', NULL);
INSERT INTO SysParm VALUES ('AuthoriedSwitch', '0', '1: only authorized machines may log in');

INSERT INTO Branch VALUES ('SZ', '深圳分公司', '深圳市福田区', '张三', '0755-1234567', '0755-1234568', NULL, 'sz@example.com', NULL, '深圳', 'Shenzhen Branch', 'Futian, Shenzhen', NULL, 'SZ', 'SZ01');
INSERT INTO Branch VALUES ('HK', '香港分公司', '香港九龙', '李四', '852-1234567', '852-1234568', NULL, 'hk@example.com', NULL, '香港', 'Hong Kong Branch', 'Kowloon, Hong Kong', NULL, 'HK', 'HK01');

INSERT INTO OperatorType VALUES ('Employee', '员工', 'Employee', '員工', NULL);
INSERT INTO OperatorType VALUES ('Agent', '代理', 'Agent', '代理', NULL);
INSERT INTO Operator (OperatorID, BranchID, OperatorTypeID, PasswdHash, OperatorName, PasswdSalt, IsOP, IsSales, OperatorNameEN, EffTime)
  VALUES ('admin', 'SZ', 'Employee', 'UXvOTENbOLfsgMYHoJrwe95/LglgPSe0+TLUUAWyjzg=', '系统管理员', 'AdminSalt', 1, 1, 'Administrator', '2020-01-01 00:00:00');
INSERT INTO Role VALUES ('ADMIN', '系统管理员', 'Administrator', '系統管理員', '所有权限');
INSERT INTO Role VALUES ('CLERK', '文员', 'Clerk', '文員', NULL);
INSERT INTO OperatorRole VALUES ('1', 'admin', 'ADMIN', NULL);

-- Code tables: CodeTableMng describes them for frmCodeTableMng2; IsSTDCodeTable 1 caches them as ID, DefCN, DefEN, DefBIG.
INSERT INTO CodeTableMng VALUES ('1', 1, '基础代码', '合作伙伴状态', 'CoagentStatus', NULL, 1);
INSERT INTO CodeTableMng VALUES ('2', 2, '基础代码', '国家', 'Country', NULL, 1);
INSERT INTO CodeTableMng VALUES ('3', 3, '基础代码', '付款条件', 'PayCondition', NULL, 1);
INSERT INTO CodeTableMng VALUES ('4', 4, '基础代码', '地区', 'Region', NULL, 1);
INSERT INTO CodeTableMng VALUES ('5', 5, '基础代码', '接口类型', 'InterfaceType', NULL, 1);
INSERT INTO CodeTableMng VALUES ('6', 6, '基础代码', '接口状态', 'InterfaceStatus', NULL, 1);
INSERT INTO CodeTableMng VALUES ('7', 7, '基础代码', '用户类型', 'OperatorType', NULL, 1);
INSERT INTO CodeTableMng VALUES ('8', 8, '基础代码', '属性类型', 'PropertyType', NULL, 1);
INSERT INTO CodeTableMng VALUES ('9', 9, '基础代码', '费用类型', 'FeeType', NULL, 1);
INSERT INTO CodeTableMng VALUES ('10', 10, '基础代码', '拖车费用类型', 'TFeeType', NULL, 1);
INSERT INTO CodeTableMng VALUES ('11', 11, '基础代码', '货代费用类型', 'FTFeeType', NULL, 1);
INSERT INTO CodeTableMng VALUES ('12', 12, '基础代码', '包装类型', 'PackType', NULL, 1);
INSERT INTO CodeTableMng VALUES ('13', 13, '基础代码', '运输条款', 'TransitItem', NULL, 1);
INSERT INTO CodeTableMng VALUES ('14', 14, '基础代码', '业务文件类型', 'JobFileType', NULL, 1);
INSERT INTO CodeTableMng VALUES ('15', 15, '基础代码', '拖车地区', 'TRegion', NULL, 1);
INSERT INTO CodeTableMng VALUES ('16', 16, '基础代码', '中港地区', 'HKERegion', NULL, 1);
INSERT INTO CodeTableMng VALUES ('17', 17, '基础代码', '航线', 'Line', NULL, 1);
INSERT INTO CodeTableMng VALUES ('18', 18, '基础代码', '活动方式', 'SActivityWay', NULL, 1);
INSERT INTO CodeTableMng VALUES ('19', 19, '基础代码', '区域', 'SArea', NULL, 1);
INSERT INTO CodeTableMng VALUES ('20', 20, '基础代码', '客户类型', 'SCustomerType', NULL, 1);
INSERT INTO CodeTableMng VALUES ('21', 21, '基础代码', '货物类型', 'SGoodsType', NULL, 1);
INSERT INTO CodeTableMng VALUES ('22', 22, '基础代码', '客户等级', 'SLevelType', NULL, 1);
INSERT INTO CodeTableMng VALUES ('23', 23, '基础代码', '客户来源', 'SResourceType', NULL, 1);
INSERT INTO CodeTableMng VALUES ('24', 24, '基础代码', '行业', 'STrade', NULL, 1);
INSERT INTO CodeTableMng VALUES ('25', 25, '基础代码', '公文类型', 'OfficialFileType', NULL, 1);
INSERT INTO CodeTableMng VALUES ('26', 26, '基础代码', '报关地点', 'CJobSite', NULL, 1);
INSERT INTO CodeTableMng VALUES ('27', 27, '基础代码', '报关类型', 'CJobType', NULL, 1);

-- Rights: the menu (SecuObjCatalogID 'Menu', a tree by ParentID in SN order; DllName and ModuleName open the screen,
-- as a dialog when Attribute2 is set) and the rights the forms check by key or id.
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, ParentID, SecuObjKey, SecuObjNameCN, IsUsed, SN) VALUES ('MH', 'Menu', NULL, 'SysMng', '系统管理', 1, 1);

INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, ParentID, SecuObjKey, SecuObjNameCN, IsUsed, Attribute2, DllName, ModuleName, SN) VALUES ('MH01', 'Menu', 'MH', 'frmCoagentMng', '合作伙伴管理', 1, NULL, 'WinSysMng.dll', 'DormeVan.WinSysMng.frmCoagentMng', 1);
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, ParentID, SecuObjKey, SecuObjNameCN, IsUsed, Attribute2, DllName, ModuleName, SN) VALUES ('MH02', 'Menu', 'MH', 'frmHKECoagentMng', '中港快运客户管理', 1, NULL, 'WinSysMng.dll', 'DormeVan.WinSysMng.frmHKECoagentMng', 2);
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, ParentID, SecuObjKey, SecuObjNameCN, IsUsed, Attribute2, DllName, ModuleName, SN) VALUES ('MH03', 'Menu', 'MH', 'frmBranchMng', '分公司管理', 1, '1', 'WinSysMng.dll', 'DormeVan.WinSysMng.frmBranchMng', 3);
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, ParentID, SecuObjKey, SecuObjNameCN, IsUsed, Attribute2, DllName, ModuleName, SN) VALUES ('MH04', 'Menu', 'MH', 'frmBranchBankMng', '分公司银行帐户', 1, '1', 'WinSysMng.dll', 'DormeVan.WinSysMng.frmBranchBankMng', 4);
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, ParentID, SecuObjKey, SecuObjNameCN, IsUsed, Attribute2, DllName, ModuleName, SN) VALUES ('MH05', 'Menu', 'MH', 'frmPortMng', '港口管理', 1, '1', 'WinSysMng.dll', 'DormeVan.WinSysMng.frmPortMng', 5);
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, ParentID, SecuObjKey, SecuObjNameCN, IsUsed, Attribute2, DllName, ModuleName, SN) VALUES ('MH06', 'Menu', 'MH', 'frmStackMng', '堆场管理', 1, '1', 'WinSysMng.dll', 'DormeVan.WinSysMng.frmStackMng', 6);
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, ParentID, SecuObjKey, SecuObjNameCN, IsUsed, Attribute2, DllName, ModuleName, SN) VALUES ('MH07', 'Menu', 'MH', 'frmContainerSizeList', '柜型管理', 1, NULL, 'WinSysMng.dll', 'DormeVan.WinSysMng.frmContainerSizeList', 7);
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, ParentID, SecuObjKey, SecuObjNameCN, IsUsed, Attribute2, DllName, ModuleName, SN) VALUES ('MH08', 'Menu', 'MH', 'frmCodeTableMng', '代码表维护', 1, NULL, 'WinSysMng.dll', 'DormeVan.WinSysMng.frmCodeTableMng', 8);
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, ParentID, SecuObjKey, SecuObjNameCN, IsUsed, Attribute2, DllName, ModuleName, SN) VALUES ('MH09', 'Menu', 'MH', 'frmCodeTableMng2', '代码管理', 1, NULL, 'WinSysMng.dll', 'DormeVan.WinSysMng.frmCodeTableMng2', 9);
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, ParentID, SecuObjKey, SecuObjNameCN, IsUsed, Attribute2, DllName, ModuleName, SN) VALUES ('MH41', 'Menu', 'MH', 'frmOperatorMng', '用户管理', 1, '1', 'WinSysMng.dll', 'DormeVan.WinSysMng.frmOperatorMng', 10);
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, ParentID, SecuObjKey, SecuObjNameCN, IsUsed, Attribute2, DllName, ModuleName, SN) VALUES ('MH42', 'Menu', 'MH', 'frmRoleMng2', '角色管理', 1, '1', 'WinSysMng.dll', 'DormeVan.WinSysMng.frmRoleMng2', 11);
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, ParentID, SecuObjKey, SecuObjNameCN, IsUsed, Attribute2, DllName, ModuleName, SN) VALUES ('MH43', 'Menu', 'MH', 'frmTemplateMng', '单据模版管理', 1, '1', 'WinSysMng.dll', 'DormeVan.WinSysMng.frmTemplateMng', 12);
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, ParentID, SecuObjKey, SecuObjNameCN, IsUsed, Attribute2, DllName, ModuleName, SN) VALUES ('MH44', 'Menu', 'MH', 'frmTextTemplateMng', '文本模版管理', 1, NULL, 'WinSysMng.dll', 'DormeVan.WinSysMng.frmTextTemplateMng', 13);
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, ParentID, SecuObjKey, SecuObjNameCN, IsUsed, Attribute2, DllName, ModuleName, SN) VALUES ('MH45', 'Menu', 'MH', 'frmAuthorizeMachines', '客户机授权', 1, NULL, 'WinSysMng.dll', 'DormeVan.WinSysMng.frmAuthorizeMachines', 14);
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, ParentID, SecuObjKey, SecuObjNameCN, IsUsed, Attribute2, DllName, ModuleName, SN) VALUES ('MH46', 'Menu', 'MH', 'frmExchangeRateMng', '汇率管理', 1, NULL, 'WinUI.exe', 'DormeVan.WinMain.frmExchangeRateMng', 15);
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, ParentID, SecuObjKey, SecuObjNameCN, IsUsed, Attribute2, DllName, ModuleName, SN) VALUES ('MH99', 'Menu', 'MH', 'frmAbout', '关于', 1, '1', 'WinSysMng.dll', 'DormeVan.WinSysMng.frmAbout', 16);

-- The administrator's role holds every right.
INSERT INTO RoleDef (RoleDefID, RoleID, SecuObjID) SELECT 'A' || SecuObjID, 'ADMIN', SecuObjID FROM SecuObj;
