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
INSERT INTO OperatorDefaultWindow VALUES ('admin', 'MH07');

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
INSERT INTO CodeTableMng VALUES ('28', 28, '港口', '港口', 'Port', 'ORDER BY PortName', 0);
INSERT INTO CodeTableMngDetail VALUES ('1', '28', 'PortID', 1, '编号', 0, NULL, NULL, NULL, NULL);
INSERT INTO CodeTableMngDetail VALUES ('2', '28', 'PortName', 0, '港口名称', 0, NULL, NULL, NULL, NULL);
INSERT INTO CodeTableMngDetail VALUES ('3', '28', 'CountryID', 0, '国家', 1, 'Country', 'CountryID', 'CountryDefCN', 'CN');
INSERT INTO CodeTableMngDetail VALUES ('4', '28', 'RegionID', 0, '地区', 1, 'Region', 'RegionID', 'RegionDefCN', NULL);
INSERT INTO CodeTableMngDetail VALUES ('5', '28', 'IsBase', 0, '基本港', 0, NULL, NULL, NULL, NULL);
INSERT INTO CodeTableMngDetail VALUES ('6', '28', 'Memo', 0, '备注', 0, NULL, NULL, NULL, NULL);

-- Code rows.
INSERT INTO CoagentStatus (CoagentStatusID, CoagentStatusDefCN, CoagentStatusDefEN, CoagentStatusDefBIG) VALUES ('Normal', '正常', 'Normal', '正常');
INSERT INTO CoagentStatus (CoagentStatusID, CoagentStatusDefCN, CoagentStatusDefEN, CoagentStatusDefBIG) VALUES ('Stop', '停用', 'Stopped', '停用');
INSERT INTO Country (CountryID, CountryDefCN, CountryDefEN, CountryDefBIG) VALUES ('CN', '中国', 'China', '中國');
INSERT INTO Country (CountryID, CountryDefCN, CountryDefEN, CountryDefBIG) VALUES ('US', '美国', 'United States', '美國');
INSERT INTO Country (CountryID, CountryDefCN, CountryDefEN, CountryDefBIG) VALUES ('JP', '日本', 'Japan', '日本');
INSERT INTO PayCondition (PayConditionID, PayConditionDefCN, PayConditionDefEN, PayConditionDefBIG) VALUES ('PC0007', '月结', 'Monthly', '月結');
INSERT INTO PayCondition (PayConditionID, PayConditionDefCN, PayConditionDefEN, PayConditionDefBIG) VALUES ('PC0008', '票结', 'Per bill', '票結');
INSERT INTO PayCondition (PayConditionID, PayConditionDefCN, PayConditionDefEN, PayConditionDefBIG) VALUES ('PC0009', '预付', 'Prepaid', '預付');
INSERT INTO Region (RegionID, RegionDefCN, RegionDefEN, RegionDefBIG) VALUES ('SC', '华南', 'South China', '華南');
INSERT INTO Region (RegionID, RegionDefCN, RegionDefEN, RegionDefBIG) VALUES ('EC', '华东', 'East China', '華東');
INSERT INTO Region (RegionID, RegionDefCN, RegionDefEN, RegionDefBIG) VALUES ('NA', '北美', 'North America', '北美');
INSERT INTO InterfaceType (InterfaceTypeID, InterfaceTypeDefCN, InterfaceTypeDefEN, InterfaceTypeDefBIG) VALUES ('EDI', 'EDI', 'EDI', 'EDI');
INSERT INTO InterfaceType (InterfaceTypeID, InterfaceTypeDefCN, InterfaceTypeDefEN, InterfaceTypeDefBIG) VALUES ('WEB', '网页', 'Web', '網頁');
INSERT INTO InterfaceStatus (InterfaceStatusID, InterfaceStatusDefCN, InterfaceStatusDefEN, InterfaceStatusDefBIG) VALUES ('Apply', '申请中', 'Applying', '申請中');
INSERT INTO InterfaceStatus (InterfaceStatusID, InterfaceStatusDefCN, InterfaceStatusDefEN, InterfaceStatusDefBIG) VALUES ('Open', '已开通', 'Open', '已開通');
INSERT INTO PropertyType (PropertyTypeID, PropertyTypeDefCN, PropertyTypeDefEN, PropertyTypeDefBIG) VALUES ('Licence', '营业执照', 'Licence', '營業執照');
INSERT INTO PropertyType (PropertyTypeID, PropertyTypeDefCN, PropertyTypeDefEN, PropertyTypeDefBIG) VALUES ('TaxNo', '税号', 'Tax number', '稅號');
INSERT INTO FeeType (FeeTypeID, FeeTypeDefCN, FeeTypeDefEN, FeeTypeDefBIG) VALUES ('OF', '海运费', 'Ocean freight', '海運費');
INSERT INTO TFeeType (TFeeTypeID, TFeeTypeDefCN, TFeeTypeDefEN, TFeeTypeDefBIG) VALUES ('TF', '拖车费', 'Trucking fee', '拖車費');
INSERT INTO FTFeeType (FTFeeTypeID, FTFeeTypeDefCN, FTFeeTypeDefEN, FTFeeTypeDefBIG) VALUES ('DOC', '文件费', 'Document fee', '文件費');
INSERT INTO PackType (PackTypeID, PackTypeDefCN, PackTypeDefEN, PackTypeDefBIG) VALUES ('CTN', '纸箱', 'Carton', '紙箱');
INSERT INTO PackType (PackTypeID, PackTypeDefCN, PackTypeDefEN, PackTypeDefBIG) VALUES ('PLT', '托盘', 'Pallet', '托盤');
INSERT INTO TransitItem (TransitItemID, TransitItemDefCN, TransitItemDefEN, TransitItemDefBIG) VALUES ('CY', '场到场', 'CY-CY', '場到場');
INSERT INTO JobFileType (JobFileTypeID, JobFileTypeDefCN, JobFileTypeDefEN, JobFileTypeDefBIG) VALUES ('BL', '提单', 'Bill of lading', '提單');
INSERT INTO TRegion (TRegionID, TRegionDefCN, TRegionDefEN, TRegionDefBIG) VALUES ('FT', '福田', 'Futian', '福田');
INSERT INTO HKERegion (HKERegionID, HKERegionDefCN, HKERegionDefEN, HKERegionDefBIG) VALUES ('KL', '九龙', 'Kowloon', '九龍');
INSERT INTO Line (LineID, LineDefCN, LineDefEN, LineDefBIG) VALUES ('USWC', '美西线', 'US West Coast', '美西線');
INSERT INTO SActivityWay (SActivityWayID, SActivityWayDefCN, SActivityWayDefEN, SActivityWayDefBIG) VALUES ('Visit', '拜访', 'Visit', '拜訪');
INSERT INTO SArea (SAreaID, SAreaDefCN, SAreaDefEN, SAreaDefBIG) VALUES ('SZ', '深圳', 'Shenzhen', '深圳');
INSERT INTO SCustomerType (SCustomerTypeID, SCustomerTypeDefCN, SCustomerTypeDefEN, SCustomerTypeDefBIG) VALUES ('Direct', '直客', 'Direct', '直客');
INSERT INTO SGoodsType (SGoodsTypeID, SGoodsTypeDefCN, SGoodsTypeDefEN, SGoodsTypeDefBIG) VALUES ('GC', '普货', 'General cargo', '普貨');
INSERT INTO SLevelType (SLevelTypeID, SLevelTypeDefCN, SLevelTypeDefEN, SLevelTypeDefBIG) VALUES ('A', 'A类', 'Class A', 'A類');
INSERT INTO SResourceType (SResourceTypeID, SResourceTypeDefCN, SResourceTypeDefEN, SResourceTypeDefBIG) VALUES ('Ref', '介绍', 'Referral', '介紹');
INSERT INTO STrade (STradeID, STradeDefCN, STradeDefEN, STradeDefBIG) VALUES ('Toy', '玩具', 'Toys', '玩具');
INSERT INTO OfficialFileType (OfficialFileTypeID, OfficialFileTypeDefCN, OfficialFileTypeDefEN, OfficialFileTypeDefBIG) VALUES ('Notice', '通知', 'Notice', '通知');
INSERT INTO CJobSite (CJobSiteID, CJobSiteDefCN, CJobSiteDefEN, CJobSiteDefBIG) VALUES ('HG', '皇岗', 'Huanggang', '皇崗');
INSERT INTO CJobType (CJobTypeID, CJobTypeDefCN, CJobTypeDefEN, CJobTypeDefBIG) VALUES ('EX', '出口报关', 'Export', '出口報關');
INSERT INTO MoneyType VALUES ('RMB', '01', '¥', '2052', 1, 'CNY', '人民币', 'Renminbi', '人民幣', NULL);
INSERT INTO MoneyType VALUES ('USD', '02', '$', '1033', 1, 'USD', '美元', 'US Dollar', '美元', NULL);
INSERT INTO MoneyType VALUES ('HKD', '03', 'HK$', '3076', 1, 'HKD', '港币', 'HK Dollar', '港幣', NULL);
INSERT INTO ExchangeRate VALUES ('1', 'RMB', 1, '2020-01-01 00:00:00', '2099-12-31 00:00:00', 'admin', '2020-01-01 00:00:00', NULL);
INSERT INTO ExchangeRate VALUES ('2', 'USD', 7.10, '2026-01-01 00:00:00', '2027-01-01 00:00:00', 'admin', '2026-01-01 00:00:00', NULL);
INSERT INTO ExchangeRate VALUES ('3', 'HKD', 0.91, '2026-01-01 00:00:00', '2027-01-01 00:00:00', 'admin', '2026-01-01 00:00:00', NULL);
INSERT INTO ExchangeRate VALUES ('4', 'USD', 6.90, '2025-01-01 00:00:00', '2026-01-01 00:00:00', 'admin', '2025-01-01 00:00:00', NULL);
INSERT INTO CFeeType VALUES ('1', '报关费', 'Customs fee', '報關費', 0, 1, NULL);
INSERT INTO CJobTypeFeeType VALUES ('1', 'EX', '1', NULL);
INSERT INTO LineDef VALUES ('1', 'USWC', 'SC', 'NA', NULL);
INSERT INTO JobLogType VALUES ('1', '订舱', '已订舱', '取消订舱', NULL);
INSERT INTO Port VALUES ('1', '盐田', 'CN', 'SC', 1, NULL);
INSERT INTO Port VALUES ('2', '洛杉矶', 'US', 'NA', 0, NULL);
INSERT INTO Stack VALUES ('1', '盐田堆场', 'SZ', '深圳市盐田港', '0755-2525252', NULL, NULL, '王五', NULL);
INSERT INTO ContainerSize VALUES ('1', '20尺普柜', '20GP', '20尺普櫃', 1, NULL);
INSERT INTO ContainerSize VALUES ('2', '40尺普柜', '40GP', '40尺普櫃', 2, NULL);
INSERT INTO FinanceSystemType VALUES ('UF', '用友', 'UFIDA', '用友', 'UFData', 'uf.xml', NULL);
INSERT INTO FinanceSystemType VALUES ('KD', '金蝶', 'Kingdee', '金蝶', 'KDData', 'kd.xml', NULL);
INSERT INTO BranchBank VALUES ('1', 'SZ', '招商银行深圳分行', 'RMB', '755000000001', NULL, NULL, '示范物流深圳分公司', '招行', 1, 'China Merchants Bank', '深圳', 'CMB', NULL);
INSERT INTO BranchProperty VALUES ('1', 'SZ', 'TaxNo', '440300000000001', NULL);
INSERT INTO Coagent (CoagentID, CoagentShort, CoagentNameCN, CoagentNameEN, CoagentStatusID, BranchID, CountryID, IsCustomer, IsShipper, IsBranch, Creator, CreateTime, TimeStamp) VALUES ('1', '深圳', '深圳分公司', '深圳分公司', 'Normal', 'SZ', 'CN', 0, 0, 1, 'admin', '2020-01-01 00:00:00', 1);
INSERT INTO Coagent (CoagentID, CoagentShort, CoagentNameCN, CoagentNameEN, CoagentStatusID, BranchID, CountryID, IsCustomer, IsShipper, IsBranch, Creator, CreateTime, TimeStamp) VALUES ('2', '华美玩具', '华美玩具有限公司', 'Huamei Toys Ltd.', 'Normal', 'SZ', 'CN', 1, 1, 0, 'admin', '2020-01-01 00:00:00', 2);
UPDATE Branch SET CoagentID = '1' WHERE BranchID = 'SZ';
INSERT INTO SCustomer (SCustomerID, BranchID, SCustomerShort, SCustomerName, SCustomerNameEN, SCustomerAddress, SCustomerStatusID, CreateID) VALUES ('1', 'SZ', '远东电子', '远东电子有限公司', 'Far East Electronics', '深圳市南山区', 'Normal', 'admin');
INSERT INTO SCustomer (SCustomerID, BranchID, SCustomerShort, SCustomerName, SCustomerNameEN, SCustomerAddress, SCustomerStatusID, CreateID) VALUES ('2', 'SZ', '新星家具', '新星家具厂', 'New Star Furniture', '东莞市', 'Normal', 'admin');
INSERT INTO TemplateType VALUES ('BL', '提单', 'Bill', 'BL.rpx', NULL);
INSERT INTO TemplateType VALUES ('Invoice', '发票', 'Bill', 'Invoice.rpx', NULL);
INSERT INTO TemplateType VALUES ('StatReport', '统计报表', 'StatReport', 'MonthStat.rpx', NULL);
INSERT INTO Template VALUES ('1', 'StatReport', 'RPT01', 1, NULL, '月度统计.rpx', X'3C4163746976655265706F7274734C61796F75742F3E', '1.0', NULL);
INSERT INTO Template VALUES ('2', 'StatReport', 'RPT02', 1, NULL, '应收账款.rpx', X'3C4163746976655265706F7274734C61796F75742F3E', '1.0', NULL);
INSERT INTO TextTemplate VALUES ('1', '到货通知', '[客户],[提单号]', '尊敬的[客户]：您的货物(提单号[提单号])已到港。');
INSERT INTO TextTemplate VALUES ('2', '放货通知', '[客户]', '尊敬的[客户]：您的货物已放行。');

-- Rights: the menu (SecuObjCatalogID 'Menu', a tree by ParentID in SN order; DllName and ModuleName open the screen,
-- as a dialog when Attribute2 is set) and the rights the forms check by key or id.
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, ParentID, SecuObjKey, SecuObjNameCN, IsUsed, SN) VALUES ('MH', 'Menu', NULL, 'SysMng', '系统管理', 1, 1);

INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, ParentID, SecuObjKey, SecuObjNameCN, IsUsed, Attribute2, DllName, ModuleName, SN) VALUES ('MH10', 'Menu', 'MH', 'frmCoagentMng', '合作伙伴管理', 1, NULL, 'WinSysMng.dll', 'DormeVan.WinSysMng.frmCoagentMng', 1);
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, ParentID, SecuObjKey, SecuObjNameCN, IsUsed, Attribute2, DllName, ModuleName, SN) VALUES ('MH11', 'Menu', 'MH', 'frmHKECoagentMng', '中港快运客户管理', 1, NULL, 'WinSysMng.dll', 'DormeVan.WinSysMng.frmHKECoagentMng', 2);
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

-- Rights within the screens, keyed by their screen's SecuObjID.
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, ParentID, SecuObjKey, SecuObjNameCN, SecuObjType, IsUsed, SN) VALUES ('MH10CI01', 'CtrlItem', NULL, 'CanNewCoagentCustomer', '新增客户', NULL, 1, 1);
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, ParentID, SecuObjKey, SecuObjNameCN, SecuObjType, IsUsed, SN) VALUES ('MH10CI02', 'CtrlItem', NULL, 'CanNewCoagentShipper', '新增发货人', NULL, 1, 2);
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, ParentID, SecuObjKey, SecuObjNameCN, SecuObjType, IsUsed, SN) VALUES ('MH10CI03', 'CtrlItem', NULL, 'CanNewCoagentConsignee', '新增收货人', NULL, 1, 3);
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, ParentID, SecuObjKey, SecuObjNameCN, SecuObjType, IsUsed, SN) VALUES ('MH10CI04', 'CtrlItem', NULL, 'CanNewCoagentCargo', '新增货代', NULL, 1, 4);
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, ParentID, SecuObjKey, SecuObjNameCN, SecuObjType, IsUsed, SN) VALUES ('MH10CI05', 'CtrlItem', NULL, 'CanNewCoagentCarrier', '新增承运人', NULL, 1, 5);
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, ParentID, SecuObjKey, SecuObjNameCN, SecuObjType, IsUsed, SN) VALUES ('MH10CI06', 'CtrlItem', NULL, 'CanNewCoagentCustomsBroker', '新增报关行', NULL, 1, 6);
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, ParentID, SecuObjKey, SecuObjNameCN, SecuObjType, IsUsed, SN) VALUES ('MH10CI07', 'CtrlItem', NULL, 'CanNewCoagentExpress', '新增快递公司', NULL, 1, 7);
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, ParentID, SecuObjKey, SecuObjNameCN, SecuObjType, IsUsed, SN) VALUES ('MH10CI08', 'CtrlItem', NULL, 'CanNewCoagentTrucker', '新增车队', NULL, 1, 8);
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, ParentID, SecuObjKey, SecuObjNameCN, SecuObjType, IsUsed, SN) VALUES ('MH10CI09', 'CtrlItem', NULL, 'CanNewCoagentAgent', '新增代理', NULL, 1, 9);
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, ParentID, SecuObjKey, SecuObjNameCN, SecuObjType, IsUsed, SN) VALUES ('MH10CI10', 'CtrlItem', NULL, 'CanNewCoagentSpecial', '新增特殊单位', NULL, 1, 10);
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, ParentID, SecuObjKey, SecuObjNameCN, SecuObjType, IsUsed, SN) VALUES ('MH10CI11', 'CtrlItem', NULL, 'CanNewCoagentWarehouse', '新增仓库', NULL, 1, 11);
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, ParentID, SecuObjKey, SecuObjNameCN, SecuObjType, IsUsed, SN) VALUES ('MH10CI12', 'CtrlItem', NULL, 'CanModifyCoagentName', '修改合作伙伴名称', NULL, 1, 12);
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, ParentID, SecuObjKey, SecuObjNameCN, SecuObjType, IsUsed, SN) VALUES ('MH10NC12', 'NoControl', NULL, 'CoagentCreditInfo', '查看信用信息', NULL, 1, 13);
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, ParentID, SecuObjKey, SecuObjNameCN, SecuObjType, IsUsed, SN) VALUES ('MH41NC01', 'NoControl', NULL, 'CanAssignAllRoles', '可分配所有角色', NULL, 1, 1);
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, ParentID, SecuObjKey, SecuObjNameCN, SecuObjType, IsUsed, SN) VALUES ('MH41CI01', 'CtrlItem', NULL, 'OperatorList', '用户列表', NULL, 1, 2);
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, ParentID, SecuObjKey, SecuObjNameCN, SecuObjType, IsUsed, SN) VALUES ('MH41SS01', 'SecuString', NULL, 'OperatorScopeBranch', '本分公司', 'OperatorScope', 1, 1);
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, ParentID, SecuObjKey, SecuObjNameCN, SecuObjType, IsUsed, SN) VALUES ('MH41SS02', 'SecuString', NULL, 'OperatorScopeAll', '所有分公司', 'OperatorScope', 1, 2);
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, ParentID, SecuObjKey, SecuObjNameCN, SecuObjType, IsUsed, SN) VALUES ('MH41NT01', 'Notice', NULL, 'OperatorExpireNotice', '用户到期提醒', NULL, 1, 3);
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, ParentID, SecuObjKey, SecuObjNameCN, SecuObjType, IsUsed, SN) VALUES ('MH41QS01', 'QueryScheme', NULL, 'OperatorQuery', '用户查询方案', NULL, 1, 4);
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, ParentID, SecuObjKey, SecuObjNameCN, SecuObjType, IsUsed, SN) VALUES ('MH41UI01', 'UIControl', NULL, 'OperatorPhone', '显示用户电话', NULL, 1, 5);

-- Statistical reports: their templates name them by SecuObjID; Attribute3 names the report's stored procedure.
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, SecuObjKey, SecuObjNameCN, IsUsed, Attribute3, SN) VALUES ('RPT01', 'Report', 'RptMonthStat', '月度统计报表', 1, 'RPT_MonthStat', 1);
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, SecuObjKey, SecuObjNameCN, IsUsed, Attribute3, SN) VALUES ('RPT02', 'Report', 'RptReceivable', '应收账款报表', 1, 'RPT_Receivable', 2);

-- The administrator's role holds every right.
INSERT INTO RoleDef (RoleID, SecuObjID) SELECT 'ADMIN', SecuObjID FROM SecuObj;
