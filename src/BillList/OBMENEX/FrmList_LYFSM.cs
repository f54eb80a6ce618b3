/*
 * A Windows Forms list window that queries scanned bill records joined through three barcode
 * detail tables and shows them in a grid. Users can filter by date range, bill code, customer,
 * goods, status and sales order code. Filter boxes call DataLoad when input finishes. The paste
 * button collects a column of sales order codes from the clipboard into shared fields, and while
 * those fields are set, DataLoad matches the codes exactly instead of by substring. Toolbar
 * actions take the selected row's bill code, ask for confirmation, call the submit, revoke or void
 * routine, then reload the grid.
 */
using CommonAll.CommonFun;
using CommonAll.GridTools;
using CommonAll.MyControl;
using Model.OBMENEX;
using System;
using System.Data;
using System.Windows.Forms;
using BizCommon = Model.OBMENEX.BizCommon;
using xx.SqlData;

namespace Model.BillList.OBMENEX
{
    /// <summary>
    /// Builds on the base list form, which supplies grdList, barMain, the panels and the DataSource
    /// field used below.
    /// </summary>
    public class FrmList_LYFSM : CommonAll.MyForm.FrmV1_List
    {
        private Model.Common.ctDate ctDate;
        private CtData_Txt txtCode;
        private CtData_Txt txtCusName;
        private CtData_Txt txtGoods;
        private CtData_Status ctStatus;
        private DevComponents.DotNetBar.LabelX lbhj;
        /// <summary>
        /// Shows pasted sales order codes joined by commas; only btnQC_Click clears it.
        /// </summary>
        private CtData_Txt txtXSCodes;
        private DevComponents.DotNetBar.ButtonX btnQC;
        private DevComponents.DotNetBar.ButtonX btnZT;
        private CtData_Txt txtXSCode;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Number of codes collected by pasting; any nonzero value makes DataLoad use xscode
        /// instead of txtXSCode. Only the clear button resets it, so repeated pastes add up.
        /// </summary>
        int xscodenum=0;
        /// <summary>
        /// Pasted codes, each single-quoted with apostrophes doubled and joined by commas, ready to
        /// drop into the SQL IN clause; grows in step with xscodenum.
        /// </summary>
        string xscode = "";

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout only: places the filter controls in the top panel with their titles and
        /// positions; the dates set here are overwritten in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtCode = new CtData_Txt();
            this.txtCusName = new CtData_Txt();
            this.ctDate = new Model.Common.ctDate();
            this.txtGoods = new CtData_Txt();
            this.ctStatus = new CtData_Status();
            this.lbhj = new DevComponents.DotNetBar.LabelX();
            this.txtXSCodes = new CtData_Txt();
            this.btnQC = new DevComponents.DotNetBar.ButtonX();
            this.btnZT = new DevComponents.DotNetBar.ButtonX();
            this.txtXSCode = new CtData_Txt();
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
            this.panBt.Size = new System.Drawing.Size(1239, 29);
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
            this.panTop.Controls.Add(this.txtXSCode);
            this.panTop.Controls.Add(this.lbhj);
            this.panTop.Controls.Add(this.ctStatus);
            this.panTop.Controls.Add(this.txtGoods);
            this.panTop.Controls.Add(this.txtCusName);
            this.panTop.Controls.Add(this.ctDate);
            this.panTop.Controls.Add(this.txtCode);
            this.panTop.Location = new System.Drawing.Point(0, 29);
            this.panTop.Size = new System.Drawing.Size(1239, 77);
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
            this.barMain.Size = new System.Drawing.Size(1239, 29);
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
            this.txtCode.CtValueType = DataValueType.String;
            this.txtCode.Location = new System.Drawing.Point(329, 10);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(240, 21);
            this.txtCode.TabIndex = 7;
            this.txtCode.UStyle = true;
            this.txtCode.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCode.UStyle_1_Width = 60;
            this.txtCode.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCode.UStyleStatus = CtDataStatus.Normal;
            this.txtCode.UStyleVersion = StyleVersion.Version3;
            this.txtCode.UTableColumn = "c_Code";
            this.txtCode.UTableName = "";
            this.txtCode.UWhereFormat = " AND c_Code LIKE '%{0}%'";
            // 
            // txtCusName
            // 
            this.txtCusName.CtColumnCode = "c_Code";
            this.txtCusName.CtColumnName = "c_Name";
            this.txtCusName.CtEnable = true;
            this.txtCusName.CtOrderIndex = 1;
            this.txtCusName.CtReadOnly = false;
            this.txtCusName.CtText = "";
            this.txtCusName.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtCusName.CtTitle = "客    户";
            this.txtCusName.CtValue = "";
            this.txtCusName.CtValueType = DataValueType.String;
            this.txtCusName.Location = new System.Drawing.Point(575, 10);
            this.txtCusName.Name = "txtCusName";
            this.txtCusName.Size = new System.Drawing.Size(240, 21);
            this.txtCusName.TabIndex = 9;
            this.txtCusName.UStyle = true;
            this.txtCusName.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCusName.UStyle_1_Width = 60;
            this.txtCusName.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCusName.UStyleStatus = CtDataStatus.Normal;
            this.txtCusName.UStyleVersion = StyleVersion.Version3;
            this.txtCusName.UTableColumn = "c_Code";
            this.txtCusName.UTableName = "";
            this.txtCusName.UWhereFormat = " AND c_Code LIKE '%{0}%'";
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
            this.txtGoods.CtValueType = DataValueType.String;
            this.txtGoods.Location = new System.Drawing.Point(821, 10);
            this.txtGoods.Name = "txtGoods";
            this.txtGoods.Size = new System.Drawing.Size(240, 21);
            this.txtGoods.TabIndex = 10;
            this.txtGoods.UStyle = true;
            this.txtGoods.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGoods.UStyle_1_Width = 60;
            this.txtGoods.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGoods.UStyleStatus = CtDataStatus.Normal;
            this.txtGoods.UStyleVersion = StyleVersion.Version3;
            this.txtGoods.UTableColumn = "c_Code";
            this.txtGoods.UTableName = "";
            this.txtGoods.UWhereFormat = " AND c_Code LIKE '%{0}%'";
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
            this.ctStatus.CtValueType = DataValueType.String;
            this.ctStatus.IsScroll = false;
            this.ctStatus.Location = new System.Drawing.Point(12, 41);
            this.ctStatus.Name = "ctStatus";
            this.ctStatus.Size = new System.Drawing.Size(311, 30);
            this.ctStatus.TabIndex = 15;
            this.ctStatus.UColorTitle = System.Drawing.SystemColors.ControlText;
            this.ctStatus.UStatusList = "";
            this.ctStatus.UStyleStatus = CtDataStatus.Normal;
            this.ctStatus.UStyleVersion = StyleVersion.Version3;
            // 
            // lbhj
            // 
            this.lbhj.AutoSize = true;
            this.lbhj.BackgroundStyle.Class = "";
            this.lbhj.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbhj.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbhj.Location = new System.Drawing.Point(1067, 3);
            this.lbhj.Name = "lbhj";
            this.lbhj.Size = new System.Drawing.Size(97, 35);
            this.lbhj.TabIndex = 16;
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
            this.txtXSCodes.CtValueType = DataValueType.String;
            this.txtXSCodes.Location = new System.Drawing.Point(575, 47);
            this.txtXSCodes.Name = "txtXSCodes";
            this.txtXSCodes.Size = new System.Drawing.Size(240, 21);
            this.txtXSCodes.TabIndex = 20;
            this.txtXSCodes.UStyle = true;
            this.txtXSCodes.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtXSCodes.UStyle_1_Width = 60;
            this.txtXSCodes.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtXSCodes.UStyleStatus = CtDataStatus.Normal;
            this.txtXSCodes.UStyleVersion = StyleVersion.Version3;
            this.txtXSCodes.UTableColumn = "c_Code";
            this.txtXSCodes.UTableName = "";
            this.txtXSCodes.UWhereFormat = " AND c_Code LIKE '%{0}%'";
            // 
            // btnQC
            // 
            this.btnQC.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQC.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnQC.Location = new System.Drawing.Point(898, 46);
            this.btnQC.Name = "btnQC";
            this.btnQC.Size = new System.Drawing.Size(75, 23);
            this.btnQC.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnQC.TabIndex = 19;
            this.btnQC.Text = "清除";
            // 
            // btnZT
            // 
            this.btnZT.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnZT.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnZT.Location = new System.Drawing.Point(817, 46);
            this.btnZT.Name = "btnZT";
            this.btnZT.Size = new System.Drawing.Size(75, 23);
            this.btnZT.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnZT.TabIndex = 18;
            this.btnZT.Text = "粘贴";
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
            this.txtXSCode.CtValueType = DataValueType.String;
            this.txtXSCode.Location = new System.Drawing.Point(329, 47);
            this.txtXSCode.Name = "txtXSCode";
            this.txtXSCode.Size = new System.Drawing.Size(240, 21);
            this.txtXSCode.TabIndex = 17;
            this.txtXSCode.UStyle = true;
            this.txtXSCode.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtXSCode.UStyle_1_Width = 60;
            this.txtXSCode.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtXSCode.UStyleStatus = CtDataStatus.Normal;
            this.txtXSCode.UStyleVersion = StyleVersion.Version3;
            this.txtXSCode.UTableColumn = "c_Code";
            this.txtXSCode.UTableName = "";
            this.txtXSCode.UWhereFormat = " AND c_Code LIKE '%{0}%'";
            // 
            // FrmList_LYFSM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1239, 496);
            this.DoubleBuffered = true;
            this.Name = "FrmList_LYFSM";
            this.Text = "扫码列表";
            this.panBt.ResumeLayout(false);
            this.panBt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nPageNum)).EndInit();
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).EndInit();
            this.ResumeLayout(false);
        }

        public FrmList_LYFSM()
        {
            InitializeComponent();
            UAutoDataLoad = false;
            UIsPage = false;
            // The form's full type name is stored as the grid tag and passed to StyleLoad as its
            // key after each load.
            grdList.Tag = "Model.BillList.OBMENEX.FrmList_LYFSM";
            grdList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

            // Both ends start at today, so the first query covers only bills created today.
            ctDate.m_dtBegin = DateTime.Now;
            ctDate.m_dtEnd = DateTime.Now;

            //输入完成触发查询事件
            txtCode.u_InputFinsh += new CtData_Txt.U_InputFinsh(txtCode_u_InputFinsh);
            txtCusName.u_InputFinsh += new CtData_Txt.U_InputFinsh(txtCusName_u_InputFinsh);
            txtGoods.u_InputFinsh += new CtData_Txt.U_InputFinsh(txtGoods_u_InputFinsh);
            // The sales order box reuses the bill-code handler; every input handler simply calls
            // DataLoad.
            txtXSCode.u_InputFinsh += new CtData_Txt.U_InputFinsh(txtCode_u_InputFinsh);
            //单据状态
            ctStatus.UStatusList = "新建~,提交,作废";

            grdList.CellMouseUp += new DataGridViewCellMouseEventHandler(grdList_CellMouseUp);
            // With row-header selection, SelectedRows counts only rows picked whole, and that is
            // the number the total label reports.
            grdList.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;

            btnZT.Click += new EventHandler(btnZT_Click);
            btnQC.Click += new EventHandler(btnQC_Click);
        }

        /// <summary>
        /// Resets all paste state together, so DataLoad falls back to the single sales order box on
        /// its next run.
        /// </summary>
        void btnQC_Click(object sender, EventArgs e)
        {
            xscodenum = 0;
            xscode = "";
            btnZT.Text = "粘贴";
            txtXSCodes.CtValue = "";
        }

        void btnZT_Click(object sender, EventArgs e)
        {
            // Clears the single-code box, which DataLoad ignores while pasted codes exist.
            txtXSCode.CtValue = "";
            if (!Clipboard.ContainsText())
            {
                MessageBox.Show("请从EXCEL复制单列数据。");
                return;
            }
            string cp = Clipboard.GetText();
            // Text without a CRLF is rejected, so even a single code must be followed by a line
            // break.
            if (!cp.Contains("\r\n"))
            {
                MessageBox.Show("请从EXCEL复制单列数据。");
                return;
            }

            // Example: "A1\r\nB'2\r\n" splits to A1 and B'2; txtXSCodes becomes "A1,B'2", xscode
            // becomes 'A1','B''2', and xscodenum rises by 2. Empty lines are dropped by
            // RemoveEmptyEntries.
            string[] strArray = cp.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string str in strArray)
            {
                if(txtXSCodes.CtValue.ToString().Trim()=="")
                {
                    txtXSCodes.CtValue = str;
                }
                else
                {
                    txtXSCodes.CtValue = txtXSCodes.CtValue + "," + str;
                }
                xscodenum++;
                if(xscode=="")
                {
                    // Doubling apostrophes keeps each code inside its quotes in the IN list.
                    xscode = "'"+ str.Replace("'", "''")+"'";
                }
                else
                {
                    xscode = xscode +",'" + str.Replace("'", "''") + "'";
                }
            }
            // Shows the running total of pasted codes, including those from earlier pastes.
            btnZT.Text = "粘贴(" + xscodenum.ToString()+")";
        }

        void grdList_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            lbhj.Text = "合计：" + grdList.SelectedRows.Count;
        }


        void txtGoods_u_InputFinsh(CtData obj)
        {
            DataLoad();
        }

        void txtCusName_u_InputFinsh(CtData obj)
        {
            DataLoad();
        }

        void txtCode_u_InputFinsh(CtData obj)
        {
            DataLoad();
        }

        protected override void InitButton()
        {
            DevComponents.DotNetBar.ButtonItem btn = null;
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.刷新, "刷新");
            btn.Click += new EventHandler(btnRef_Click);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, ToolBarButtons.Find, grdList);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, ToolBarButtons.款式设置, grdList);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, ToolBarButtons.Export, grdList);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.审核, "提交");
            btn.Click += new EventHandler(btnIncept_Click);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.审核, "撤销");
            btn.Click += new EventHandler(btnInceptUn_Click);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.删除, "作废");
            btn.Click += new EventHandler(btnCancel_Click);

            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.退出, "退出");
            btn.Click += new EventHandler(btnExit_Click);
        }

        /// <summary>
        /// Clears the grid, builds one of two queries from the filter controls, binds the result,
        /// then relabels or hides each column. Errors are shown in a message box and leave the grid
        /// empty.
        /// </summary>
        protected override void DataLoad()
        {
            try
            {
                grdList.DataSource = null;
                grdList.Rows.Clear();

                string strSql = "";
                // The pasted-list branch differs from the other in only two places: an exact IN
                // match on c_SOCode, and an extra LEN check on A.c_Code.
                if(xscodenum!=0)
                {
                    // The temp table holds the distinct item codes linked to the current user, and
                    // the join on c_SupCode keeps only rows whose supplier code is among them. The
                    // two DATEDIFF tests make the date range inclusive at day granularity. Each
                    // '{n}' = '' test lets an empty filter match everything. The cast forces
                    // decimal division; for example, i_Qty1 = 4 and i_MJ = 10 give 2.5.
                    strSql = @"
SELECT DISTINCT c_ItemCode AS c_Code INTO #T1 FROM B_SysItem WHERE c_Type = '03' AND c_User = '{0}'

SELECT A.c_Code
,A.CreateDate
,G.c_Name AS c_CreateName
,A.BillStatus
,E.c_PurCode
,E.c_CusName
,E.c_SOCode
,E.c_BSCName
,E.c_GoodsName
,CAST(1 AS DECIMAL(18,3))/E.i_Qty1*E.i_MJ AS i_MJ
,E.c_GoodsModel
,E.c_FB
,B.c_BarCode
FROM T_APP_OBMENEX_Main AS A
INNER JOIN T_APP_OBMENEX_Detail AS B ON A.c_Code = B.c_PCode
INNER JOIN T_BarCode_OBMENEX_Detail3 AS C ON B.c_BarCode = C.c_BarCode
INNER JOIN T_BarCode_OBMENEX_Detail2 AS D ON C.i_PID = D.ID
INNER JOIN T_BarCode_OBMENEX_Detail1 AS E ON D.i_PID = E.ID
INNER  JOIN #T1 AS F ON E.c_SupCode = F.c_Code
INNER JOIN B_SysUser AS G ON A.c_CreateMan = G.c_Code
WHERE LEN(A.c_Code) = 18
AND DATEDIFF(DAY,'{1}',A.CreateDate)>=0
AND DATEDIFF(DAY,A.CreateDate,'{2}')>=0
AND ('{3}' = '' OR A.c_Code LIKE '%{3}%')
AND ('{4}' = '' OR E.c_CusName LIKE '%{4}%')
AND ('{5}' = '' OR E.c_GoodsName LIKE '%{5}%')
AND A.BillStatus IN ({6})
AND E.c_SOCode IN ({7})
ORDER BY A.CreateDate DESC,A.c_Code DESC
DROP TABLE #T1
                ";
                    // Dates are formatted to the day, text filters have apostrophes doubled, and
                    // USQLIn and xscode are inserted unquoted because they are already lists.
                    strSql = string.Format(strSql
                               , CommonAll.UserSys.UserInfo.UserCode.Replace("'", "''")
                               , ctDate.m_dtBegin.ToString("yyyy-MM-dd")
                               , ctDate.m_dtEnd.ToString("yyyy-MM-dd")
                               , txtCode.CtValue.ToString().Replace("'", "''")
                               , txtCusName.CtValue.ToString().Replace("'", "''")
                               , txtGoods.CtValue.ToString().Replace("'", "''")
                               , ctStatus.USQLIn
                               , xscode);
                }
                else
                {
                    strSql = @"
SELECT DISTINCT c_ItemCode AS c_Code INTO #T1 FROM B_SysItem WHERE c_Type = '03' AND c_User = '{0}'

SELECT A.c_Code
,A.CreateDate
,G.c_Name AS c_CreateName
,A.BillStatus
,E.c_PurCode
,E.c_CusName
,E.c_SOCode
,E.c_BSCName
,E.c_GoodsName
,CAST(1 AS DECIMAL(18,3))/E.i_Qty1*E.i_MJ AS i_MJ
,E.c_GoodsModel
,E.c_FB
,B.c_BarCode
FROM T_APP_OBMENEX_Main AS A
INNER JOIN T_APP_OBMENEX_Detail AS B ON A.c_Code = B.c_PCode
INNER JOIN T_BarCode_OBMENEX_Detail3 AS C ON B.c_BarCode = C.c_BarCode
INNER JOIN T_BarCode_OBMENEX_Detail2 AS D ON C.i_PID = D.ID
INNER JOIN T_BarCode_OBMENEX_Detail1 AS E ON D.i_PID = E.ID
INNER  JOIN #T1 AS F ON E.c_SupCode = F.c_Code
INNER JOIN B_SysUser AS G ON A.c_CreateMan = G.c_Code
WHERE DATEDIFF(DAY,'{1}',A.CreateDate)>=0
AND DATEDIFF(DAY,A.CreateDate,'{2}')>=0
AND ('{3}' = '' OR A.c_Code LIKE '%{3}%')
AND ('{4}' = '' OR E.c_CusName LIKE '%{4}%')
AND ('{5}' = '' OR E.c_GoodsName LIKE '%{5}%')
AND A.BillStatus IN ({6})
AND ('{7}' = '' OR E.c_SOCode LIKE '%{7}%')
ORDER BY A.CreateDate DESC,A.c_Code DESC
DROP TABLE #T1
                ";
                    // Same arguments as the other branch, except the last is the single sales
                    // order text, which the query matches as a substring.
                    strSql = string.Format(strSql
                               , CommonAll.UserSys.UserInfo.UserCode.Replace("'", "''")
                               , ctDate.m_dtBegin.ToString("yyyy-MM-dd")
                               , ctDate.m_dtEnd.ToString("yyyy-MM-dd")
                               , txtCode.CtValue.ToString().Replace("'", "''")
                               , txtCusName.CtValue.ToString().Replace("'", "''")
                               , txtGoods.CtValue.ToString().Replace("'", "''")
                               , ctStatus.USQLIn
                               , txtXSCode.CtValue.ToString().Replace("'", "''"));
                }
                

                // The table is kept in DataSource and bound through its DefaultView.
                DataSource = x.getds(strSql).Tables[0];
                grdList.DataSource = DataSource.DefaultView;
                // Every column is made read-only. Columns with a known name get a caption, and
                // some also get a tag.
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
                        // Any column not named above is hidden, so c_PurCode and c_BSCName are
                        // fetched but not shown.
                        default:
                            col.Visible = false;
                            break;
                    }
                }
                FunCommon.RefreshColumns(grdList);
                // Runs after captions are set, using the tag assigned in the constructor.
                CommonAll.GridTools.BizCommon.StyleLoad(grdList, grdList.Tag.ToString());
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }

        private void btnRef_Click(object sender, EventArgs e)
        {
            DataLoad();
        }

        private void btnIncept_Click(object sender, EventArgs e)
        {
            // Returns without reloading when no row is selected; otherwise the chosen bill's
            // c_Code is the key for the action.
            DataRow dr = CommonAll.GridTools.BizCommon.GridSelectRow(grdList);
            if (dr == null) return;
            if (BizMessage.ShowQuestion("确定【提交】" + dr["c_Code"].ToString() + "?"))
            {
                BizCommon.Incept(dr["c_Code"].ToString());
            }
            // The reload runs whether or not the user confirmed.
            DataLoad();
        }

        private void btnInceptUn_Click(object sender, EventArgs e)
        {
            DataRow dr = CommonAll.GridTools.BizCommon.GridSelectRow(grdList);
            if (dr == null) return;
            if (BizMessage.ShowQuestion("确定【撤销】" + dr["c_Code"].ToString() + "?"))
            {
                // Same pattern as submit, passing the selected code to InceptUn.
                BizCommon.InceptUn(dr["c_Code"].ToString());
            }
            DataLoad();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DataRow dr = CommonAll.GridTools.BizCommon.GridSelectRow(grdList);
            if (dr == null) return;
            if (BizMessage.ShowQuestion("确定【作废】" + dr["c_Code"].ToString() + "?"))
            {
                // Same pattern, passing the selected code to Cancel.
                BizCommon.Cancel(dr["c_Code"].ToString());
            }
            DataLoad();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closing the form disposes components through the override above.
            Close();
        }
    }
}
