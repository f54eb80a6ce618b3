/*
 * A list form that queries shipping detail rows (one per barcode line) matching its filter
 * controls, shows them in a grid with a check column, and sends the checked rows' IDs to a stored
 * procedure. The constructor wires every text filter's input-finished event, and the 刷新 toolbar
 * button, to DataLoad, which rebuilds the whole query from the current values of all filters. The
 * paste and clear buttons maintain xscodenum and xscode. These two fields decide whether DataLoad
 * matches sales codes against a pasted list or against the single sales-code box. The 发货 button
 * asks for a record in FrmS_WH, sends the distinct checked IDs as XML to P_LYFFH, and reloads the
 * list when the procedure answers "Y".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Model.BillList.OBMENEX
{
    public partial class FrmList_LYFFH : CommonAll.MyForm.FrmV1_List
    {
        public FrmList_LYFFH()
        {
            InitializeComponent();

            this.UAutoDataLoad = false;
            this.UIsPage = false;

            // DataLoad passes this Tag to StyleLoad as the key for the grid's saved layout, so
            // changing the string changes which stored style is read.
            this.grdList.Tag = "Model.BillList.OBMENEX.FrmList_LYFFH";
            this.grdList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;


            // Both ends of the range start at the current day, so the first query covers one day;
            // DataLoad compares by DATEDIFF(DAY, ...), so the time part is ignored.
            ctDate.m_dtBegin = DateTime.Now;
            ctDate.m_dtEnd = DateTime.Now;

            // Each handler below ignores its argument and reruns DataLoad, so finishing input in
            // any box re-applies every filter at once.
            this.txtCode.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtCode_u_InputFinsh);
            this.txtCus.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtCus_u_InputFinsh);
            this.txtXSCode.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtXSCode_u_InputFinsh);
            this.txtSup.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtSup_u_InputFinsh);
            this.txtCGCode.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtCGCode_u_InputFinsh);
            this.txtBSC.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtBSC_u_InputFinsh);
            this.txtGoods.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtGoods_u_InputFinsh);
            this.txtBarCode.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtBarCode_u_InputFinsh);
            this.txtBarCode1.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtBarCode1_u_InputFinsh);
            // DataLoad inserts ctStatus.USQLIn into the "IN ({12})" clause, where it is compared
            // with the 收货/发货/'' value computed per row.
            this.ctStatus.UStatusList = "收货~,发货";
            // Ending the edit on mouse-up commits a check-box click right away, which raises
            // CellValueChanged and updates the count in lbhj.
            this.grdList.MouseUp += new MouseEventHandler(grdList_MouseUp);
            this.grdList.CellValueChanged += new DataGridViewCellEventHandler(grdList_CellValueChanged);
            this.btnZT.Click += new EventHandler(btnZT_Click);
            this.btnQC.Click += new EventHandler(btnQC_Click);
        }

        /// <summary>
        /// Number of sales codes taken from the clipboard; any nonzero value makes DataLoad use the
        /// IN-list query instead of the LIKE filter on txtXSCode.
        /// </summary>
        int xscodenum = 0;

        /// <summary>
        /// Comma-separated SQL literals built by btnZT_Click, e.g. pasting the lines A1 and B'2
        /// gives 'A1','B''2', ready to drop into "IN ({5})".
        /// </summary>
        string xscode = "";

        /// <summary>
        /// Resetting both fields, the caption and the display box returns DataLoad to the
        /// single-box LIKE filter.
        /// </summary>
        void btnQC_Click(object sender, EventArgs e)
        {
            xscodenum = 0;
            xscode = "";

            this.btnZT.Text = "粘贴";
            txtXSCodes.CtValue = "";
        }

        /// <summary>
        /// Each paste appends to the existing list and counter, so two pastes of two lines give
        /// 粘贴(4); only 清除 empties the list.
        /// </summary>
        void btnZT_Click(object sender, EventArgs e)
        {
            // The single sales-code box is emptied because, once xscodenum is nonzero, DataLoad
            // ignores it and filters by the pasted list.
            txtXSCode.CtValue = "";

            if (Clipboard.ContainsText() == false)
            {
                MessageBox.Show("请从EXCEL复制单列数据。");
                return;
            }

            string s = Clipboard.GetText();

            // Text without a CRLF is refused, so a single value copied with no line break shows
            // the message and changes nothing.
            if (s.Contains("\r\n") == false)
            {
                MessageBox.Show("请从EXCEL复制单列数据。");
                return;
            }

            // RemoveEmptyEntries drops blank lines, such as the trailing empty entry after the
            // last CRLF. "S1\r\nS2\r\n" yields two codes, the display "S1,S2" and the caption
            // 粘贴(2).
            string[] a = s.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

            foreach (string t in a)
            {
                if (txtXSCodes.CtValue.ToString().Trim() == "")
                    txtXSCodes.CtValue = t;
                else
                    txtXSCodes.CtValue = txtXSCodes.CtValue + "," + t;

                xscodenum++;

                // Single quotes inside a code are doubled before it is wrapped, so each code stays
                // one SQL string literal inside the IN list.
                if (xscode == "")
                    xscode = "'" + t.Replace("'", "''") + "'";
                else
                    xscode = xscode + ",'" + t.Replace("'", "''") + "'";
            }

            this.btnZT.Text = "粘贴(" + xscodenum.ToString() + ")";
        }
        void grdList_MouseUp(object sender, MouseEventArgs e)
        {
            grdList.EndEdit();
        }

        /// <summary>
        /// Recounts the checked rows after any cell change; if the helper returns null, the label
        /// keeps its previous count.
        /// </summary>
        void grdList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            List<DataRow> drList = CommonAll.GridTools.BizCommon.GridSelectRows(grdList);

            if (drList == null)
                return;

            lbhj.Text = "合计：" + drList.Count.ToString();
        }
        /// <summary>
        /// The standard buttons get grdList and take their behaviour from the toolbar helper. Only
        /// the three custom buttons (刷新, 发货, 退出) are given Click handlers here, so reusing btn for
        /// each call is harmless.
        /// </summary>
        protected override void InitButton()
        {
            DevComponents.DotNetBar.ButtonItem btn = null;

            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.刷新, "刷新");
            btn.Click += btnRef_Click;

            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, CommonAll.CommonFun.ToolBarButtons.Edit, grdList);

            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, CommonAll.CommonFun.ToolBarButtons.Refresh, grdList);

            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, CommonAll.CommonFun.ToolBarButtons.Delete, grdList);

            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, CommonAll.CommonFun.ToolBarButtons.Find, grdList);
            
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, CommonAll.CommonFun.ToolBarButtons.Export, grdList);
            
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, CommonAll.CommonFun.ToolBarButtons.Auditing, grdList);
            
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.审核, "发货");
            btn.Click += btnIncept_Click;

            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.退出, "退出");
            btn.Click += btnExit_Click;
        }

        /// <summary>
        /// Clears the grid first, so on any failure the catch shows the message and the grid stays
        /// empty rather than showing stale rows.
        /// </summary>
        protected override void DataLoad()
        {
            try
            {
                grdList.DataSource = null;
                grdList.Rows.Clear();

                string sql = "";

                // The two SQL texts differ only in the sales-code clause: the IN list built from
                // the clipboard, or the optional LIKE filter on txtXSCode.
                if (xscodenum != 0)
                {
                    // #T1 holds the distinct item codes of type '03' for the current user, and the
                    // inner join on D.c_SupCode keeps only suppliers in that set. Only
                    // 18-character bill codes pass. Each "'{n}' = '' OR ... LIKE" pair turns a
                    // filter off when its box is empty. A row gets 收货 or 发货 only when the main
                    // bill is 提交; otherwise it gets '', and it is listed only if that value is in
                    // {12}. i_MJ is returned as 1/i_Qty1 × i_MJ, computed in decimal.
                    sql = @"
SELECT DISTINCT c_ItemCode AS c_Code INTO #T1 FROM B_SysItem WHERE c_Type = '03' AND c_User = '{0}'

SELECT A.c_Code
,A.CreateDate
,F.c_Name AS c_CreateName
,CASE WHEN A.BillStatus = '提交' AND B.BillStatus = '收货' THEN '收货'
	WHEN A.BillStatus = '提交' AND B.BillStatus = '发货' THEN '发货'
	ELSE '' END AS BillStatus
,D.c_CusName
,D.c_SOCode
,D.c_SupName
,D.c_PurCode
,D.c_BSCName
,D.c_GoodsName
,CAST(1 AS DECIMAL(18,3))/D.i_Qty1*D.i_MJ AS i_MJ
,D.c_GoodsModel
,D.c_FB
,C.c_BarCode
,C.c_BarCode1
,B.SHDate
,B.SHName
,B.FHDate
,B.FHName
,FH.U9Code AS FHCode
,B.ID
FROM T_APP_OBMENEX_Main AS A
INNER JOIN T_APP_OBMENEX_Details AS B ON A.c_Code = B.c_PCode
INNER JOIN T_BarCode_OBMENEX_Detail2 AS C ON B.c_BarCode = C.c_BarCode
INNER JOIN T_BarCode_OBMENEX_Detail1 AS D ON C.i_PID = D.ID
INNER JOIN #T1 AS E ON D.c_SupCode = E.c_Code
INNER JOIN B_SysUser AS F ON A.c_CreateMan = F.c_Code
LEFT JOIN Mid_FH_Detail AS FH ON (FH.TMDocNo = A.c_Code AND FH.TMLineNum = B.i_RowNo)
WHERE LEN(A.c_Code) = 18
AND DATEDIFF(DAY,'{1}',A.CreateDate)>=0
AND DATEDIFF(DAY,A.CreateDate,'{2}')>=0
AND ('{3}'= '' OR A.c_Code LIKE '%{3}%')
AND ('{4}'= '' OR D.c_CusName LIKE '%{4}%')
AND D.c_SOCode IN ({5})
AND ('{6}'= '' OR D.c_SupName LIKE '%{6}%')
AND ('{7}'= '' OR D.c_PurCode LIKE '%{7}%')
AND ('{8}'= '' OR D.c_BSCName LIKE '%{8}%')
AND ('{9}'= '' OR D.c_GoodsName LIKE '%{9}%')
AND ('{10}'= '' OR C.c_BarCode LIKE '%{10}%')
AND ('{11}'= '' OR C.c_BarCode1 LIKE '%{11}%')
AND CASE WHEN A.BillStatus = '提交' AND B.BillStatus = '收货' THEN '收货'
	WHEN A.BillStatus = '提交' AND B.BillStatus = '发货' THEN '发货'
	ELSE '' END IN ({12})
ORDER BY B.FHDate DESC,A.CreateDate DESC,A.c_Code
DROP TABLE #T1
";

                    // The arguments follow placeholders {0} to {12} in order. Text values have
                    // their quotes doubled, and dates are formatted as yyyy-MM-dd for DATEDIFF.
                    // xscode goes in unchanged because btnZT_Click already quoted and escaped each
                    // code.
                    sql = string.Format(sql, CommonAll.UserSys.UserInfo.UserCode.Replace("'", "''"), this.ctDate.m_dtBegin.ToString("yyyy-MM-dd"), this.ctDate.m_dtEnd.ToString("yyyy-MM-dd"), this.txtCode.CtValue.ToString().Replace("'", "''"), this.txtCus.CtValue.ToString().Replace("'", "''"), xscode, this.txtSup.CtValue.ToString().Replace("'", "''"), this.txtCGCode.CtValue.ToString().Replace("'", "''"), this.txtBSC.CtValue.ToString().Replace("'", "''"), this.txtGoods.CtValue.ToString().Replace("'", "''"), this.txtBarCode.CtValue.ToString().Replace("'", "''"), this.txtBarCode1.CtValue.ToString().Replace("'", "''"), this.ctStatus.USQLIn);
                }
                else
                {
                    sql = @"
SELECT DISTINCT c_ItemCode AS c_Code INTO #T1 FROM B_SysItem WHERE c_Type = '03' AND c_User = '{0}'

SELECT A.c_Code
,A.CreateDate
,F.c_Name AS c_CreateName
,CASE WHEN A.BillStatus = '提交' AND B.BillStatus = '收货' THEN '收货'
	WHEN A.BillStatus = '提交' AND B.BillStatus = '发货' THEN '发货'
	ELSE '' END AS BillStatus
,D.c_CusName
,D.c_SOCode
,D.c_SupName
,D.c_PurCode
,D.c_BSCName
,D.c_GoodsName
,CAST(1 AS DECIMAL(18,3))/D.i_Qty1*D.i_MJ AS i_MJ
,D.c_GoodsModel
,D.c_FB
,C.c_BarCode
,C.c_BarCode1
,B.SHDate
,B.SHName
,B.FHDate
,B.FHName
,FH.U9Code AS FHCode
,B.ID
FROM T_APP_OBMENEX_Main AS A
INNER JOIN T_APP_OBMENEX_Details AS B ON A.c_Code = B.c_PCode
INNER JOIN T_BarCode_OBMENEX_Detail2 AS C ON B.c_BarCode = C.c_BarCode
INNER JOIN T_BarCode_OBMENEX_Detail1 AS D ON C.i_PID = D.ID
INNER JOIN #T1 AS E ON D.c_SupCode = E.c_Code
INNER JOIN B_SysUser AS F ON A.c_CreateMan = F.c_Code
LEFT JOIN Mid_FH_Detail AS FH ON (FH.TMDocNo = A.c_Code AND FH.TMLineNum = B.i_RowNo)
WHERE LEN(A.c_Code) = 18
AND DATEDIFF(DAY,'{1}',A.CreateDate)>=0
AND DATEDIFF(DAY,A.CreateDate,'{2}')>=0
AND ('{3}'= '' OR A.c_Code LIKE '%{3}%')
AND ('{4}'= '' OR D.c_CusName LIKE '%{4}%')
AND ('{5}'= '' OR D.c_SOCode LIKE '%{5}%')
AND ('{6}'= '' OR D.c_SupName LIKE '%{6}%')
AND ('{7}'= '' OR D.c_PurCode LIKE '%{7}%')
AND ('{8}'= '' OR D.c_BSCName LIKE '%{8}%')
AND ('{9}'= '' OR D.c_GoodsName LIKE '%{9}%')
AND ('{10}'= '' OR C.c_BarCode LIKE '%{10}%')
AND ('{11}'= '' OR C.c_BarCode1 LIKE '%{11}%')
AND CASE WHEN A.BillStatus = '提交' AND B.BillStatus = '收货' THEN '收货'
	WHEN A.BillStatus = '提交' AND B.BillStatus = '发货' THEN '发货'
	ELSE '' END IN ({12})
ORDER BY B.FHDate DESC,A.CreateDate DESC,A.c_Code
DROP TABLE #T1
";

                    // Same argument list as the other branch, except that {5} is the escaped
                    // txtXSCode text used in a LIKE pattern.
                    sql = string.Format(sql, CommonAll.UserSys.UserInfo.UserCode.Replace("'", "''"), this.ctDate.m_dtBegin.ToString("yyyy-MM-dd"), this.ctDate.m_dtEnd.ToString("yyyy-MM-dd"), this.txtCode.CtValue.ToString().Replace("'", "''"), this.txtCus.CtValue.ToString().Replace("'", "''"), this.txtXSCode.CtValue.ToString().Replace("'", "''"), this.txtSup.CtValue.ToString().Replace("'", "''"), this.txtCGCode.CtValue.ToString().Replace("'", "''"), this.txtBSC.CtValue.ToString().Replace("'", "''"), this.txtGoods.CtValue.ToString().Replace("'", "''"), this.txtBarCode.CtValue.ToString().Replace("'", "''"), this.txtBarCode1.CtValue.ToString().Replace("'", "''"), this.ctStatus.USQLIn);
                }

                // The first result table is kept in the base form's DataSource, and the grid binds
                // to its DefaultView.
                this.DataSource = xx.SqlData.x.getds(sql).Tables[0];

                grdList.DataSource = this.DataSource.DefaultView;

                // Every generated column is made read-only and given a header; unlisted columns
                // are hidden. The check column is added only after this loop, so the loop does not
                // make it read-only.
                foreach (DataGridViewColumn item in grdList.Columns)
                {
                    item.ReadOnly = true;
                    switch (item.Name)
                    {
                        case "c_Code":
                            item.HeaderText = "单据编号";
                            break;

                        case "CreateDate":
                            item.HeaderText = "制单时间";
                            item.Tag = "M";
                            break;
                        case "c_CreateName":
                            item.HeaderText = "制单人";
                            break;
                        case "BillStatus":
                            item.HeaderText = "状态";
                            break;

                        case "c_SupName":
                            item.HeaderText = "供应商";
                            break;
                        case "c_PurCode":
                            item.HeaderText = "采购单号";
                            break;
                        case "c_CusName":
                            item.HeaderText = "客户";
                            break;

                        case "c_SOCode":
                            item.HeaderText = "销售单号";
                            break;
                        case "c_BSCName":
                            item.HeaderText = "办事处";
                            break;
                        case "c_GoodsName":
                            item.HeaderText = "存货";
                            break;
                        case "c_GoodsModel":
                            item.HeaderText = "型号";
                            break;
                        case "c_FB":
                            item.HeaderText = "非标";
                            break;
                        case "i_MJ":
                            item.HeaderText = "面积";
                            item.Tag = "F3";
                            break;

                        case "c_BarCode":
                            item.HeaderText = "条形码";
                            break;
                        case "c_BarCode1":
                            item.HeaderText = "二维码";
                            break;
                        case "SHDate":
                            item.HeaderText = "收货时间";
                            item.Tag = "M";
                            break;
                        case "SHName":
                            item.HeaderText = "收货人";
                            break;
                        case "SHCode":
                            item.HeaderText = "收货单号(U9)";

                            break;
                        case "FHDate":
                            item.HeaderText = "发货时间";
                            item.Tag = "M";
                            break;
                        case "FHName":
                            item.HeaderText = "发货人";
                            break;
                        case "FHCode":
                            item.HeaderText = "发货单号(U9)";
                            break;
                        // ID lands here and is hidden, but it stays in the bound row, and
                        // btnIncept_Click reads it from there.
                        default:
                            item.Visible = false;
                            break;
                    }
                }

                // The select column is added before StyleLoad applies the saved layout for the key
                // in grdList.Tag.
                FunCommon.RefreshColumns(grdList);
                CommonAll.GridTools.BizCommon.AddColumnChk_IsSelect(grdList);
                CommonAll.GridTools.BizCommon.StyleLoad(grdList, grdList.Tag.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        void btnRef_Click(object sender, EventArgs e)
        {
            DataLoad();
        }

        /// <summary>
        /// Nothing is sent if the FrmS_WH pick returns null or no grid rows are checked. The picked
        /// record's c_Code is the procedure's fourth argument.
        /// </summary>
        void btnIncept_Click(object sender, EventArgs e)
        {
            FrmS_WH f = new FrmS_WH();
            System.Data.DataRow dr = f.ShowForm_One();

            if (dr == null) return;

            List<DataRow> drList = CommonAll.GridTools.BizCommon.GetSelectRowList(grdList);

            if (drList == null || drList.Count == 0) return;

            DataSet DS = new DataSet();
            DataTable DT = new DataTable();
            DT.Columns.Add("ID", typeof(int));

            DS.Tables.Add(DT);
            // The table and column names set the element names in GetXml. IDs 5 and 7 produce
            // <NewDataSet><Table1><ID>5</ID></Table1><Table1><ID>7</ID></Table1></NewDataSet>.
            DS.Tables[0].TableName = "Table1";

            foreach (var t in drList)
            {
                // Select skips an ID that is already in the table, so each ID is sent once even if
                // it was checked on several rows.
                if (DS.Tables[0].Select("ID =" + t["ID"].ToString()).Length == 0)
                {
                    DataRow dr_Temp = DT.NewRow();
                    dr_Temp["ID"] = t["ID"].ToString();
                    DT.Rows.Add(dr_Temp);
                }
            }

            // The arguments are, in order: the ID XML, the user code, the user name and the picked
            // c_Code, each with quotes doubled.
            string sql = "EXEC P_LYFFH '{0}','{1}','{2}','{3}'";

            sql = string.Format(sql, DS.GetXml().Replace("'", "''"), CommonAll.UserSys.UserInfo.UserCode.Replace("'", "''"), CommonAll.UserSys.UserInfo.UserName.Replace("'", "''"), dr["c_Code"].ToString().Replace("'", "''"));

            string message = xx.SqlData.x.getstring(sql);

            // "Y" means success: the list reloads before the message appears. Any other return
            // text is shown as the error.
            if (message == "Y")
            {
                DataLoad();
                MessageBox.Show("成功!");
            }
            else
            {
                MessageBox.Show(message);
            }
        }

        void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// All nine filter handlers are identical and only rerun DataLoad.
        /// </summary>
        void txtGoods_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }

        void txtCode_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }

        void txtBSC_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }

        void txtCGCode_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }

        void txtSup_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }

        void txtXSCode_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }

        void txtCus_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }

        void txtBarCode1_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }

        void txtBarCode_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }
    }
}
