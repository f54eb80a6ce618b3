/*
 * A receiving list screen: it shows the detail lines of submitted bills whose supplier is linked
 * to the current user, lets the user filter them, and lets the user mark checked lines as received
 * or undo that. DataLoad picks one of two SQL texts, fills them from the filter controls and binds
 * the result to grdList. The paste and clear buttons share the fields xscodenum and xscode, and
 * DataLoad reads them to choose a branch. The receive and undo handlers take the distinct IDs of
 * the checked rows, send them as XML to a stored procedure, and reload the grid when it returns
 * "Y".
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using CommonAll.GridTools;
using System.Windows.Forms;
using CommonAll.MyForm;
using CommonAll.CommonFun;
using CommonAll.UserSys;
using System.Data;

namespace Model.BillList.OBMENEX
{
    /// <summary>
    /// List form built on FrmV1_List; it supplies its own toolbar through InitButton and its own
    /// query through DataLoad.
    /// </summary>
    public class FrmList_LYFSH : FrmV1_List
    {
        public FrmList_LYFSH()
        {
            InitializeComponent();

            // Both base-class flags are switched off. In this form DataLoad runs from the refresh
            // button and from each filter box's input-finished event.
            UAutoDataLoad = false;
            UIsPage = false;

            // DataLoad passes this key to BizCommon.StyleLoad, so the grid's saved style is stored
            // under this form's full type name.
            grdList.Tag = "Model.BillList.OBMENEX.FrmList_LYFSH";

            grdList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

            // Both ends of the range default to today, and DataLoad sends only the yyyy-MM-dd
            // part, so the first load covers bills made today.
            ctDate.m_dtBegin = DateTime.Now;
            ctDate.m_dtEnd = DateTime.Now;

            // Every filter box reloads the list when input finishes; txtXSCodes gets no handler
            // here, because its content comes from the paste button.
            this.txtCode.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtCode_u_InputFinsh);
            this.txtCus.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtCus_u_InputFinsh);
            this.txtXSCode.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtXSCode_u_InputFinsh);
            this.txtSup.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtSup_u_InputFinsh);
            this.txtCGCode.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtCGCode_u_InputFinsh);
            this.txtBSC.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtBSC_u_InputFinsh);
            this.txtGoods.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtGoods_u_InputFinsh);
            this.txtBarCode.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtBarCode_u_InputFinsh);
            this.txtBarCode1.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtBarCode1_u_InputFinsh);

            // DataLoad inserts ctStatus.USQLIn into "IN ({12})", where it is compared with the
            // computed status label, which is the first entry, the second entry or an empty
            // string.
            ctStatus.UStatusList = "包装~,收货";

            // Ending the edit on mouse-up commits a clicked check box at once, which raises
            // CellValueChanged and so refreshes the total label.
            grdList.MouseUp += new MouseEventHandler(grdList_MouseUp);
            grdList.CellValueChanged += new DataGridViewCellEventHandler(grdList_CellValueChanged);

            btnZT.Click += new EventHandler(btnZT_Click);
            btnQC.Click += new EventHandler(btnQC_Click);
        }

        /// <summary>
        /// Number of lines pasted since the last clear; any value other than 0 makes DataLoad
        /// filter sales codes with IN on xscode instead of LIKE on txtXSCode.
        /// </summary>
        int xscodenum = 0;
        /// <summary>
        /// SQL list of quoted codes with single quotes doubled; pasting the lines A1 and B'2 gives
        /// 'A1','B''2'.
        /// </summary>
        string xscode = "";
        /// <summary>
        /// Resets the paste state, so the next DataLoad goes back to the single sales-code LIKE
        /// filter.
        /// </summary>
        void btnQC_Click(object sender, EventArgs e)
        {
            xscodenum = 0;
            xscode = "";
            btnZT.Text = "粘贴";
            txtXSCodes.CtValue = "";
        }

        /// <summary>
        /// Appends the clipboard lines to the pasted list; a second paste adds to the first rather
        /// than replacing it, and duplicate codes are kept.
        /// </summary>
        void btnZT_Click(object sender, EventArgs e)
        {
            // The single sales-code box is emptied, since the IN branch of DataLoad does not read
            // it.
            txtXSCode.CtValue = "";

            if (!Clipboard.ContainsText())
            {
                MessageBox.Show("请从EXCEL复制单列数据。");
                return;
            }

            string strClipboard = Clipboard.GetText();
            // Text without a CRLF is rejected, so one value copied with no line break gets the
            // same message.
            if (!strClipboard.Contains("\r\n"))
            {
                MessageBox.Show("请从EXCEL复制单列数据。");
                return;
            }

            // RemoveEmptyEntries drops the empty piece after a trailing line break: "A\r\nB\r\n"
            // yields two rows.
            string[] rows = strClipboard.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

            foreach (var r in rows)
            {
                // The display text is built apart from xscode, joined with plain commas and
                // without quotes.
                if (txtXSCodes.CtValue.ToString().Trim() == "")
                    txtXSCodes.CtValue = r;
                else
                    txtXSCodes.CtValue += "," + r;

                xscodenum++;

                if (xscode == "")
                    xscode = "'" + r.Replace("'", "''") + "'";
                else
                    xscode = xscode + ",'" + r.Replace("'", "''") + "'";
            }

            // The caption shows the running count, for example 粘贴(3) after three lines.
            btnZT.Text = "粘贴(" + xscodenum.ToString() + ")";
        }

        void grdList_MouseUp(object sender, MouseEventArgs e)
        {
            grdList.EndEdit();
        }
        void grdList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Counts the rows returned by BizCommon.GridSelectRows; on null the label keeps its
            // previous total.
            List<DataRow> SList = BizCommon.GridSelectRows(grdList);
            if (SList == null)
                return;
            lbhj.Text = "合计：" + SList.Count.ToString();
        }
        /// <summary>
        /// Builds the toolbar: refresh, the grid export and print buttons, then receive, undo and
        /// exit; receive and undo use the same icon resource.
        /// </summary>
        protected override void InitButton()
        {
            DevComponents.DotNetBar.ButtonItem but = null;

            but = BizToolBar.AddButton(barMain, MyRes.刷新, "刷新");
            but.Click += new EventHandler(btnRef_Click);

            but = BizToolBar.AddButton(barMain, ToolBarButtons.Export, grdList);
            but = BizToolBar.AddButton(barMain, ToolBarButtons.Print, grdList);
            but = BizToolBar.AddButton(barMain, ToolBarButtons.PageSetup, grdList);
            but = BizToolBar.AddButton(barMain, ToolBarButtons.PrintPreview, grdList);
            but = BizToolBar.AddButton(barMain, ToolBarButtons.PageLand, grdList);
            but = BizToolBar.AddButton(barMain, ToolBarButtons.PageVertical, grdList);

            but = BizToolBar.AddButton(barMain, MyRes.审核, "收货");
            but.Click += new EventHandler(btnIncept_Click);

            but = BizToolBar.AddButton(barMain, MyRes.审核, "撤销");
            but.Click += new EventHandler(btnInceptUn_Click);

            but = BizToolBar.AddButton(barMain, MyRes.退出, "退出");
            but.Click += new EventHandler(btnExit_Click);
        }
        protected override void DataLoad()
        {
            try
            {
                // The old binding and rows are cleared first, so if the query fails the grid stays
                // empty.
                grdList.DataSource = null;
                grdList.Rows.Clear();
                string strSQL = "";
                

                #region 取数据

                if (xscodenum != 0)
                {
                    // The temp table #T1 holds the user's item codes of type '03', and the join on
                    // D.c_SupCode keeps only those suppliers' lines. Only bill codes of 18
                    // characters pass. Both date tests compare whole days, so the range includes
                    // both ends. Area is a per-unit share: i_Qty1 4 and i_MJ 10 give 1/4*10 = 2.5.
                    strSQL = @"
SELECT DISTINCT c_ItemCode AS c_Code INTO #T1 FROM B_SysItem WHERE c_Type = '03' AND c_User = '{0}'

SELECT A.c_Code
,A.CreateDate
,F.c_Name AS c_CreateName
,CASE WHEN A.BillStatus = '提交' AND B.BillStatus = '新建' THEN '包装'
	WHEN A.BillStatus = '提交' AND B.BillStatus = '收货' THEN '收货'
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
,SH.U9Code AS SHCode
,B.ID
FROM T_APP_OBMENEX_Main AS A
INNER JOIN T_APP_OBMENEX_Details AS B ON A.c_Code = B.c_PCode
INNER JOIN T_BarCode_OBMENEX_Detail2 AS C ON B.c_BarCode = C.c_BarCode
INNER JOIN T_BarCode_OBMENEX_Detail1 AS D ON C.i_PID = D.ID
INNER JOIN #T1 AS E ON D.c_SupCode = E.c_Code
INNER JOIN B_SysUser AS F ON A.c_CreateMan = F.c_Code
LEFT JOIN Mid_SH_Detail AS SH ON (SH.TMDocNo = A.c_Code AND SH.TMLineNum = B.i_RowNo)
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
AND CASE WHEN A.BillStatus = '提交' AND B.BillStatus = '新建' THEN '包装'
	WHEN A.BillStatus = '提交' AND B.BillStatus = '收货' THEN '收货'
	ELSE '' END IN ({12})
ORDER BY B.SHDate DESC,A.CreateDate DESC,A.c_Code
DROP TABLE #T1
";
                    // Placeholders 3, 4 and 6 to 11 are text box values with quotes doubled, and
                    // an empty box makes its "'' = ''" test true, which disables that filter. {5}
                    // is xscode, already quoted; {12} is the status list.
                    strSQL = string.Format(strSQL
                    , UserInfo.UserCode
                    , ctDate.m_dtBegin.ToString("yyyy-MM-dd")//1
                    , ctDate.m_dtEnd.ToString("yyyy-MM-dd")//2
                    , txtCode.CtValue.ToString().Replace("'", "''")//3
                    , txtCus.CtValue.ToString().Replace("'", "''")//4
                    , xscode//5
                    , txtSup.CtValue.ToString().Replace("'", "''")//6
                    , txtCGCode.CtValue.ToString().Replace("'", "''")//7
                    , txtBSC.CtValue.ToString().Replace("'", "''")//8
                    , txtGoods.CtValue.ToString().Replace("'", "''")//9
                    , txtBarCode.CtValue.ToString().Replace("'", "''")//10
                    , txtBarCode1.CtValue.ToString().Replace("'", "''")//11
                    , ctStatus.USQLIn);//12
                }
                else
                {
                    // Same query as the pasted-list branch, except that {5} is a LIKE match on the
                    // single sales-code box, which is skipped when the box is empty.
                    strSQL = @"
SELECT DISTINCT c_ItemCode AS c_Code INTO #T1 FROM B_SysItem WHERE c_Type = '03' AND c_User = '{0}'

SELECT A.c_Code
,A.CreateDate
,F.c_Name AS c_CreateName
,CASE WHEN A.BillStatus = '提交' AND B.BillStatus = '新建' THEN '包装'
	WHEN A.BillStatus = '提交' AND B.BillStatus = '收货' THEN '收货'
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
,SH.U9Code AS SHCode
,B.ID
FROM T_APP_OBMENEX_Main AS A
INNER JOIN T_APP_OBMENEX_Details AS B ON A.c_Code = B.c_PCode
INNER JOIN T_BarCode_OBMENEX_Detail2 AS C ON B.c_BarCode = C.c_BarCode
INNER JOIN T_BarCode_OBMENEX_Detail1 AS D ON C.i_PID = D.ID
INNER JOIN #T1 AS E ON D.c_SupCode = E.c_Code
INNER JOIN B_SysUser AS F ON A.c_CreateMan = F.c_Code
LEFT JOIN Mid_SH_Detail AS SH ON (SH.TMDocNo = A.c_Code AND SH.TMLineNum = B.i_RowNo)
WHERE LEN(A.c_Code) = 18
AND DATEDIFF(DAY,'{1}',A.CreateDate)>=0
AND DATEDIFF(DAY,A.CreateDate,'{2}')>=0
AND ('{3}'= '' OR A.c_Code LIKE '%{3}%')
AND ('{4}'= '' OR D.c_CusName LIKE '%{4}%')
AND ('{5}'='' OR D.c_SOCode LIKE '%{5}%')
AND ('{6}'= '' OR D.c_SupName LIKE '%{6}%')
AND ('{7}'= '' OR D.c_PurCode LIKE '%{7}%')
AND ('{8}'= '' OR D.c_BSCName LIKE '%{8}%')
AND ('{9}'= '' OR D.c_GoodsName LIKE '%{9}%')
AND ('{10}'= '' OR C.c_BarCode LIKE '%{10}%')
AND ('{11}'= '' OR C.c_BarCode1 LIKE '%{11}%')
AND CASE WHEN A.BillStatus = '提交' AND B.BillStatus = '新建' THEN '包装'
	WHEN A.BillStatus = '提交' AND B.BillStatus = '收货' THEN '收货'
	ELSE '' END IN ({12})
ORDER BY B.SHDate DESC,A.CreateDate DESC,A.c_Code
DROP TABLE #T1
";
                    // Placeholder order matches the SQL above; index 5 is now the quote-doubled
                    // txtXSCode value.
                    strSQL = string.Format(strSQL
                    , UserInfo.UserCode
                    , ctDate.m_dtBegin.ToString("yyyy-MM-dd")//1
                    , ctDate.m_dtEnd.ToString("yyyy-MM-dd")//2
                    , txtCode.CtValue.ToString().Replace("'", "''")//3
                    , txtCus.CtValue.ToString().Replace("'", "''")//4
                    , txtXSCode.CtValue.ToString().Replace("'", "''")//5
                    , txtSup.CtValue.ToString().Replace("'", "''")//6
                    , txtCGCode.CtValue.ToString().Replace("'", "''")//7
                    , txtBSC.CtValue.ToString().Replace("'", "''")//8
                    , txtGoods.CtValue.ToString().Replace("'", "''")//9
                    , txtBarCode.CtValue.ToString().Replace("'", "''")//10
                    , txtBarCode1.CtValue.ToString().Replace("'", "''")//11
                    , ctStatus.USQLIn);//12
                }

                #endregion

                // Only the first result table is used; it is kept in the base DataSource property
                // and bound through its DefaultView.
                DataSource = xx.SqlData.x.getds(strSQL).Tables[0];

                this.grdList.DataSource = DataSource.DefaultView;
                // Every column is made read-only; columns with a known name get a caption and the
                // rest are hidden, which hides ID while keeping it in the rows for the receive and
                // undo handlers.
                foreach (DataGridViewColumn col in this.grdList.Columns)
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

                // The check column is added after the columns are captioned, and the saved style
                // is applied last, under the key set in the constructor.
                FunCommon.RefreshColumns(this.grdList);
                BizCommon.AddColumnChk_IsSelect(grdList);

                BizCommon.StyleLoad(this.grdList, this.grdList.Tag.ToString());

            }
            catch (Exception ex)
            {
                // Any failure in building, running or binding is shown as a message instead of
                // propagating.
                MessageBox.Show(ex.Message);
            }
        }

        void btnRef_Click(object sender, EventArgs e)
        {
            DataLoad();
        }
        /// <summary>
        /// Receive: a row must be picked in FrmS_WH before the selection is read; cancelling there,
        /// when it returns null, ends the handler with no change.
        /// </summary>
        void btnIncept_Click(object sender, EventArgs e)
        {
            FrmS_WH frmselect = new FrmS_WH();
            DataRow drpar = frmselect.ShowForm_One();
            if (drpar == null)
                return;


            // With no checked rows the handler returns silently.
            List<DataRow> SList = BizCommon.GetSelectRowList(grdList);

            if (SList == null || SList.Count == 0)
                return;

            // A table named Table1 inside a DataSet with the default name serializes as
            // <NewDataSet><Table1><ID>5</ID></Table1>...</NewDataSet>, which is the XML passed to
            // the procedure.
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            ds.Tables.Add(dt);
            ds.Tables[0].TableName = "Table1";
            foreach (DataRow dr1 in SList)
            {
                // Rows sharing an ID add it once, so two checked rows with ID 7 produce one Table1
                // element.
                if (ds.Tables[0].Select("ID =" + dr1["ID"].ToString()).Length == 0)
                {
                    DataRow drNew = dt.NewRow();
                    drNew["ID"] = dr1["ID"].ToString();
                    dt.Rows.Add(drNew);
                }
            }

            // Arguments in order: ID XML, user code, user name, and the c_Code of the row picked
            // in FrmS_WH.
            string strSQL = "EXEC P_LYFSH '{0}','{1}','{2}','{3}'";
            strSQL = string.Format(strSQL
                , ds.GetXml()
                , UserInfo.UserCode
                , UserInfo.UserName
                , drpar["c_Code"].ToString());

            // The procedure's string result is the outcome: "Y" means success, and any other text
            // is shown to the user as the message.
            string strReturn = xx.SqlData.x.getstring(strSQL);

            if (strReturn == "Y")
            {
                // The list reloads before the success message, so the new status is visible once
                // the message is closed.
                DataLoad();
                MessageBox.Show("成功!");
            }
            else
            {
                MessageBox.Show(strReturn);
            }
        }

        /// <summary>
        /// Undo: the user confirms first, then the same de-duplicated ID XML is sent with the user
        /// code and name, but without a picked row.
        /// </summary>
        void btnInceptUn_Click(object sender, EventArgs e)
        {
            if (!BizMessage.ShowQuestion("确认撤销?"))
                return;

            List<DataRow> SList = BizCommon.GetSelectRowList(grdList);

            if (SList == null || SList.Count == 0)
                return;

            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            ds.Tables.Add(dt);
            ds.Tables[0].TableName = "Table1";
            foreach (DataRow dr1 in SList)
            {
                if (ds.Tables[0].Select("ID =" + dr1["ID"].ToString()).Length == 0)
                {
                    DataRow drNew = dt.NewRow();
                    drNew["ID"] = dr1["ID"].ToString();
                    dt.Rows.Add(drNew);
                }
            }

            // Three arguments: ID XML, user code and user name.
            string strSQL = "EXEC P_LYFSH_Un '{0}','{1}','{2}'";
            strSQL = string.Format(strSQL
                , ds.GetXml()
                , UserInfo.UserCode
                , UserInfo.UserName);

            string strReturn = xx.SqlData.x.getstring(strSQL);

            if (strReturn == "Y")
            {
                DataLoad();
                MessageBox.Show("成功!");
            }
            else
            {
                MessageBox.Show(strReturn);
            }
        }

        void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each filter box handler just reruns DataLoad, which reads all filters at once.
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

        #region 窗体设计器生成的代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer component container only on explicit disposal, then lets the
            // base form release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtCode = new CommonAll.MyControl.CtData_Txt();
            this.txtGoods = new CommonAll.MyControl.CtData_Txt();
            this.ctDate = new Model.Common.ctDate();
            this.txtBarCode = new CommonAll.MyControl.CtData_Txt();
            this.txtBarCode1 = new CommonAll.MyControl.CtData_Txt();
            this.ctStatus = new CommonAll.MyControl.CtData_Status();
            this.txtCus = new CommonAll.MyControl.CtData_Txt();
            this.txtXSCode = new CommonAll.MyControl.CtData_Txt();
            this.txtCGCode = new CommonAll.MyControl.CtData_Txt();
            this.txtSup = new CommonAll.MyControl.CtData_Txt();
            this.txtBSC = new CommonAll.MyControl.CtData_Txt();
            this.lbhj = new DevComponents.DotNetBar.LabelX();
            this.txtXSCodes = new CommonAll.MyControl.CtData_Txt();
            this.btnQC = new DevComponents.DotNetBar.ButtonX();
            this.btnZT = new DevComponents.DotNetBar.ButtonX();
            this.panBt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nPageNum)).BeginInit();
            this.panTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPageCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).BeginInit();
            this.SuspendLayout();
            // 
            // panBt
            // 
            this.panBt.Location = new System.Drawing.Point(0, 467);
            this.panBt.Size = new System.Drawing.Size(1419, 29);
            this.panBt.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panBt.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panBt.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panBt.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panBt.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panBt.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panBt.Style.GradientAngle = 90;
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.txtXSCodes);
            this.panTop.Controls.Add(this.btnQC);
            this.panTop.Controls.Add(this.btnZT);
            this.panTop.Controls.Add(this.lbhj);
            this.panTop.Controls.Add(this.txtBSC);
            this.panTop.Controls.Add(this.txtCGCode);
            this.panTop.Controls.Add(this.txtSup);
            this.panTop.Controls.Add(this.txtXSCode);
            this.panTop.Controls.Add(this.txtCus);
            this.panTop.Controls.Add(this.ctStatus);
            this.panTop.Controls.Add(this.txtBarCode1);
            this.panTop.Controls.Add(this.txtBarCode);
            this.panTop.Controls.Add(this.txtGoods);
            this.panTop.Controls.Add(this.ctDate);
            this.panTop.Controls.Add(this.txtCode);
            this.panTop.Location = new System.Drawing.Point(0, 29);
            this.panTop.Size = new System.Drawing.Size(1419, 79);
            this.panTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panTop.Style.GradientAngle = 90;
            // 
            // barMain
            // 
            this.barMain.Size = new System.Drawing.Size(1419, 29);
            // 
            // txtCode
            // 
            this.txtCode.CtColumnCode = "c_Code";
            this.txtCode.CtColumnName = "c_Name";
            this.txtCode.CtEnable = true;
            this.txtCode.CtOrderIndex = 1;
            this.txtCode.CtReadOnly = false;
            this.txtCode.CtText = "";
            this.txtCode.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtCode.CtTitle = "单据编号";
            this.txtCode.CtValue = "";
            this.txtCode.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtCode.Location = new System.Drawing.Point(329, 10);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(160, 21);
            this.txtCode.TabIndex = 7;
            this.txtCode.UStyle = true;
            this.txtCode.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCode.UStyle_1_Width = 60;
            this.txtCode.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCode.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtCode.UStyleVersion = CommonAll.CommonFun.StyleVersion.Version3;
            this.txtCode.UTableColumn = "c_Code";
            this.txtCode.UTableName = "";
            this.txtCode.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // txtGoods
            // 
            this.txtGoods.CtColumnCode = "c_Code";
            this.txtGoods.CtColumnName = "c_Name";
            this.txtGoods.CtEnable = true;
            this.txtGoods.CtOrderIndex = 1;
            this.txtGoods.CtReadOnly = false;
            this.txtGoods.CtText = "";
            this.txtGoods.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtGoods.CtTitle = "存    货";
            this.txtGoods.CtValue = "";
            this.txtGoods.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtGoods.Location = new System.Drawing.Point(993, 10);
            this.txtGoods.Name = "txtGoods";
            this.txtGoods.Size = new System.Drawing.Size(160, 21);
            this.txtGoods.TabIndex = 9;
            this.txtGoods.UStyle = true;
            this.txtGoods.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGoods.UStyle_1_Width = 60;
            this.txtGoods.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGoods.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtGoods.UStyleVersion = CommonAll.CommonFun.StyleVersion.Version3;
            this.txtGoods.UTableColumn = "c_Code";
            this.txtGoods.UTableName = "";
            this.txtGoods.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // ctDate
            // 
            this.ctDate.IsEnable = true;
            this.ctDate.Location = new System.Drawing.Point(12, 6);
            this.ctDate.m_dtBegin = new System.DateTime(2017, 6, 1, 15, 49, 55, 319);
            this.ctDate.m_dtEnd = new System.DateTime(2017, 6, 1, 15, 49, 55, 319);
            this.ctDate.m_Text = "单据日期";
            this.ctDate.Name = "ctDate";
            this.ctDate.Size = new System.Drawing.Size(311, 30);
            this.ctDate.TabIndex = 8;
            // 
            // txtBarCode
            // 
            this.txtBarCode.CtColumnCode = "c_Code";
            this.txtBarCode.CtColumnName = "c_Name";
            this.txtBarCode.CtEnable = true;
            this.txtBarCode.CtOrderIndex = 1;
            this.txtBarCode.CtReadOnly = false;
            this.txtBarCode.CtText = "";
            this.txtBarCode.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtBarCode.CtTitle = "条 形 码";
            this.txtBarCode.CtValue = "";
            this.txtBarCode.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtBarCode.Location = new System.Drawing.Point(993, 45);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Size = new System.Drawing.Size(160, 21);
            this.txtBarCode.TabIndex = 12;
            this.txtBarCode.UStyle = true;
            this.txtBarCode.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBarCode.UStyle_1_Width = 60;
            this.txtBarCode.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBarCode.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtBarCode.UStyleVersion = CommonAll.CommonFun.StyleVersion.Version3;
            this.txtBarCode.UTableColumn = "c_Code";
            this.txtBarCode.UTableName = "";
            this.txtBarCode.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // txtBarCode1
            // 
            this.txtBarCode1.CtColumnCode = "c_Code";
            this.txtBarCode1.CtColumnName = "c_Name";
            this.txtBarCode1.CtEnable = true;
            this.txtBarCode1.CtOrderIndex = 1;
            this.txtBarCode1.CtReadOnly = false;
            this.txtBarCode1.CtText = "";
            this.txtBarCode1.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtBarCode1.CtTitle = "二 维 码";
            this.txtBarCode1.CtValue = "";
            this.txtBarCode1.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtBarCode1.Location = new System.Drawing.Point(1159, 45);
            this.txtBarCode1.Name = "txtBarCode1";
            this.txtBarCode1.Size = new System.Drawing.Size(160, 21);
            this.txtBarCode1.TabIndex = 13;
            this.txtBarCode1.UStyle = true;
            this.txtBarCode1.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBarCode1.UStyle_1_Width = 60;
            this.txtBarCode1.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBarCode1.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtBarCode1.UStyleVersion = CommonAll.CommonFun.StyleVersion.Version3;
            this.txtBarCode1.UTableColumn = "c_Code";
            this.txtBarCode1.UTableName = "";
            this.txtBarCode1.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // ctStatus
            // 
            this.ctStatus.BackColor = System.Drawing.Color.Transparent;
            this.ctStatus.CtColumnCode = "c_Code";
            this.ctStatus.CtColumnName = "c_Name";
            this.ctStatus.CtEnable = true;
            this.ctStatus.CtOrderIndex = 1;
            this.ctStatus.CtReadOnly = true;
            this.ctStatus.CtText = "";
            this.ctStatus.CtTitle = "";
            this.ctStatus.CtValue = "";
            this.ctStatus.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.ctStatus.IsScroll = false;
            this.ctStatus.Location = new System.Drawing.Point(12, 38);
            this.ctStatus.Name = "ctStatus";
            this.ctStatus.Size = new System.Drawing.Size(311, 30);
            this.ctStatus.TabIndex = 14;
            this.ctStatus.UColorTitle = System.Drawing.SystemColors.ControlText;
            this.ctStatus.UStatusList = "";
            this.ctStatus.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.ctStatus.UStyleVersion = CommonAll.CommonFun.StyleVersion.Version3;
            // 
            // txtCus
            // 
            this.txtCus.CtColumnCode = "c_Code";
            this.txtCus.CtColumnName = "c_Name";
            this.txtCus.CtEnable = true;
            this.txtCus.CtOrderIndex = 1;
            this.txtCus.CtReadOnly = false;
            this.txtCus.CtText = "";
            this.txtCus.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtCus.CtTitle = "客    户";
            this.txtCus.CtValue = "";
            this.txtCus.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtCus.Location = new System.Drawing.Point(329, 47);
            this.txtCus.Name = "txtCus";
            this.txtCus.Size = new System.Drawing.Size(160, 21);
            this.txtCus.TabIndex = 15;
            this.txtCus.UStyle = true;
            this.txtCus.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCus.UStyle_1_Width = 60;
            this.txtCus.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCus.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtCus.UStyleVersion = CommonAll.CommonFun.StyleVersion.Version3;
            this.txtCus.UTableColumn = "c_Code";
            this.txtCus.UTableName = "";
            this.txtCus.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // txtXSCode
            // 
            this.txtXSCode.CtColumnCode = "c_Code";
            this.txtXSCode.CtColumnName = "c_Name";
            this.txtXSCode.CtEnable = true;
            this.txtXSCode.CtOrderIndex = 1;
            this.txtXSCode.CtReadOnly = false;
            this.txtXSCode.CtText = "";
            this.txtXSCode.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtXSCode.CtTitle = "销售单号";
            this.txtXSCode.CtValue = "";
            this.txtXSCode.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtXSCode.Location = new System.Drawing.Point(495, 47);
            this.txtXSCode.Name = "txtXSCode";
            this.txtXSCode.Size = new System.Drawing.Size(160, 21);
            this.txtXSCode.TabIndex = 16;
            this.txtXSCode.UStyle = true;
            this.txtXSCode.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtXSCode.UStyle_1_Width = 60;
            this.txtXSCode.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtXSCode.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtXSCode.UStyleVersion = CommonAll.CommonFun.StyleVersion.Version3;
            this.txtXSCode.UTableColumn = "c_Code";
            this.txtXSCode.UTableName = "";
            this.txtXSCode.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // txtCGCode
            // 
            this.txtCGCode.CtColumnCode = "c_Code";
            this.txtCGCode.CtColumnName = "c_Name";
            this.txtCGCode.CtEnable = true;
            this.txtCGCode.CtOrderIndex = 1;
            this.txtCGCode.CtReadOnly = false;
            this.txtCGCode.CtText = "";
            this.txtCGCode.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtCGCode.CtTitle = "采购单号";
            this.txtCGCode.CtValue = "";
            this.txtCGCode.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtCGCode.Location = new System.Drawing.Point(661, 10);
            this.txtCGCode.Name = "txtCGCode";
            this.txtCGCode.Size = new System.Drawing.Size(160, 21);
            this.txtCGCode.TabIndex = 18;
            this.txtCGCode.UStyle = true;
            this.txtCGCode.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCGCode.UStyle_1_Width = 60;
            this.txtCGCode.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCGCode.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtCGCode.UStyleVersion = CommonAll.CommonFun.StyleVersion.Version3;
            this.txtCGCode.UTableColumn = "c_Code";
            this.txtCGCode.UTableName = "";
            this.txtCGCode.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // txtSup
            // 
            this.txtSup.CtColumnCode = "c_Code";
            this.txtSup.CtColumnName = "c_Name";
            this.txtSup.CtEnable = true;
            this.txtSup.CtOrderIndex = 1;
            this.txtSup.CtReadOnly = false;
            this.txtSup.CtText = "";
            this.txtSup.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtSup.CtTitle = "供 应 商";
            this.txtSup.CtValue = "";
            this.txtSup.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtSup.Location = new System.Drawing.Point(495, 10);
            this.txtSup.Name = "txtSup";
            this.txtSup.Size = new System.Drawing.Size(160, 21);
            this.txtSup.TabIndex = 17;
            this.txtSup.UStyle = true;
            this.txtSup.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSup.UStyle_1_Width = 60;
            this.txtSup.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSup.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtSup.UStyleVersion = CommonAll.CommonFun.StyleVersion.Version3;
            this.txtSup.UTableColumn = "c_Code";
            this.txtSup.UTableName = "";
            this.txtSup.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // txtBSC
            // 
            this.txtBSC.CtColumnCode = "c_Code";
            this.txtBSC.CtColumnName = "c_Name";
            this.txtBSC.CtEnable = true;
            this.txtBSC.CtOrderIndex = 1;
            this.txtBSC.CtReadOnly = false;
            this.txtBSC.CtText = "";
            this.txtBSC.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtBSC.CtTitle = "办 事 处";
            this.txtBSC.CtValue = "";
            this.txtBSC.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtBSC.Location = new System.Drawing.Point(827, 10);
            this.txtBSC.Name = "txtBSC";
            this.txtBSC.Size = new System.Drawing.Size(160, 21);
            this.txtBSC.TabIndex = 19;
            this.txtBSC.UStyle = true;
            this.txtBSC.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBSC.UStyle_1_Width = 60;
            this.txtBSC.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBSC.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtBSC.UStyleVersion = CommonAll.CommonFun.StyleVersion.Version3;
            this.txtBSC.UTableColumn = "c_Code";
            this.txtBSC.UTableName = "";
            this.txtBSC.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // lbhj
            // 
            this.lbhj.AutoSize = true;
            this.lbhj.BackgroundStyle.Class = "";
            this.lbhj.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbhj.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbhj.Location = new System.Drawing.Point(1159, 7);
            this.lbhj.Name = "lbhj";
            this.lbhj.Size = new System.Drawing.Size(97, 35);
            this.lbhj.TabIndex = 20;
            this.lbhj.Text = "合计：0";
            // 
            // txtXSCodes
            // 
            this.txtXSCodes.CtColumnCode = "c_Code";
            this.txtXSCodes.CtColumnName = "c_Name";
            this.txtXSCodes.CtEnable = true;
            this.txtXSCodes.CtOrderIndex = 1;
            this.txtXSCodes.CtReadOnly = false;
            this.txtXSCodes.CtText = "";
            this.txtXSCodes.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtXSCodes.CtTitle = "多个销售";
            this.txtXSCodes.CtValue = "";
            this.txtXSCodes.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtXSCodes.Location = new System.Drawing.Point(661, 47);
            this.txtXSCodes.Name = "txtXSCodes";
            this.txtXSCodes.Size = new System.Drawing.Size(160, 21);
            this.txtXSCodes.TabIndex = 23;
            this.txtXSCodes.UStyle = true;
            this.txtXSCodes.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtXSCodes.UStyle_1_Width = 60;
            this.txtXSCodes.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtXSCodes.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtXSCodes.UStyleVersion = CommonAll.CommonFun.StyleVersion.Version3;
            this.txtXSCodes.UTableColumn = "c_Code";
            this.txtXSCodes.UTableName = "";
            this.txtXSCodes.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // btnQC
            // 
            this.btnQC.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQC.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnQC.Location = new System.Drawing.Point(912, 45);
            this.btnQC.Name = "btnQC";
            this.btnQC.Size = new System.Drawing.Size(75, 23);
            this.btnQC.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnQC.TabIndex = 22;
            this.btnQC.Text = "清除";
            // 
            // btnZT
            // 
            this.btnZT.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnZT.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnZT.Location = new System.Drawing.Point(831, 45);
            this.btnZT.Name = "btnZT";
            this.btnZT.Size = new System.Drawing.Size(75, 23);
            this.btnZT.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnZT.TabIndex = 21;
            this.btnZT.Text = "粘贴";
            // 
            // FrmList_LYFSH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1419, 496);
            this.DoubleBuffered = true;
            this.Name = "FrmList_LYFSH";
            this.Text = "收货列表";
            this.panBt.ResumeLayout(false);
            this.panBt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nPageNum)).EndInit();
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private CommonAll.MyControl.CtData_Txt txtCode;
        private CommonAll.MyControl.CtData_Txt txtGoods;
        private Common.ctDate ctDate;
        private CommonAll.MyControl.CtData_Txt txtBarCode1;
        private CommonAll.MyControl.CtData_Txt txtBarCode;
        private CommonAll.MyControl.CtData_Status ctStatus;
        private CommonAll.MyControl.CtData_Txt txtXSCode;
        private CommonAll.MyControl.CtData_Txt txtCus;
        private CommonAll.MyControl.CtData_Txt txtBSC;
        private CommonAll.MyControl.CtData_Txt txtCGCode;
        private CommonAll.MyControl.CtData_Txt txtSup;
        private DevComponents.DotNetBar.LabelX lbhj;
        /// <summary>
        /// Shows the pasted sales codes; btnZT also reads its value to decide whether to add a
        /// comma, while DataLoad uses xscode instead.
        /// </summary>
        private CommonAll.MyControl.CtData_Txt txtXSCodes;
        private DevComponents.DotNetBar.ButtonX btnQC;
        private DevComponents.DotNetBar.ButtonX btnZT;
    }
}
