/*
 * Shows purchase-order lines that are tied to sales-order lines and still have quantity left to
 * barcode, so the user can pick from them. Each filter control reruns DataLoad when its input
 * finishes. DataLoad_1 builds one SQL batch, binds the result to grdList1 and sets its columns.
 * The paste button builds a quoted list of sales numbers in the xscode field, and the clear button
 * resets it. While that list is non-empty, DataLoad_1 filters on the list and ignores the single
 * sales-number box. DataLoad_2_ColumnSet gives grdList2 the same column layout as grdList1.
 */
using System;
using System.Windows.Forms;

using CommonAll;
using CommonAll.CommonFun;
using CommonAll.GridTools;
using CommonAll.MyControl;
using CommonAll.MyForm;
using CommonAll.UserSys;
using DevComponents.DotNetBar;

namespace Model.BillList.OBMENEX
{
	/// <summary>
	/// A selection form built on FrmV1_Select_More, which provides the toolbar, the two grids, the
	/// top panel and the DataLoad hooks overridden below.
	/// </summary>
	public class FrmS_Goods : FrmV1_Select_More
	{
        private Common.ctDate ctDate;
		private CtData_Txt txtGoods;
        private CtData_Txt txtCus;
        private CtData_Select_Table ctBSC;
        private CtData_Txt txtXSCode;
        private CtData_Txt txtCGCode;
        private ButtonX btnQC;
        private ButtonX btnZT;

        /// <summary>
        /// Disposes the designer container only when called with disposing true, then always passes
        /// the call on to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Windows 窗体设计器生成的代码
		private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the comma-joined text of the pasted sales numbers, for display only; DataLoad_1
        /// reads xscode, not this box, so typing here by hand changes no query.
        /// </summary>
        private CtData_Txt txtXSCodes;
        /// <summary>
        /// Counts the values pasted since the last clear, duplicates included; it is shown on the
        /// paste button.
        /// </summary>
        int xscodenum = 0;
        /// <summary>
        /// The pasted sales numbers, each single-quoted with inner quotes doubled, ready to drop
        /// into an SQL IN list; empty means no list is active.
        /// </summary>
        string xscode = "";
		public FrmS_Goods()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

            // Loading here is triggered by the input-finished handlers wired below.
            this.UAutoDataLoad = false;
            // Both grids get the same tag; the tag is later passed to BizCommon.StyleLoad as the
            // style key, so the two grids share one saved layout.
            grdList1.Tag = "Model.BillList.OBMENEX.FrmS_Goods";
            grdList1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            grdList2.Tag = "Model.BillList.OBMENEX.FrmS_Goods";
            grdList2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

            // Replaces the designer's fixed dates with a default range from one month ago up to
            // now.
            ctDate.m_dtBegin = System.DateTime.Now.AddMonths(-1);
            ctDate.m_dtEnd = System.DateTime.Now;

            // Every filter reloads as soon as its input finishes; the paste and clear buttons only
            // change state and wait for the next reload.
            ctBSC.u_InputFinsh += new CtData.U_InputFinsh(ctBSC_u_InputFinsh);
            txtCus.u_InputFinsh += new CtData.U_InputFinsh(txtCus_u_InputFinsh);
            txtGoods.u_InputFinsh += new CtData.U_InputFinsh(txtGoods_u_InputFinsh);
            txtCGCode.u_InputFinsh += new CtData.U_InputFinsh(txtCGCode_u_InputFinsh);
            txtXSCode.u_InputFinsh += new CtData.U_InputFinsh(txtXSCode_u_InputFinsh);
            btnZT.Click += btnZT_Click;
            btnQC.Click += btnQC_Click;
        }

        /// <summary>
        /// Resets all paste state together, so the next DataLoad_1 goes back to the single
        /// sales-number branch.
        /// </summary>
        void btnQC_Click(object sender, EventArgs e)
        {
            xscodenum = 0;
            xscode = "";
            btnZT.Text = "粘贴";
            txtXSCodes.CtValue = "";
        }

        /// <summary>
        /// Appends the clipboard's lines to any list already pasted; it does not replace it, so
        /// pasting twice gives the union and a running count.
        /// </summary>
        void btnZT_Click(object sender, EventArgs e)
        {
            // Empties the single sales-number box, because the list branch in DataLoad_1 ignores
            // it once xscode is set.
            txtXSCode.CtValue = "";
            //从剪贴板获取文本
            if (!Clipboard.ContainsText())
            {
                MessageBox.Show("请从EXCEL复制单列数据。");
                return;
            }            
            string strText = Clipboard.GetText();
            // Text with no CRLF is rejected, so a lone value typed and copied without a line break
            // is refused, while one Excel cell (which ends in CRLF) passes.
            if (!strText.Contains("\r\n"))
            {
                MessageBox.Show("请从EXCEL复制单列数据。");
                return;
            }

            // Empty pieces are dropped, so a trailing CRLF adds nothing. Example: "SO1\r\nSO2\r\n"
            // gives txtXSCodes "SO1,SO2", xscode "'SO1','SO2'" and the button text 粘贴(2).
            foreach (string s in strText.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (txtXSCodes.CtValue.ToString().Trim() == "")
                {
                    txtXSCodes.CtValue = s;
                }
                else
                {
                    txtXSCodes.CtValue = txtXSCodes.CtValue + "," + s;
                }

                xscodenum++;

                if (xscode == "")
                {
                    // Doubling single quotes keeps each value a single SQL literal; O'B becomes
                    // 'O''B'.
                    xscode = "'" + s.Replace("'", "''") + "'";
                }
                else
                {
                    xscode = xscode + ",'" + s.Replace("'", "''") + "'";
                }
            }
            btnZT.Text = "粘贴(" + xscodenum.ToString() + ")";
        }

        void txtXSCode_u_InputFinsh(CtData obj)
        {
            DataLoad();
        }

        void txtCGCode_u_InputFinsh(CtData obj)
        {
            DataLoad();
        }

        void txtGoods_u_InputFinsh(CtData obj)
        {
            DataLoad();
        }

        void txtCus_u_InputFinsh(CtData obj)
        {
            DataLoad();
        }

        void ctBSC_u_InputFinsh(CtData obj)
        {
            DataLoad();
        }

        /// <summary>
        /// The base buttons are added first, then an Exit button that carries grdList1's shortcut
        /// menu. The bar is then finished and redrawn so the new item shows.
        /// </summary>
        protected override void InitButton()
        {
            ButtonItem btn = null;

            base.InitButton();

            btn = BizToolBar.AddButton(barMain, ToolBarButtons.Exit, FunCommon.ShortcutMenu_Add(grdList1));

            barMain.EndInit();
            barMain.Refresh();
        }
        /// <summary>
        /// Runs one batch: #T1 holds the supplier codes from B_SysItem for the current user, #T2
        /// the joined purchase and sales line data, #T3 the barcode counts. The final SELECT
        /// returns the rows still open. Errors are shown in a message box and leave the grid as it
        /// was.
        /// </summary>
        protected override void DataLoad_1()
        {
            try {
                // Both SQL texts go through string.Format, so any literal brace added to them must
                // be written doubled.
                string strSQL = "";

                // A non-empty xscode selects the IN-list query; otherwise the query compares
                // against the single sales-number box, where empty means no filter.
                if (xscode != "")
                {
                    // The date test keeps sales orders whose date, counted in whole days, lies
                    // within the range, both ends included. Model and note are split from Seg5:
                    // "[A100]xyz" gives model A100 and note xyz, while text with no leading
                    // bracket gives an empty model and the whole text as note. #T3 counts
                    // non-cancelled Detail2 rows per purchase line. A line with i_Qty1 5 and 3
                    // counted rows is returned; with 5 rows it is hidden. A line with no rows
                    // counts as 0.
                    strSQL = @"
SELECT c_ItemCode AS c_Code INTO #T1 FROM B_SysItem WHERE c_Type = '03' AND c_User = '{0}'

SELECT A.BusinessDate AS d_PurDate
,A.DocNo AS c_PurCode
,A.Supplier_Code AS c_SupCode
,A.Supplier_ShortName AS c_SupName
,B.DocLineNo AS i_PurRowNo
,B.ID AS i_PurDID
,B.ItemInfo_ItemCode AS c_GoodsCode
,B.ItemInfo_ItemName AS c_GoodsName
,B.PurQtyTU AS i_Qty1
,B.PurQtyPU AS i_Qty2
,CAST(CASE WHEN B.DescFlexSegments_PrivateDescSeg13='' THEN CAST(0 AS DECIMAL(18,3)) ELSE  B.DescFlexSegments_PrivateDescSeg13 END AS DECIMAL(18,3)) AS i_MJ
,CASE WHEN PATINDEX('%[[]%',C.DescFlexField_PrivateDescSeg5)=1
THEN SUBSTRING(C.DescFlexField_PrivateDescSeg5,2,PATINDEX('%]%',C.DescFlexField_PrivateDescSeg5)-2)
ELSE '' END AS c_GoodsModel
,CASE WHEN PATINDEX('%[[]%',C.DescFlexField_PrivateDescSeg5)=1
THEN SUBSTRING(C.DescFlexField_PrivateDescSeg5,PATINDEX('%]%',C.DescFlexField_PrivateDescSeg5)+1,LEN(C.DescFlexField_PrivateDescSeg5)-PATINDEX('%]%',C.DescFlexField_PrivateDescSeg5))
ELSE C.DescFlexField_PrivateDescSeg5 END AS c_FB
,D.DocNo AS c_SOCode
,C.DocLineNo AS i_SORowNo
,C.ID AS i_SODID
,D.DescFlexField_PrivateDescSeg7+'-'+D.DescFlexField_PrivateDescSeg5+'-'+D.DescFlexField_PrivateDescSeg6 AS c_CusAddress
,E.Code AS c_CusCode
,E.ShortName AS c_CusName
,ISNULL(F.c_Name,'') AS c_BSCName
,CASE WHEN F.c_IsZF = 'N' THEN F.c_Address
ELSE '' END AS c_BSCAddress
,C3.[Description] AS c_Memo
,C.FinallyPriceTC AS i_PriceSO
,CAST(C1.Code AS VARCHAR(50)) AS c_TaxCode
,C.DescFlexField_PrivateDescSeg2 AS c_Type
,C.DescFlexField_PrivateDescSeg4 AS c_ProCode
,B.ID AS c_FlagID
,B.ID AS FlagID
INTO #T2
FROM V_U9_PM_PurchaseOrder AS A WITH(NOLOCK)
INNER JOIN #T1 AS A1 ON A.Supplier_Code = A1.c_Code
INNER JOIN V_U9_PM_POLine AS B WITH(NOLOCK) ON A.ID= B.purchaseorder
INNER JOIN V_U9_SM_SOLine AS C WITH(NOLOCK) ON B.DescFlexSegments_PrivateDescSeg6 = CAST(C.ID AS VARCHAR(50))
LEFT JOIN V_U9_SM_SOMemo AS C2 WITH(NOLOCK) ON C.ID = C2.SOLine
LEFT JOIN V_U9_SM_SOMemo_Trl AS C3 WITH(NOLOCK) ON C2.ID = C3.ID
LEFT JOIN V_U9_CBO_TaxSchedule AS C1 WITH(NOLOCK) ON C.TaxSchedule = C1.ID
INNER JOIN V_U9_SM_SO AS D WITH(NOLOCK) ON C.SO = D.ID
INNER JOIN V_U9_CBO_Customer AS E WITH(NOLOCK) ON D.OrderBy_Customer=E.ID
LEFT JOIN B_U9_BSC AS F WITH(NOLOCK) ON E.DescFlexField_PrivateDescSeg1=F.c_Code
WHERE  DATEDIFF(DAY,'{1}',D.BusinessDate)>=0
AND DATEDIFF(DAY,D.BusinessDate,'{2}')>=0
AND ('{3}'='' OR ISNULL(F.c_Name,'') = '{3}')
AND ('{4}'='' OR E.ShortName LIKE '%{4}%')
AND ('{5}'='' OR B.ItemInfo_ItemName LIKE '%{5}%')
AND ('{6}'='' OR A.DocNo = '{6}')
AND (D.DocNo IN ({7}))

SELECT A.i_PurDID,COUNT(i_PurDID) AS i_Qty 
INTO #T3
FROM T_BarCode_OBMENEX_Detail1 AS A
INNER JOIN T_BarCode_OBMENEX_Detail2 AS B ON A.ID = B.i_PID
WHERE B.IsCancel =0
GROUP BY A.i_PurDID

SELECT A.*
FROM #T2 AS A
LEFT JOIN #T3 AS B ON (A.i_PurDID = B.i_PurDID)
WHERE ISNULL(B.i_Qty,0)<A.i_Qty1
ORDER BY A.d_PurDate,A.c_PurCode,A.i_PurRowNo

DROP TABLE #T1
DROP TABLE #T2
DROP TABLE #T3
 ";

                    // Placeholders 0 to 7 are the user code, the two dates, office, customer,
                    // goods name and purchase number, each with quotes doubled, then xscode.
                    // xscode is inserted as it stands because its values are already quoted and
                    // escaped.
                    strSQL = string.Format(strSQL, UserInfo.UserCode, ctDate.m_dtBegin.ToString("yyyy-MM-dd"), ctDate.m_dtEnd.ToString("yyyy-MM-dd"), ctBSC.CtValue.ToString().Replace("'", "''"), txtCus.CtValue.ToString().Replace("'", "''"), txtGoods.CtValue.ToString().Replace("'", "''"), txtCGCode.CtValue.ToString().Replace("'", "''"), xscode);
                }
                else
                {
                    strSQL = @"
SELECT c_ItemCode AS c_Code INTO #T1 FROM B_SysItem WHERE c_Type = '03' AND c_User = '{0}'

SELECT A.BusinessDate AS d_PurDate
,A.DocNo AS c_PurCode
,A.Supplier_Code AS c_SupCode
,A.Supplier_ShortName AS c_SupName
,B.DocLineNo AS i_PurRowNo
,B.ID AS i_PurDID
,B.ItemInfo_ItemCode AS c_GoodsCode
,B.ItemInfo_ItemName AS c_GoodsName
,B.PurQtyTU AS i_Qty1
,B.PurQtyPU AS i_Qty2
,CAST(CASE WHEN B.DescFlexSegments_PrivateDescSeg13='' THEN CAST(0 AS DECIMAL(18,3)) ELSE  B.DescFlexSegments_PrivateDescSeg13 END AS DECIMAL(18,3)) AS i_MJ
,CASE WHEN PATINDEX('%[[]%',C.DescFlexField_PrivateDescSeg5)=1
THEN SUBSTRING(C.DescFlexField_PrivateDescSeg5,2,PATINDEX('%]%',C.DescFlexField_PrivateDescSeg5)-2)
ELSE '' END AS c_GoodsModel
,CASE WHEN PATINDEX('%[[]%',C.DescFlexField_PrivateDescSeg5)=1
THEN SUBSTRING(C.DescFlexField_PrivateDescSeg5,PATINDEX('%]%',C.DescFlexField_PrivateDescSeg5)+1,LEN(C.DescFlexField_PrivateDescSeg5)-PATINDEX('%]%',C.DescFlexField_PrivateDescSeg5))
ELSE C.DescFlexField_PrivateDescSeg5 END AS c_FB
,D.DocNo AS c_SOCode
,C.DocLineNo AS i_SORowNo
,C.ID AS i_SODID
,D.DescFlexField_PrivateDescSeg7+'-'+D.DescFlexField_PrivateDescSeg5+'-'+D.DescFlexField_PrivateDescSeg6 AS c_CusAddress
,E.Code AS c_CusCode
,E.ShortName AS c_CusName
,ISNULL(F.c_Name,'') AS c_BSCName
,CASE WHEN F.c_IsZF = 'N' THEN F.c_Address
ELSE '' END AS c_BSCAddress
,C3.[Description] AS c_Memo
,C.FinallyPriceTC AS i_PriceSO
,CAST(C1.Code AS VARCHAR(50)) AS c_TaxCode
,C.DescFlexField_PrivateDescSeg2 AS c_Type
,C.DescFlexField_PrivateDescSeg4 AS c_ProCode
,B.ID AS c_FlagID
,B.ID AS FlagID
INTO #T2
FROM V_U9_PM_PurchaseOrder AS A WITH(NOLOCK)
INNER JOIN #T1 AS A1 ON A.Supplier_Code = A1.c_Code
INNER JOIN V_U9_PM_POLine AS B WITH(NOLOCK) ON A.ID= B.purchaseorder
INNER JOIN V_U9_SM_SOLine AS C WITH(NOLOCK) ON B.DescFlexSegments_PrivateDescSeg6 = CAST(C.ID AS VARCHAR(50))
LEFT JOIN V_U9_SM_SOMemo AS C2 WITH(NOLOCK) ON C.ID = C2.SOLine
LEFT JOIN V_U9_SM_SOMemo_Trl AS C3 WITH(NOLOCK) ON C2.ID = C3.ID
LEFT JOIN V_U9_CBO_TaxSchedule AS C1 WITH(NOLOCK) ON C.TaxSchedule = C1.ID
INNER JOIN V_U9_SM_SO AS D WITH(NOLOCK) ON C.SO = D.ID
INNER JOIN V_U9_CBO_Customer AS E WITH(NOLOCK) ON D.OrderBy_Customer=E.ID
LEFT JOIN B_U9_BSC AS F WITH(NOLOCK) ON E.DescFlexField_PrivateDescSeg1=F.c_Code
WHERE 
 DATEDIFF(DAY,'{1}',D.BusinessDate)>=0
AND DATEDIFF(DAY,D.BusinessDate,'{2}')>=0
AND ('{3}'='' OR ISNULL(F.c_Name,'') = '{3}')
AND ('{4}'='' OR E.ShortName LIKE '%{4}%')
AND ('{5}'='' OR B.ItemInfo_ItemName LIKE '%{5}%')
AND ('{6}'='' OR A.DocNo = '{6}')
AND ('{7}'='' OR D.DocNo = '{7}')


SELECT A.i_PurDID,COUNT(i_PurDID) AS i_Qty 
INTO #T3
FROM T_BarCode_OBMENEX_Detail1 AS A
INNER JOIN T_BarCode_OBMENEX_Detail2 AS B ON A.ID = B.i_PID
WHERE B.IsCancel =0
GROUP BY A.i_PurDID

SELECT A.*
FROM #T2 AS A
LEFT JOIN #T3 AS B ON (A.i_PurDID = B.i_PurDID)
WHERE ISNULL(B.i_Qty,0)<A.i_Qty1
ORDER BY A.d_PurDate,A.c_PurCode,A.i_PurRowNo

DROP TABLE #T1
DROP TABLE #T2
DROP TABLE #T3

 ";

                    // Same arguments as the list branch, except that placeholder 7 is the escaped
                    // single sales number, compared as a quoted literal.
                    strSQL = string.Format(strSQL, UserInfo.UserCode, ctDate.m_dtBegin.ToString("yyyy-MM-dd"), ctDate.m_dtEnd.ToString("yyyy-MM-dd"), ctBSC.CtValue.ToString().Replace("'", "''"), txtCus.CtValue.ToString().Replace("'", "''"), txtGoods.CtValue.ToString().Replace("'", "''"), txtCGCode.CtValue.ToString().Replace("'", "''"), txtXSCode.CtValue.ToString().Replace("'", "''"));
                }

                // The grid is bound to the default view of the first result table, which is also
                // kept in DataSource.
                this.DataSource = xx.SqlData.x.getds(strSQL).Tables[0];
                grdList1.DataSource = DataSource.DefaultView;
                
                // Every column is made read-only. Only the named columns stay visible with Chinese
                // headers; all others (codes, IDs, addresses, price, tax and the two flag columns)
                // are hidden but remain in the table.
                foreach (DataGridViewColumn dgdColumn in grdList1.Columns)
                {
                    dgdColumn.ReadOnly = true;
                    switch (dgdColumn.Name)
                    {
                        case "d_PurDate":
                            dgdColumn.HeaderText = "采购日期";
                            dgdColumn.Tag = "D";
                            break;
                        case "c_PurCode":
                            dgdColumn.HeaderText = "采购订单";
                            break;
                        case "c_GoodsName":
                            dgdColumn.HeaderText = "存货";
                            break;
                        case "i_Qty1":
                            dgdColumn.HeaderText = "产品数量";
                            dgdColumn.Tag = "F3";
                            break;
                        case "i_Qty2":
                            dgdColumn.HeaderText = "结算数量";
                            dgdColumn.Tag = "F3";
                            break;
                        case "i_MJ":
                            dgdColumn.HeaderText = "面积";
                            dgdColumn.Tag = "F3";
                            break;
                        case "c_GoodsModel":
                            dgdColumn.HeaderText = "规格";
                            break;
                        case "c_FB":
                            dgdColumn.HeaderText = "非标备注";
                            break;
                        case "c_SOCode":
                            dgdColumn.HeaderText = "销售订单";
                            break;
                        case "c_CusName":
                            dgdColumn.HeaderText = "客户";
                            break;
                        case "c_Memo":
                            dgdColumn.HeaderText = "备注";
                            break;
                        default:
                            dgdColumn.Visible = false;
                            break;
                    }
                }

                // Runs after the column setup so the refresh and the saved style see the final
                // headers and visibility.
                FunCommon.RefreshColumns(grdList1);
                CommonAll.GridTools.BizCommon.StyleLoad(grdList1, grdList1.Tag.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Gives grdList2 the same headers, tags and hidden columns as the loop in DataLoad_1. A
        /// column change made in one loop must be repeated in the other, or the two grids will
        /// differ.
        /// </summary>
        protected override void DataLoad_2_ColumnSet()
        {
            foreach (DataGridViewColumn dgdColumn in grdList2.Columns)
            {
                dgdColumn.ReadOnly = true;
                switch (dgdColumn.Name)
                {
                    case "d_PurDate":
                        dgdColumn.HeaderText = "采购日期";
                        dgdColumn.Tag = "D";
                        break;
                    case "c_PurCode":
                        dgdColumn.HeaderText = "采购订单";
                        break;
                    case "c_GoodsName":
                        dgdColumn.HeaderText = "存货";
                        break;
                    case "i_Qty1":
                        dgdColumn.HeaderText = "产品数量";
                        dgdColumn.Tag = "F3";
                        break;
                    case "i_Qty2":
                        dgdColumn.HeaderText = "结算数量";
                        dgdColumn.Tag = "F3";
                        break;
                    case "i_MJ":
                        dgdColumn.HeaderText = "面积";
                        dgdColumn.Tag = "F3";
                        break;
                    case "c_GoodsModel":
                        dgdColumn.HeaderText = "规格";
                        break;
                    case "c_FB":
                        dgdColumn.HeaderText = "非标备注";
                        break;
                    case "c_SOCode":
                        dgdColumn.HeaderText = "销售订单";
                        break;
                    case "c_CusName":
                        dgdColumn.HeaderText = "客户";
                        break;
                    case "c_Memo":
                        dgdColumn.HeaderText = "备注";
                        break;
                    default:
                        dgdColumn.Visible = false;
                        break;
                }
            }

            // As in DataLoad_1, the refresh and style load come after the column loop and use
            // grdList2's tag as the style key.
            FunCommon.RefreshColumns(grdList2);
            CommonAll.GridTools.BizCommon.StyleLoad(grdList2, grdList2.Tag.ToString());
        }

        void txtName_u_InputFinsh(CtData obj)
        {
            DataLoad();
        }
        /// <summary>
        /// Creates the filter controls and places them all on panTop: date range, office picker
        /// (table B_U9_BSC), customer, goods, purchase number, sales number, paste, clear and the
        /// multi-sales box. All values start empty. Layout is suspended during setup and resumed at
        /// the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtCus = new CommonAll.MyControl.CtData_Txt();
            this.txtGoods = new CommonAll.MyControl.CtData_Txt();
            this.ctBSC = new CommonAll.MyControl.CtData_Select_Table();
            this.txtCGCode = new CommonAll.MyControl.CtData_Txt();
            this.txtXSCode = new CommonAll.MyControl.CtData_Txt();
            this.btnZT = new DevComponents.DotNetBar.ButtonX();
            this.btnQC = new DevComponents.DotNetBar.ButtonX();
            this.ctDate = new Common.ctDate();
            this.txtXSCodes = new CommonAll.MyControl.CtData_Txt();
            this.panTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nPageNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).BeginInit();
            this.SuspendLayout();
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.txtXSCodes);
            this.panTop.Controls.Add(this.btnQC);
            this.panTop.Controls.Add(this.btnZT);
            this.panTop.Controls.Add(this.txtXSCode);
            this.panTop.Controls.Add(this.txtCGCode);
            this.panTop.Controls.Add(this.ctBSC);
            this.panTop.Controls.Add(this.txtGoods);
            this.panTop.Controls.Add(this.txtCus);
            this.panTop.Controls.Add(this.ctDate);
            this.panTop.Location = new System.Drawing.Point(0, 29);
            this.panTop.Size = new System.Drawing.Size(1372, 60);
            // 
            // pan2
            // 
            this.pan2.Location = new System.Drawing.Point(0, 288);
            this.pan2.Size = new System.Drawing.Size(1372, 210);
            // 
            // pan1
            // 
            this.pan1.Size = new System.Drawing.Size(1372, 152);
            // 
            // lbCount
            // 
            this.lbCount.BackgroundStyle.Class = "";
            this.lbCount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // barMain
            // 
            this.barMain.Size = new System.Drawing.Size(1372, 29);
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
            this.txtCus.Location = new System.Drawing.Point(575, 7);
            this.txtCus.Name = "txtCus";
            this.txtCus.Size = new System.Drawing.Size(240, 21);
            this.txtCus.TabIndex = 7;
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
            this.txtGoods.Location = new System.Drawing.Point(821, 7);
            this.txtGoods.Name = "txtGoods";
            this.txtGoods.Size = new System.Drawing.Size(240, 21);
            this.txtGoods.TabIndex = 8;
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
            // ctBSC
            // 
            this.ctBSC.CtColumnCode = "c_Code";
            this.ctBSC.CtColumnName = "c_Name";
            this.ctBSC.CtColumnSelectCode = "c_Code";
            this.ctBSC.CtColumnSelectName = "c_Name";
            this.ctBSC.CtDataRow = null;
            this.ctBSC.CtEnable = true;
            this.ctBSC.CtOrderIndex = 1;
            this.ctBSC.CtReadOnly = true;
            this.ctBSC.CtRightCheck = "";
            this.ctBSC.CtText = "";
            this.ctBSC.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.ctBSC.CtTitle = "办 事 处";
            this.ctBSC.CtValue = "";
            this.ctBSC.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.ctBSC.FSelect = null;
            this.ctBSC.Location = new System.Drawing.Point(329, 2);
            this.ctBSC.Name = "ctBSC";
            this.ctBSC.Size = new System.Drawing.Size(240, 30);
            this.ctBSC.TabIndex = 9;
            this.ctBSC.UAutoDataLoad = true;
            this.ctBSC.UColumnOrder = "c_Code";
            this.ctBSC.UFilterFormat = "";
            this.ctBSC.UIsDefForm = false;
            this.ctBSC.UIsInput = false;
            this.ctBSC.UIsOnlyCode = false;
            this.ctBSC.UPageCount = 0;
            this.ctBSC.UStyle = false;
            this.ctBSC.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctBSC.UStyle_1_Width = 53;
            this.ctBSC.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctBSC.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.ctBSC.UStyleVersion = CommonAll.CommonFun.StyleVersion.Version3;
            this.ctBSC.UTableName = "B_U9_BSC";
            this.ctBSC.UWhereFormat = "";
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
            this.txtCGCode.Location = new System.Drawing.Point(329, 33);
            this.txtCGCode.Name = "txtCGCode";
            this.txtCGCode.Size = new System.Drawing.Size(240, 21);
            this.txtCGCode.TabIndex = 10;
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
            this.txtXSCode.Location = new System.Drawing.Point(575, 34);
            this.txtXSCode.Name = "txtXSCode";
            this.txtXSCode.Size = new System.Drawing.Size(240, 21);
            this.txtXSCode.TabIndex = 11;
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
            // btnZT
            // 
            this.btnZT.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnZT.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnZT.Location = new System.Drawing.Point(1063, 31);
            this.btnZT.Name = "btnZT";
            this.btnZT.Size = new System.Drawing.Size(75, 23);
            this.btnZT.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnZT.TabIndex = 14;
            this.btnZT.Text = "粘贴";
            // 
            // btnQC
            // 
            this.btnQC.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQC.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnQC.Location = new System.Drawing.Point(1144, 31);
            this.btnQC.Name = "btnQC";
            this.btnQC.Size = new System.Drawing.Size(75, 23);
            this.btnQC.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnQC.TabIndex = 15;
            this.btnQC.Text = "清除";
            // 
            // ctDate
            // 
            this.ctDate.IsEnable = true;
            this.ctDate.Location = new System.Drawing.Point(12, 2);
            this.ctDate.m_dtBegin = new System.DateTime(2024, 4, 11, 10, 22, 32, 811);
            this.ctDate.m_dtEnd = new System.DateTime(2024, 4, 11, 10, 22, 32, 811);
            this.ctDate.m_Text = "销售日期";
            this.ctDate.Name = "ctDate";
            this.ctDate.Size = new System.Drawing.Size(311, 30);
            this.ctDate.TabIndex = 6;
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
            this.txtXSCodes.Location = new System.Drawing.Point(821, 34);
            this.txtXSCodes.Name = "txtXSCodes";
            this.txtXSCodes.Size = new System.Drawing.Size(240, 21);
            this.txtXSCodes.TabIndex = 16;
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
            // FrmS_Goods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1372, 498);
            this.DoubleBuffered = true;
            this.Name = "FrmS_Goods";
            this.ShowIcon = false;
            this.Text = "存货选择";
            this.UFormHeight = 537;
            this.UFormWidth = 1388;
            this.panTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nPageNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).EndInit();
            this.ResumeLayout(false);

		}
        #endregion
	}
}
