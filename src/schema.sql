-- The tables the module's SQL reads, in SQLite. The ERP views (V_U9_*, B_U9_*) are plain tables.
CREATE TABLE B_SysUser (c_Code TEXT PRIMARY KEY, c_Name TEXT);
-- c_Type '01': creators whose barcode documents c_User sees; '03': suppliers whose pieces c_User sees.
CREATE TABLE B_SysItem (ID INTEGER PRIMARY KEY, c_User TEXT, c_Type TEXT, c_ItemCode TEXT);
CREATE TABLE B_U9_BSC (c_Code TEXT PRIMARY KEY, c_Name TEXT, c_IsZF TEXT, c_Address TEXT);
CREATE TABLE B_U9_WH (c_Code TEXT PRIMARY KEY, c_Name TEXT);

CREATE TABLE V_U9_PM_PurchaseOrder (ID INTEGER PRIMARY KEY, DocNo TEXT, BusinessDate DATETIME, Supplier_Code TEXT, Supplier_ShortName TEXT);
CREATE TABLE V_U9_PM_POLine (ID INTEGER PRIMARY KEY, purchaseorder INTEGER, DocLineNo INTEGER, ItemInfo_ItemCode TEXT, ItemInfo_ItemName TEXT,
  PurQtyTU REAL, PurQtyPU REAL, DescFlexSegments_PrivateDescSeg6 TEXT, DescFlexSegments_PrivateDescSeg13 TEXT);
CREATE TABLE V_U9_SM_SO (ID INTEGER PRIMARY KEY, DocNo TEXT, BusinessDate DATETIME, OrderBy_Customer INTEGER,
  DescFlexField_PrivateDescSeg5 TEXT, DescFlexField_PrivateDescSeg6 TEXT, DescFlexField_PrivateDescSeg7 TEXT);
CREATE TABLE V_U9_SM_SOLine (ID INTEGER PRIMARY KEY, SO INTEGER, DocLineNo INTEGER, FinallyPriceTC REAL, TaxSchedule INTEGER,
  DescFlexField_PrivateDescSeg2 TEXT, DescFlexField_PrivateDescSeg4 TEXT, DescFlexField_PrivateDescSeg5 TEXT);
CREATE TABLE V_U9_SM_SOMemo (ID INTEGER PRIMARY KEY, SOLine INTEGER);
CREATE TABLE V_U9_SM_SOMemo_Trl (ID INTEGER PRIMARY KEY, Description TEXT);
CREATE TABLE V_U9_CBO_TaxSchedule (ID INTEGER PRIMARY KEY, Code TEXT);
CREATE TABLE V_U9_CBO_Customer (ID INTEGER PRIMARY KEY, Code TEXT, ShortName TEXT, DescFlexField_PrivateDescSeg1 TEXT);

-- Barcode documents: a line per purchase line (Detail1), a piece per barcode (Detail2), a label per piece (Detail3).
CREATE TABLE T_BarCode_OBMENEX_Main (ID INTEGER PRIMARY KEY, c_Code TEXT UNIQUE, CreateDate DATETIME, c_CreateCode TEXT, c_CreateName TEXT);
CREATE TABLE T_BarCode_OBMENEX_Detail1 (ID INTEGER PRIMARY KEY, c_PCode TEXT, i_RowNo INTEGER, c_Class TEXT,
  i_PurDID INTEGER, c_PurCode TEXT, c_SupCode TEXT, c_SupName TEXT, c_GoodsCode TEXT, c_GoodsName TEXT, c_GoodsModel TEXT, c_FB TEXT,
  i_Qty1 REAL, i_MJ REAL, c_SOCode TEXT, c_CusName TEXT, c_BSCName TEXT, c_Memo TEXT);
CREATE TABLE T_BarCode_OBMENEX_Detail2 (ID INTEGER PRIMARY KEY, i_PID INTEGER, c_BarCode TEXT, c_BarCode1 TEXT, IsCancel INTEGER DEFAULT 0);
CREATE TABLE T_BarCode_OBMENEX_Detail3 (ID INTEGER PRIMARY KEY, i_PID INTEGER, c_BarCode TEXT);

-- Scan documents from the handheld app, with the scanned barcodes (Detail) and the pieces' states (Details).
CREATE TABLE T_APP_OBMENEX_Main (ID INTEGER PRIMARY KEY, c_Code TEXT UNIQUE, CreateDate DATETIME, c_CreateMan TEXT, BillStatus TEXT);
CREATE TABLE T_APP_OBMENEX_Detail (ID INTEGER PRIMARY KEY, c_PCode TEXT, c_BarCode TEXT);
CREATE TABLE T_APP_OBMENEX_Details (ID INTEGER PRIMARY KEY, c_PCode TEXT, i_RowNo INTEGER, c_BarCode TEXT, c_BarCode1 TEXT, BillStatus TEXT,
  SHDate DATETIME, SHName TEXT, FHDate DATETIME, FHName TEXT);
CREATE TABLE Mid_SH_Detail (ID INTEGER PRIMARY KEY, TMDocNo TEXT, TMLineNum INTEGER, c_WHCode TEXT, U9Code TEXT);
CREATE TABLE Mid_FH_Detail (ID INTEGER PRIMARY KEY, TMDocNo TEXT, TMLineNum INTEGER, c_WHCode TEXT, U9Code TEXT);
