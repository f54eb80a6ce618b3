-- Sample rows for the stand-in database, dated today so that the lists show them at the start.
INSERT INTO B_SysUser VALUES ('admin', '管理员'), ('zhang', '张三');
INSERT INTO B_SysItem (c_User, c_Type, c_ItemCode) VALUES ('admin', '01', 'zhang'), ('admin', '03', 'S01'), ('zhang', '03', 'S02');
INSERT INTO B_U9_BSC VALUES ('B01', '华东办事处', 'N', '上海市浦东新区'), ('B02', '华南办事处', 'Y', '广州市天河区');
INSERT INTO B_U9_WH VALUES ('WH01', '成品仓'), ('WH02', '半成品仓');

INSERT INTO V_U9_CBO_Customer VALUES (1, 'C01', '客户甲', 'B01'), (2, 'C02', '客户乙', 'B02');
INSERT INTO V_U9_SM_SO VALUES (1, 'SO001', date('now', 'localtime', '-3 days'), 1, '上海', '浦东', '张江路1号'),
  (2, 'SO002', date('now', 'localtime', '-3 days'), 2, '广东', '广州', '天河路2号');
INSERT INTO V_U9_SM_SOLine VALUES (1, 1, 10, 1200, 1, 'A类', 'P01', '[LY-900]左开门'), (2, 1, 20, 800, 1, 'B类', 'P02', '普通备注'),
  (3, 2, 10, 900, 1, 'A类', 'P03', '[LY-800]'), (4, 2, 20, 700, 1, 'B类', 'P04', '[LY-700]右开门');
INSERT INTO V_U9_SM_SOMemo VALUES (1, 1);
INSERT INTO V_U9_SM_SOMemo_Trl VALUES (1, '加急');
INSERT INTO V_U9_CBO_TaxSchedule VALUES (1, 'VAT13');
INSERT INTO V_U9_PM_PurchaseOrder VALUES (1, 'PO001', date('now', 'localtime', '-2 days'), 'S01', '供应商甲'),
  (2, 'PO002', date('now', 'localtime', '-2 days'), 'S02', '供应商乙');
INSERT INTO V_U9_PM_POLine VALUES (1, 1, 10, 'G01', '淋浴房A', 4, 4, '1', '6'), (2, 1, 20, 'G02', '淋浴房B', 2, 2, '2', '3'),
  (3, 2, 10, 'G03', '淋浴房C', 1, 1, '3', ''), (4, 1, 30, 'G04', '淋浴房D', 3, 3, '4', '4.5');

INSERT INTO T_BarCode_OBMENEX_Main VALUES (1, 'TM202601010001', datetime('now', 'localtime'), 'admin', '管理员'),
  (2, 'TM202601010002', datetime('now', 'localtime'), 'zhang', '张三');
INSERT INTO T_BarCode_OBMENEX_Detail1 VALUES
  (1, 'TM202601010001', 1, 'A类', 1, 'PO001', 'S01', '供应商甲', 'G01', '淋浴房A', 'LY-900', '左开门', 4, 6, 'SO001', '客户甲', '华东办事处', '加急'),
  (2, 'TM202601010001', 2, 'B类', 2, 'PO001', 'S01', '供应商甲', 'G02', '淋浴房B', '', '普通备注', 2, 3, 'SO001', '客户甲', '华东办事处', NULL),
  (3, 'TM202601010002', 1, 'A类', 3, 'PO002', 'S02', '供应商乙', 'G03', '淋浴房C', 'LY-800', '', 1, 2, 'SO002', '客户乙', '华南办事处', NULL);
INSERT INTO T_BarCode_OBMENEX_Detail2 VALUES
  (1, 1, 'TM20260101000101001', 'SO001-TM20260101000101001', 0), (2, 1, 'TM20260101000101002', 'SO001-TM20260101000101002', 0),
  (3, 1, 'TM20260101000101003', 'SO001-TM20260101000101003', 0), (4, 1, 'TM20260101000101004', 'SO001-TM20260101000101004', 0),
  (5, 2, 'TM20260101000102001', 'SO001-TM20260101000102001', 1), (6, 2, 'TM20260101000102002', 'SO001-TM20260101000102002', 0),
  (7, 3, 'TM20260101000201001', 'SO002-TM20260101000201001', 0);
INSERT INTO T_BarCode_OBMENEX_Detail3 (i_PID, c_BarCode) SELECT ID, c_BarCode FROM T_BarCode_OBMENEX_Detail2;

INSERT INTO T_APP_OBMENEX_Main VALUES (1, 'LYFSM2026010100001', datetime('now', 'localtime'), 'admin', '新建'),
  (2, 'LYFSM2026010100002', datetime('now', 'localtime'), 'admin', '提交'),
  (3, 'LYFSM2026010100003', datetime('now', 'localtime'), 'zhang', '作废'),
  (4, 'LYFSM202601010004', datetime('now', 'localtime'), 'admin', '新建');
INSERT INTO T_APP_OBMENEX_Detail (c_PCode, c_BarCode) VALUES ('LYFSM2026010100001', 'TM20260101000101001'),
  ('LYFSM2026010100002', 'TM20260101000101002'), ('LYFSM2026010100002', 'TM20260101000101003'),
  ('LYFSM2026010100002', 'TM20260101000101004'), ('LYFSM2026010100002', 'TM20260101000102002'),
  ('LYFSM2026010100003', 'TM20260101000201001'), ('LYFSM202601010004', 'TM20260101000101001');
INSERT INTO T_APP_OBMENEX_Details VALUES (1, 'LYFSM2026010100001', 1, 'TM20260101000101001', 'SO001-TM20260101000101001', '新建', NULL, NULL, NULL, NULL),
  (2, 'LYFSM2026010100002', 1, 'TM20260101000101002', 'SO001-TM20260101000101002', '新建', NULL, NULL, NULL, NULL),
  (3, 'LYFSM2026010100002', 2, 'TM20260101000101003', 'SO001-TM20260101000101003', '收货', datetime('now', 'localtime'), '管理员', NULL, NULL),
  (4, 'LYFSM2026010100002', 3, 'TM20260101000101004', 'SO001-TM20260101000101004', '发货', datetime('now', 'localtime'), '管理员', datetime('now', 'localtime'), '管理员'),
  (5, 'LYFSM2026010100002', 4, 'TM20260101000102002', 'SO001-TM20260101000102002', '新建', NULL, NULL, NULL, NULL),
  (6, 'LYFSM2026010100003', 1, 'TM20260101000201001', 'SO002-TM20260101000201001', '新建', NULL, NULL, NULL, NULL);
INSERT INTO Mid_SH_Detail (TMDocNo, TMLineNum, c_WHCode) VALUES ('LYFSM2026010100002', 2, 'WH01'), ('LYFSM2026010100002', 3, 'WH01');
INSERT INTO Mid_FH_Detail (TMDocNo, TMLineNum, c_WHCode) VALUES ('LYFSM2026010100002', 3, 'WH01');
