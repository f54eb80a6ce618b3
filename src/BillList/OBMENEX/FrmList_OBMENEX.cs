/*
 * Shows barcode data in one of two modes: one row per document header, or one row per individual
 * barcode. The selected radio button decides the mode, and each mode runs its own SQL query. The
 * grid fills only when DataLoad runs. DataLoad runs from the refresh button, from finishing input
 * in a filter box, from switching the radio buttons, and after a successful void or print. Voiding
 * and printing follow one pattern. The selected grid rows are gathered into a one-table DataSet
 * named Table1 with no duplicates. That DataSet is serialized with GetXml, its quotes are doubled,
 * and it is passed as a string to a stored procedure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Windows.Forms;
using CommonAll.CommonFun;
using xx.O;
using CommonAll;
using CommonAll.GridTools;
using System.Security.Cryptography;
using CommonAll.MyForm;
using CommonAll.UserSys;
using xx.SqlData;
using CommonAll.RepInfo;
namespace Model.BillList.OBMENEX
{
    public partial class FrmList_OBMENEX : FrmV1_List
    {
        public FrmList_OBMENEX()
        {
            // grdList.Tag is set a few lines below and later passed to StyleLoad in DataLoad as
            // the style key, so it must be set before any load.
            InitializeComponent();
            UAutoDataLoad = false;
            UIsPage = false;
            grdList.Tag = "Model.BillList.OBMENEX.FrmList_OBMENEX";
            grdList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            // The date filter opens on today alone, and nothing loads until a filter or button
            // triggers DataLoad.
            ctDate.m_dtBegin = DateTime.Now;
            ctDate.m_dtEnd = DateTime.Now;
            txtCode.u_InputFinsh += txtCode_u_InputFinsh;
            txtGoods.u_InputFinsh += txtGoods_u_InputFinsh;
            txtBarCode.u_InputFinsh += txtBarCode_u_InputFinsh;
            txtBarCode1.u_InputFinsh += txtBarCode1_u_InputFinsh;
            // The sales-order box reuses the document-code handler, since every input handler here
            // only calls DataLoad.
            txtXSCode.u_InputFinsh += txtCode_u_InputFinsh;
            // Switching modes fires CheckedChanged on both radio buttons, because one is unchecked
            // and the other is checked, so one click can run DataLoad twice.
            rbDJ.CheckedChanged += rbDJ_CheckedChanged;
            rbTM.CheckedChanged += rbTM_CheckedChanged;

        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' literal of the formatted SQL;
        /// for example, A'B becomes A''B. A null input stays null, and string.Format writes null as
        /// an empty string, so the query's ''-check then treats that filter as unset.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Finishing input in any filter box reloads the grid at once with every current filter.
        /// </summary>
        private void txtBarCode1_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }

        private void txtBarCode_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }

        private void rbTM_CheckedChanged(object sender, EventArgs e)
        {
            DataLoad();
        }

        private void rbDJ_CheckedChanged(object sender, EventArgs e)
        {
            DataLoad();
        }

        /// <summary>
        /// Adds toolbar items in the order shown. The six paging items only get grdList and no
        /// click handler here. Both print items use the same icon and differ only in caption and
        /// handler.
        /// </summary>
        protected override void InitButton()
        {
            DevComponents.DotNetBar.ButtonItem btnItem = null;

            btnItem = BizToolBar.AddButton(barMain, MyRes.刷新, "刷新");
            btnItem.Click += btnRef_Click;

            btnItem = BizToolBar.AddButton(barMain, ToolBarButtons.首页, grdList);
            btnItem = BizToolBar.AddButton(barMain, ToolBarButtons.上一页, grdList);
            btnItem = BizToolBar.AddButton(barMain, ToolBarButtons.下一页, grdList);
            btnItem = BizToolBar.AddButton(barMain, ToolBarButtons.尾页, grdList);
            btnItem = BizToolBar.AddButton(barMain, ToolBarButtons.输入页码, grdList);
            btnItem = BizToolBar.AddButton(barMain, ToolBarButtons.转到, grdList);

            btnItem = BizToolBar.AddButton(barMain, MyRes.添加, "新建");
            btnItem.Click += btnNew_Click;

            btnItem = BizToolBar.AddButton(barMain, MyRes.编辑, "修改");
            btnItem.Click += btnModify_Click;

            btnItem = BizToolBar.AddButton(barMain, MyRes.打印, "整单打印");
            btnItem.Click += btnPrint_DJ_Click;

            btnItem = BizToolBar.AddButton(barMain, MyRes.打印, "条码打印");
            btnItem.Click += btnPrint_TM_Click;


            btnItem = BizToolBar.AddButton(barMain, MyRes.删除, "条码作废");
            btnItem.Click += btnCancel_Click;

            btnItem = BizToolBar.AddButton(barMain, MyRes.退出, "退出");
            btnItem.Click += btnExit_Click;



        }

        /// <summary>
        /// Clears the grid, picks one query by mode, binds the first result table, then relabels,
        /// hides and styles the columns. Any exception, including a SQL error, ends in a message
        /// box and leaves the grid as far as it got.
        /// </summary>
        protected override void DataLoad()
        {
            try
            {
                grdList.DataSource = null;
                grdList.Rows.Clear();
                string sql = string.Empty;

                if (rbDJ.Checked)
                {
                    // #T1 holds item codes linked to the current user with type '01'. A document
                    // is listed when its creator is the user or one of those codes. Each
                    // DATEDIFF(DAY, ...) >= 0 compares whole days only, so both ends of the range
                    // are inclusive; a document created late on the end day still passes.
                    sql = @"
SELECT c_ItemCode AS c_Code INTO #T1 FROM B_SysItem WHERE c_Type = '01' AND c_User = '{0}'

SELECT c_Code
,CreateDate
,c_CreateName
FROM T_BarCode_OBMENEX_Main AS A  WITH(NOLOCK)
WHERE (c_CreateCode = '{0}' OR EXISTS(SELECT * FROM #T1 WHERE c_Code =A.c_CreateCode))
AND DATEDIFF(DAY,'{1}',CreateDate)>=0
AND DATEDIFF(DAY,CreateDate,'{2}')>=0
AND ('{3}'='' OR c_Code LIKE '%{3}%')
ORDER BY A.CreateDate DESC

DROP TABLE #T1
";
                    // Document mode uses only the user, the two dates and the document-code box.
                    // The goods, barcode, QR-code and sales-order boxes and the void checkbox have
                    // no effect in this mode.
                    sql = string.Format(sql, SqlText(UserInfo.UserCode), ctDate.m_dtBegin.ToString("yyyy-MM-dd"),
                        ctDate.m_dtEnd.ToString("yyyy-MM-dd"), SqlText(txtCode.CtValue.ToString()));
                }
                else if (rbTM.Checked)
                {
                    // Each row is one Detail3 record, joined through Detail2 to Detail1 and then
                    // to the main document. i_MJ is the Detail1 area spread over i_Qty1. For
                    // example, with i_MJ 6 and i_Qty1 4, each row shows 1/4*6 = 1.5. An i_Qty1 of
                    // 0 makes the division fail, and the catch below shows that error.
                    sql = @"
SELECT c_ItemCode AS c_Code INTO #T1 FROM B_SysItem WHERE c_Type = '01' AND c_User = '{0}'

SELECT A.c_Code
		,A.c_CreateName
		,A.CreateDate
        ,B.c_Class
		,C.c_BarCode1 AS c_BarCode1
		,D.c_BarCode
		,B.c_SOCode
		,b.c_CusName
		,B.c_GoodsName
		,B.c_GoodsModel
        ,B.c_FB
		,CAST(1 AS DECIMAL(18,3))/B.i_Qty1*B.i_MJ AS i_MJ
        ,D.ID
        ,B.c_Memo
        ,C.ID AS DID
        ,C.IsCancel
FROM T_BarCode_OBMENEX_Main AS A WITH(NOLOCK)
INNER JOIN T_BarCode_OBMENEX_Detail1 AS B WITH(NOLOCK) ON A.c_Code = B.c_PCode
INNER JOIN T_BarCode_OBMENEX_Detail2 AS C WITH(NOLOCK) ON B.ID = C.i_PID
INNER JOIN T_BarCode_OBMENEX_Detail3 AS D WITH(NOLOCK) ON C.ID = D.i_PID
WHERE (c_CreateCode = '{0}' OR EXISTS(SELECT * FROM #T1 WHERE c_Code = A.c_CreateCode))
AND DATEDIFF(DAY,'{1}',CreateDate)>=0
AND DATEDIFF(DAY,CreateDate,'{2}')>=0
AND ('{3}'='' OR c_Code LIKE '%{3}%')
AND ('{4}'='' OR B.c_GoodsCode LIKE '%{4}%' OR B.c_GoodsName LIKE '%{4}%')
AND ('{5}'='' OR D.c_BarCode LIKE '%{5}%')
AND ('{6}'='' OR C.c_BarCode1 LIKE '%{6}%')
AND ('{7}' = 'Y' OR ('{7}'='N' AND C.IsCancel = 0))
AND ('{8}' = '' OR B.c_SOCode LIKE '%{8}%')
ORDER BY A.CreateDate DESC
DROP TABLE #T1
";
                    // Only the text filters go through SqlText. The dates are written yyyy-MM-dd,
                    // as in the other lists, so the client's culture does not change them.
                    // {7} is 'Y' to include voided barcodes and 'N' to show only rows where
                    // IsCancel = 0.
                    sql = string.Format(sql, SqlText(UserInfo.UserCode), ctDate.m_dtBegin.ToString("yyyy-MM-dd"),
                       ctDate.m_dtEnd.ToString("yyyy-MM-dd"), SqlText(txtCode.CtValue.ToString()), SqlText(txtGoods.CtValue.ToString()),
                       SqlText(txtBarCode.CtValue.ToString()), SqlText(txtBarCode1.CtValue.ToString()),
                       chkZF.Checked ? "Y" : "N", SqlText(txtXSCode.CtValue.ToString())
                        );
                }
                else
                {
                    // Reached only when neither radio button is checked. The grid stays empty
                    // because it was cleared above.
                    return;
                }


                // The first table of the result is kept in the base DataSource property, and the
                // grid shows its DefaultView.
                DataSource = xx.SqlData.x.getds(sql).Tables[0];
                grdList.DataSource = DataSource.DefaultView;

                // Every column becomes read-only. Named columns get a header, and any other column
                // is hidden but stays in the row. For example, ID and DID in barcode mode are
                // hidden, yet printing and voiding still read them from the selected rows.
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
                        case "c_Class":
                            col.HeaderText = "打印分类";
                            break;
                        case "c_SOCode":
                            col.HeaderText = "销售订单";
                            break;
                        case "c_CusName":
                            col.HeaderText = "客户";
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
                        case "c_Memo":
                            col.HeaderText = "备注";
                            break;
                        case "IsCancel":
                            col.HeaderText = "是否作废";
                            break;
                        default:
                            col.Visible = false;
                            break;
                    }
                }
                // The selection checkbox column is added only after the loop, because the loop's
                // default case would otherwise hide it.
                FunCommon.RefreshColumns(grdList);
                CommonAll.GridTools.BizCommon.AddColumnChk_IsSelect(grdList);
                CommonAll.GridTools.BizCommon.StyleLoad(grdList, grdList.Tag.ToString());
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Reruns DataLoad with the filters as they stand.
        /// </summary>
        private void btnRef_Click(object sender, EventArgs e)
        {
            DataLoad();
        }



        /// <summary>
        /// Opens the edit form with no document. Nothing here reloads the list afterward.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            var frm = new FrmSet_OBMENEX();
            BizForm.FormOpenSet(frm);
            frm.ShowForm();
        }

        /// <summary>
        /// Works in both modes, since both queries return c_Code. With no selected row,
        /// GridSelectRow returns null and nothing opens.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            var dr = BizCommon.GridSelectRow(grdList);
            if (dr != null)
            {
                var frm = new FrmSet_OBMENEX();
                BizForm.FormOpenSet(frm);
                frm.ShowForm(dr["c_Code"].ToString());
            }
        }
        /// <summary>
        /// 作废
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Voiding needs the DID column, which only the barcode query returns, so document mode
            // only shows a prompt.
            if (!rbTM.Checked)
            {
                MessageBox.Show("请查询条码");
            }
            else
            {
                List<DataRow> drList = BizCommon.GetSelectRowList(grdList);

                if (drList == null || drList.Count == 0) { return; }

                DataSet ds = new DataSet();
                DataTable dtMark = new DataTable();
                dtMark.Columns.Add("c_Code", typeof(string));
                dtMark.Columns.Add("DID", typeof(Int32));
                ds.Tables.Add(dtMark);
                ds.Tables[0].TableName = "Table1";
                foreach (DataRow drl in drList)
                {
                    // Several Detail3 rows can share one Detail2 row, so DID repeats across the
                    // grid. If the selected rows have DIDs 7, 7 and 9, Table1 gets just 7 and 9.
                    if (ds.Tables[0].Select("DID =" + drl["DID"].ToString()).Length == 0)
                    {
                        DataRow drE = dtMark.NewRow();
                        drE["c_Code"] = drl["c_Code"].ToString();
                        drE["DID"] = drl["DID"].ToString();
                        dtMark.Rows.Add(drE);
                    }
                }

                // The confirmation comes after the list is built. Declining returns without
                // touching the database.
                if (!BizMessage.ShowQuestion("确认作废条码?"))
                    return;


                string sql = @"EXEC P_LYFFH_BarCode_Cancel '{0}'";
                // GetXml writes Table1 rows inside the DataSet's root element. SqlText doubles any
                // quote in the XML, such as one inside a c_Code value, so the literal handed to
                // the procedure stays whole.
                sql = string.Format(sql, SqlText(ds.GetXml()));
                string sReturn = xx.SqlData.x.getstring(sql);
                // The procedure returns "Y" on success. Any other string is shown to the user as
                // it is, and the list is not reloaded.
                if (sReturn == "Y")
                {
                    MessageBox.Show("成功");
                    DataLoad();
                }
                else
                {
                    MessageBox.Show(sReturn);
                }

            }

        }
        /// <summary>
        /// Closes the list form.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }



        /// <summary>
        /// Works in both modes. In barcode mode, many selected rows share one document code, so
        /// Table1 gets one entry per distinct c_Code.
        /// </summary>
        private void btnPrint_DJ_Click(object sender, EventArgs e)
        {
            List<DataRow> drList = BizCommon.GetSelectRowList(grdList);
            if (drList == null || drList.Count == 0) { return; }
            DataSet ds = new DataSet();
            DataTable dtMark = new DataTable();
            dtMark.Columns.Add("c_Code", typeof(string));
            ds.Tables.Add(dtMark);
            ds.Tables[0].TableName = "Table1";
            foreach (DataRow drl in drList)
            {
                if (ds.Tables[0].Select("c_Code ='" + drl["c_Code"].ToString() + "'").Length == 0)
                {
                    DataRow drE = dtMark.NewRow();
                    drE["c_Code"] = drl["c_Code"].ToString();
                    dtMark.Rows.Add(drE);
                }
            }

            // 'DJ' asks the procedure for whole-document print data, while the barcode button
            // sends 'TM' with Detail3 ids.
            string sql = @"EXEC P_Print_BarCode_OBMENEX 'DJ','{0}'";
            sql = string.Format(sql, SqlText(ds.GetXml()));
            DataSet dsPrint = CommonAll.DataDB.BizCommon.SQLSearch(sql);
            // A null result or an empty first table means nothing to print, and the list is left
            // as it is.
            if (dsPrint == null || dsPrint.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("获取打印数据失败!");
            }
            else
            {
                Print _print = new Print();
                _print.Init();
                foreach (DataRow drp in dsPrint.Tables[0].Rows)
                {
                    // Each returned row is printed i_ZS times with its c_Class. For example, an
                    // i_ZS of 3 makes three PrintNowEx calls, and an i_ZS of 0 prints nothing for
                    // that row.
                    for (int i = 1; i <= xx.O.x.ToInt(drp["i_ZS"]); i++)
                    {
                        _print.PrintNowEx(drp, drp["c_Class"].ToString());
                    }
                }
                // Reloads only after a print run, so the grid reflects whatever the procedure
                // changed.
                DataLoad();
            }
        }
        private void btnPrint_TM_Click(object sender, EventArgs e)
        {
            // Labels are asked for by the Detail3 row id, the ID column that only the barcode
            // query returns.
            if (!rbTM.Checked)
            {
                MessageBox.Show("请查询条码");
                return;
            }
            List<DataRow> drList = BizCommon.GetSelectRowList(grdList);
            if (drList == null || drList.Count == 0) { return; }
            DataSet ds = new DataSet();
            DataTable dtMark = new DataTable();
            dtMark.Columns.Add("c_Code", typeof(string));
            dtMark.Columns.Add("ID", typeof(Int32));
            ds.Tables.Add(dtMark);
            ds.Tables[0].TableName = "Table1";
            foreach (DataRow drl in drList)
            {
                // ID is the Detail3 row id, so each label is asked for once.
                if (ds.Tables[0].Select("ID =" + drl["ID"].ToString()).Length == 0)
                {
                    DataRow drE = dtMark.NewRow();
                    drE["c_Code"] = drl["c_Code"].ToString();
                    drE["ID"] = drl["ID"].ToString();
                    dtMark.Rows.Add(drE);
                }
            }

            // Same procedure and copy loop as document printing, but in 'TM' mode with Table1
            // holding c_Code and ID.
            string sql = @"EXEC P_Print_BarCode_OBMENEX 'TM','{0}'";
            sql = string.Format(sql, SqlText(ds.GetXml()));
            DataSet dsPrint = CommonAll.DataDB.BizCommon.SQLSearch(sql);
            if (dsPrint == null || dsPrint.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("获取打印数据失败!");
            }
            else
            {
                Print _print = new Print();
                _print.Init();
                foreach (DataRow drp in dsPrint.Tables[0].Rows)
                {
                    for (int i = 1; i <= xx.O.x.ToInt(drp["i_ZS"]); i++)
                    {
                        _print.PrintNowEx(drp, drp["c_Class"].ToString());
                    }
                }
                DataLoad();
            }
        }

        /// <summary>
        /// Goods filter; it applies only in barcode mode.
        /// </summary>
        private void txtGoods_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }

        /// <summary>
        /// Shared by the document-code and sales-order boxes.
        /// </summary>
        private void txtCode_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }

    }
}
