/*
 * A status query screen for packing-list lines: the filter controls feed one SQL query, and its
 * result fills grdList with Chinese headers. DataLoad is the single path to the data. Refresh and
 * each filter box's input-finished event call it. The paste button collects sales order codes from
 * the clipboard into xscodenum and xscode. Those two fields decide which query template DataLoad
 * uses, and the clear button resets them. Row selection in the grid updates the total label.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using CommonAll;
using CommonAll.GridTools;
using CommonAll.MyControl;
using UserSys = CommonAll.UserSys;
using CommonAll.MyForm;
using CommonAll.CommonFun;
using xx.SqlData;

namespace Model.BillList.OBMENEX
{
    public partial class FrmList_LYFZT : FrmV1_List
    {
        /// <summary>
        /// Count of pasted sales order codes, duplicates included; any non-zero value makes
        /// DataLoad use the exact-match IN query instead of the LIKE filter on txtXSCode.
        /// </summary>
        int xscodenum = 0;
        /// <summary>
        /// Pasted codes as a ready SQL list: pasting A1 and B'2 gives 'A1','B''2', with each single
        /// quote doubled so the literal stays closed.
        /// </summary>
        string xscode = "";

        public FrmList_LYFZT()
        {
            InitializeComponent();
            UAutoDataLoad = false;
            UIsPage = false;
            // This tag string is also the key passed to BizCommon.StyleLoad at the end of
            // DataLoad.
            grdList.Tag = "Model.BillList.OBMENEX.FrmList_LYFZT";
            grdList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

            // Both ends default to today; DataLoad compares by whole days, so this returns every
            // row created today regardless of time.
            ctDate.m_dtBegin = DateTime.Now;
            ctDate.m_dtEnd = DateTime.Now;
            // Finishing input in any of these nine filters reloads the grid at once, so each
            // filter applies without pressing refresh.
            txtCode.u_InputFinsh += new CtData.U_InputFinsh(txtCode_u_InputFinsh);
            txtCus.u_InputFinsh += new CtData.U_InputFinsh(txtCus_u_InputFinsh);
            txtXSCode.u_InputFinsh += new CtData.U_InputFinsh(txtXSCode_u_InputFinsh);
            txtSup.u_InputFinsh += new CtData.U_InputFinsh(txtSup_u_InputFinsh);
            txtCGCode.u_InputFinsh += new CtData.U_InputFinsh(txtCGCode_u_InputFinsh);
            txtBSC.u_InputFinsh += new CtData.U_InputFinsh(txtBSC_u_InputFinsh);
            txtGoods.u_InputFinsh += new CtData.U_InputFinsh(txtGoods_u_InputFinsh);
            txtBarCode.u_InputFinsh += new CtData.U_InputFinsh(txtBarCode_u_InputFinsh);
            txtBarCode1.u_InputFinsh += new CtData.U_InputFinsh(txtBarCode1_u_InputFinsh);
            // The three labels match the three non-empty values the query's CASE produces; the
            // control's USQLIn supplies the IN list for placeholder {12}.
            ctStatus.UStatusList = "包装~,收货~,发货~";

            grdList.CellMouseUp += new DataGridViewCellMouseEventHandler(grdList_CellMouseUp);
            // RowHeaderSelect adds a row to SelectedRows only when the whole row is selected, so
            // the total below counts whole rows, not cells.
            grdList.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;

            btnZT.Click+=new EventHandler(btnZT_Click);
            btnQC.Click += new EventHandler(btnQC_Click);

            // button1 runs a one-off fix (it copies T_APP_OBMENEX_Main and deletes record 2457),
            // so it stays hidden, for the user xx as well.
            if (UserSys.UserInfo.UserCode == "xx")
            {
                button1.Visible = false;
            }
        }

        /// <summary>
        /// Resets all paste state together, so the next DataLoad goes back to filtering by the
        /// txtXSCode text.
        /// </summary>
        void btnQC_Click(object sender,EventArgs e)
        {
            xscodenum = 0;
            xscode = "";
            btnZT.Text = "粘贴";
            txtXSCodes.CtValue = "";
        }

        /// <summary>
        /// Pasting adds to codes already collected; run the clear button first to start a new list.
        /// </summary>
        void btnZT_Click(object sender,EventArgs e)
        {
            txtXSCode.CtValue = "";
            if(!Clipboard.ContainsText())
            {
                MessageBox.Show("请从EXCEL复制单列数据。");
                return;
            }
            var s = Clipboard.GetText();
            // Text with no line break is refused, even a single value; a copied Excel column ends
            // its lines with CRLF and passes.
            if(!s.Contains("\r\n"))
            {
                MessageBox.Show("请从EXCEL复制单列数据。");
                return;
            }

            // RemoveEmptyEntries drops blank lines: "S1\r\nS2\r\n" gives two entries, xscodenum
            // rises by 2, xscode becomes 'S1','S2' and the button reads 粘贴(2). Entries are not
            // trimmed, so stray spaces or tabs stay part of the code.
            var list = s.Split(new string[] {"\r\n"},StringSplitOptions.RemoveEmptyEntries);
            foreach (var a in list)
            {
                // txtXSCodes only shows the pasted codes, comma-separated and unquoted; the query
                // uses xscode instead.
                if (txtXSCodes.CtValue.ToString().Trim() == "")
                {
                    txtXSCodes.CtValue = a;
                }
                else
                {
                    txtXSCodes.CtValue = txtXSCodes.CtValue + "," + a;
                }
                xscodenum++;
                if (xscode == "")
                {
                    xscode = "'" + a.Replace("'", "''") + "'";
                }
                else
                {
                    xscode = xscode + ",'" + a.Replace("'", "''") + "'";
                }
            }
            btnZT.Text = "粘贴(" + xscodenum.ToString() + ")";
        }

        void grdList_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Recounted on every mouse-up in the grid, so the label follows the current selection.
            lbhj.Text = "合计：" + grdList.SelectedRows.Count;
        }

        /// <summary>
        /// Only refresh and exit are wired here; the export, column-list and row-detail buttons are
        /// given grdList to act on.
        /// </summary>
        protected override void InitButton()
        {
            ButtonItem btn = null;
            btn = BizToolBar.AddButton(barMain, MyRes.刷新, "刷新");
            btn.Click += new EventHandler(btnRef_Click);
            btn = BizToolBar.AddButton(barMain, ToolBarButtons.Export, grdList);
            btn = BizToolBar.AddButton(barMain, ToolBarButtons.BtnList, grdList);
            btn = BizToolBar.AddButton(barMain, ToolBarButtons.BtnRowDetail, grdList);
            btn = BizToolBar.AddButton(barMain, MyRes.退出, "退出");
            btn.Click += new EventHandler(btnExit_Click);
        }

        /// <summary>
        /// Both query templates are the same except the sales order clause at {5}. They start by
        /// listing the current user's type '03' item codes in #T1. The inner join on D.c_SupCode
        /// then keeps only suppliers found in that list. A row gets a status label only when the
        /// header status is 提交. The detail status then maps 新建 to 包装, 收货 to 收货 and 发货 to 发货. The
        /// label has to be in the status control's list to pass.
        /// </summary>
        protected override void DataLoad()
        {
            try
            {
                // Unbinding and clearing first means a failed query leaves an empty grid rather
                // than the previous results.
                grdList.DataSource = null;
                grdList.Rows.Clear();
                string s = "";
                if (xscodenum != 0)
                {
                    // Here {5} is the pasted list inside IN, so sales orders must match a pasted
                    // code exactly; a pasted code matches at most its own order, unlike the
                    // substring LIKE in the other template.
                    s = @"
SELECT DISTINCT c_ItemCode AS c_Code INTO #T1 FROM B_SysItem WHERE c_Type = '03' AND c_User = '{0}'

SELECT A.c_Code
,A.CreateDate
,F.c_Name AS c_CreateName
,CASE WHEN A.BillStatus = '提交' AND B.BillStatus = '新建' THEN '包装'
	WHEN A.BillStatus = '提交' AND B.BillStatus = '收货' THEN '收货'
	WHEN A.BillStatus = '提交' AND B.BillStatus = '发货' THEN '发货'
	ELSE '' END AS BillStatus
,D.c_SupName
,D.c_PurCode
,D.c_CusName
,D.c_SOCode
,D.c_BSCName
,D.c_GoodsName
,CAST(1 AS DECIMAL(18,3))/D.i_Qty1*D.i_MJ AS i_MJ
,D.c_GoodsModel
,D.c_FB
,C.c_BarCode
,C.c_BarCode1
,B.SHDate
,B.SHName
,SH.U9Code AS SHCode
,B.FHDate
,B.FHName
,FH.U9Code AS FHCode
FROM T_APP_OBMENEX_Main AS A
INNER JOIN T_APP_OBMENEX_Details AS B ON A.c_Code = B.c_PCode
INNER JOIN T_BarCode_OBMENEX_Detail2 AS C ON B.c_BarCode = C.c_BarCode
INNER JOIN T_BarCode_OBMENEX_Detail1 AS D ON C.i_PID = D.ID
INNER JOIN #T1 AS E ON D.c_SupCode = E.c_Code
INNER JOIN B_SysUser AS F ON A.c_CreateMan = F.c_Code
LEFT JOIN Mid_SH_Detail AS SH ON (SH.TMDocNo = A.c_Code AND SH.TMLineNum = B.i_RowNo)
LEFT JOIN Mid_FH_Detail AS FH ON (FH.TMDocNo = A.c_Code AND FH.TMLineNum = B.i_RowNo)
WHERE DATEDIFF(DAY,'{1}',A.CreateDate)>=0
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
AND CASE WHEN A.BillStatus = '提交' AND B.BillStatus = '新建' THEN '包装'
	WHEN A.BillStatus = '提交' AND B.BillStatus = '收货' THEN '收货'
	WHEN A.BillStatus = '提交' AND B.BillStatus = '发货' THEN '发货'
	ELSE '' END IN ({12})
ORDER BY A.CreateDate DESC,A.c_Code DESC
DROP TABLE #T1
";
                    // Every typed filter value has single quotes doubled before insertion. Each
                    // empty value makes its ('' = '' OR ...) clause true, so that filter is
                    // skipped. xscode and USQLIn go in as they are.
                    s = string.Format(s, UserSys.UserInfo.UserCode, ctDate.m_dtBegin.ToString("yyyy-MM-dd")
               , ctDate.m_dtEnd.ToString("yyyy-MM-dd"), txtCode.CtValue.ToString().Replace("'", "''"), txtCus.CtValue.ToString().Replace("'", "''"),
               xscode, txtSup.CtValue.ToString().Replace("'", "''"), txtCGCode.CtValue.ToString().Replace("'", "''"), txtBSC.CtValue.ToString().Replace("'", "''"),
               txtGoods.CtValue.ToString().Replace("'", "''"), txtBarCode.CtValue.ToString().Replace("'", "''"), txtBarCode1.CtValue.ToString().Replace("'", "''"), ctStatus.USQLIn);
                }
                else
                {
                    // The date checks keep whole days at both ends, and i_MJ casts 1 to DECIMAL
                    // before dividing. For example i_Qty1 4 and i_MJ 2 give 0.5 rather than
                    // integer 0. The SH and FH left joins keep lines that have no matching receipt
                    // or shipment code.
                    s = @"
SELECT DISTINCT c_ItemCode AS c_Code INTO #T1 FROM B_SysItem WHERE c_Type = '03' AND c_User = '{0}'

SELECT A.c_Code
,A.CreateDate
,F.c_Name AS c_CreateName
,CASE WHEN A.BillStatus = '提交' AND B.BillStatus = '新建' THEN '包装'
	WHEN A.BillStatus = '提交' AND B.BillStatus = '收货' THEN '收货'
	WHEN A.BillStatus = '提交' AND B.BillStatus = '发货' THEN '发货'
	ELSE '' END AS BillStatus
,D.c_SupName
,D.c_PurCode
,D.c_CusName
,D.c_SOCode
,D.c_BSCName
,D.c_GoodsName
,CAST(1 AS DECIMAL(18,3))/D.i_Qty1*D.i_MJ AS i_MJ
,D.c_GoodsModel
,D.c_FB
,C.c_BarCode
,C.c_BarCode1
,B.SHDate
,B.SHName
,SH.U9Code AS SHCode
,B.FHDate
,B.FHName
,FH.U9Code AS FHCode
FROM T_APP_OBMENEX_Main AS A
INNER JOIN T_APP_OBMENEX_Details AS B ON A.c_Code = B.c_PCode
INNER JOIN T_BarCode_OBMENEX_Detail2 AS C ON B.c_BarCode = C.c_BarCode
INNER JOIN T_BarCode_OBMENEX_Detail1 AS D ON C.i_PID = D.ID
INNER JOIN #T1 AS E ON D.c_SupCode = E.c_Code
INNER JOIN B_SysUser AS F ON A.c_CreateMan = F.c_Code
LEFT JOIN Mid_SH_Detail AS SH ON (SH.TMDocNo = A.c_Code AND SH.TMLineNum = B.i_RowNo)
LEFT JOIN Mid_FH_Detail AS FH ON (FH.TMDocNo = A.c_Code AND FH.TMLineNum = B.i_RowNo)
WHERE DATEDIFF(DAY,'{1}',A.CreateDate)>=0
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
AND CASE WHEN A.BillStatus = '提交' AND B.BillStatus = '新建' THEN '包装'
	WHEN A.BillStatus = '提交' AND B.BillStatus = '收货' THEN '收货'
	WHEN A.BillStatus = '提交' AND B.BillStatus = '发货' THEN '发货'
	ELSE '' END IN ({12})
ORDER BY A.CreateDate DESC,A.c_Code DESC
DROP TABLE #T1
";
                    // Same arguments as the other branch, except {5} is the txtXSCode text for a
                    // substring match.
                    s = string.Format(s, UserSys.UserInfo.UserCode, ctDate.m_dtBegin.ToString("yyyy-MM-dd")
                  , ctDate.m_dtEnd.ToString("yyyy-MM-dd"), txtCode.CtValue.ToString().Replace("'", "''"), txtCus.CtValue.ToString().Replace("'", "''"),
                  txtXSCode.CtValue.ToString().Replace("'", "''"), txtSup.CtValue.ToString().Replace("'", "''"), txtCGCode.CtValue.ToString().Replace("'", "''"), txtBSC.CtValue.ToString().Replace("'", "''"),
                  txtGoods.CtValue.ToString().Replace("'", "''"), txtBarCode.CtValue.ToString().Replace("'", "''"), txtBarCode1.CtValue.ToString().Replace("'", "''"), ctStatus.USQLIn);
                }

                // Only the first result table is used; binding to its DefaultView lets the grid
                // sort and filter the stored table.
                DataSource = xx.SqlData.x.getds(s).Tables[0];
                grdList.DataSource = DataSource.DefaultView;

                // Every column is made read-only, and each query column gets its header here. The
                // time columns get tag M and area gets F3. The default case hides any column not
                // listed, so a new column added to the query stays hidden until it gets a case.
                foreach (DataGridViewColumn col in grdList.Columns)
                {
                    col.ReadOnly = true;
                    switch (col.Name)
                    {
                        case "c_Code":
                            col.HeaderText = "单据编号";
                            break;
                        case "CreateDate":
                            col.HeaderText = "制单时间";
                            col.Tag = "M";
                            break;
                        case "c_CreateName":
                            col.HeaderText = "制单人";
                            break;
                        case "BillStatus":
                            col.HeaderText = "状态";
                            break;
                        case "c_SupName":
                            col.HeaderText = "供应商";
                            break;
                        case "c_PurCode":
                            col.HeaderText = "采购单号";
                            break;
                        case "c_CusName":
                            col.HeaderText = "客户";
                            break;
                        case "c_SOCode":
                            col.HeaderText = "销售单号";
                            break;
                        case "c_BSCName":
                            col.HeaderText = "办事处";
                            break;
                        case "c_GoodsName":
                            col.HeaderText = "存货";
                            break;
                        case "c_GoodsModel":
                            col.HeaderText = "型号";
                            break;
                        case "c_FB":
                            col.HeaderText = "非标";
                            break;
                        case "i_MJ":
                            col.HeaderText = "面积";
                            col.Tag = "F3";
                            break;
                        case "c_BarCode":
                            col.HeaderText = "条形码";
                            break;
                        case "c_BarCode1":
                            col.HeaderText = "二维码";
                            break;
                        case "SHDate":
                            col.HeaderText = "收货时间";
                            col.Tag = "M";
                            break;
                        case "SHName":
                            col.HeaderText = "收货人";
                            break;
                        case "SHCode":
                            col.HeaderText = "收货单号(U9)";
                            break;
                        case "FHDate":
                            col.HeaderText = "发货时间";
                            col.Tag = "M";
                            break;
                        case "FHName":
                            col.HeaderText = "发货人";
                            break;
                        case "FHCode":
                            col.HeaderText = "发货单号(U9)";
                            break;
                        default:
                            col.Visible = false;
                            break;
                    }
                }
                // Runs after headers and tags are set, then loads the saved grid style by the tag
                // key set in the constructor.
                FunCommon.RefreshColumns(grdList);
                BizCommon.StyleLoad(grdList, grdList.Tag.ToString());
            }
            catch (Exception ex)
            {
                // Any failure, from the query or from binding, is only shown as a message, and the
                // grid stays cleared.
                MessageBox.Show(ex.Message);
            }
        }

        void btnRef_Click(object sender, EventArgs e)
        {
            DataLoad();
        }
        void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        void txtGoods_u_InputFinsh(CtData obj)
        {
            DataLoad();
        }

        void txtCode_u_InputFinsh(CtData obj)
        {
            DataLoad();
        }

        void txtBSC_u_InputFinsh(CtData obj)
        {
            DataLoad();
        }

        void txtCGCode_u_InputFinsh(CtData obj)
        {
            DataLoad();
        }

        void txtSup_u_InputFinsh(CtData obj)
        {
            DataLoad();
        }

        /// <summary>
        /// While a pasted list is active (xscodenum non-zero) this box's text is not used by
        /// DataLoad, so this reload ignores it.
        /// </summary>
        void txtXSCode_u_InputFinsh(CtData obj)
        {
            DataLoad();
        }

        void txtCus_u_InputFinsh(CtData obj)
        {
            DataLoad();
        }

        void txtBarCode1_u_InputFinsh(CtData obj)
        {
            DataLoad();
        }

        void txtBarCode_u_InputFinsh(CtData obj)
        {
            DataLoad();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            string s = @"
select * from T_APP_OBMENEX_Main where c_code = 'LYFFH2025050500017'
select * from T_APP_OBMENEX_Detail where c_pcode = 'LYFFH2025050500017'
select * from T_APP_OBMENEX_Details where c_pcode = 'LYFFH2025050500017' order by c_barcode1
select * into T_APP_OBMENEX_Main_0506 from T_APP_OBMENEX_Main
delete from T_APP_OBMENEX_Main where id = 2457
 ";
            DataSet ds = x.getds(s);
        }
    }
}
