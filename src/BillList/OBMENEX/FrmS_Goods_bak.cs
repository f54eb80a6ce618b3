/*
 * Shows a selection form listing purchase order lines tied to sales order lines, limited to
 * suppliers assigned to the current user. The list can be filtered by sales date, office,
 * customer, goods, purchase number and sales number, and split by whether a line already has rows
 * in T_BarCode_OBMENEX_Detail1. Each filter's input-finished event and each radio button change
 * call the base form's DataLoad, and DataLoad_1 picks one of four SQL texts and binds the result
 * to grdList1. Pasting a column of sales numbers fills xscode and xscodenum. While xscode is
 * non-empty, queries match any pasted number instead of the single sales-number box, until the
 * clear button resets both.
 */
using CommonAll.GridTools;
using Model.Common;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Model.BillList.OBMENEX
{
    /// <summary>
    /// Builds on FrmV1_Select_More, which supplies panTop, barMain, grdList1, grdList2, DataSource
    /// and the DataLoad entry point used below; this class only adds filter controls, SQL and
    /// column setup.
    /// </summary>
    public class FrmS_Goods_bak : CommonAll.MyForm.FrmV1_Select_More
    {
        /// <summary>
        /// Sales date range; its begin and end dates become the inclusive day bounds {1} and {2} of
        /// every query.
        /// </summary>
        private Model.Common.ctDate ctDate;
        private CommonAll.MyControl.CtData_Txt txtGoods;
        /// <summary>
        /// Customer filter, matched with LIKE '%…%' against the customer short name, so a partial
        /// name is enough.
        /// </summary>
        private CommonAll.MyControl.CtData_Txt txtCus;
        /// <summary>
        /// Office picker backed by table B_U9_BSC; its value must equal the office name exactly,
        /// and an empty value disables the condition.
        /// </summary>
        private CommonAll.MyControl.CtData_Select_Table ctBSC;
        /// <summary>
        /// Single sales number, used only when no pasted list exists in xscode.
        /// </summary>
        private CommonAll.MyControl.CtData_Txt txtXSCode;
        private CommonAll.MyControl.CtData_Txt txtCGCode;
        /// <summary>
        /// rb1 and rb2 choose between lines with no matching row in T_BarCode_OBMENEX_Detail1 (rb1,
        /// checked at start) and lines that have one (rb2).
        /// </summary>
        private System.Windows.Forms.RadioButton rb2;
        private System.Windows.Forms.RadioButton rb1;
        /// <summary>
        /// Clear button: empties the pasted sales-number list and its counter.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btnQC;
        /// <summary>
        /// Paste button: reads sales numbers from the clipboard; its caption shows how many have
        /// been pasted so far.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btnZT;
        /// <summary>
        /// Shows the pasted sales numbers joined by commas; the query reads xscode, not this text.
        /// </summary>
        private CommonAll.MyControl.CtData_Txt txtXSCodes;

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base form release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtCus = new CommonAll.MyControl.CtData_Txt();
            this.txtGoods = new CommonAll.MyControl.CtData_Txt();
            this.ctBSC = new CommonAll.MyControl.CtData_Select_Table();
            this.txtCGCode = new CommonAll.MyControl.CtData_Txt();
            this.txtXSCode = new CommonAll.MyControl.CtData_Txt();
            this.rb1 = new System.Windows.Forms.RadioButton();
            this.rb2 = new System.Windows.Forms.RadioButton();
            this.btnZT = new DevComponents.DotNetBar.ButtonX();
            this.btnQC = new DevComponents.DotNetBar.ButtonX();
            this.ctDate = new Model.Common.ctDate();
            this.txtXSCodes = new CommonAll.MyControl.CtData_Txt();
            this.panTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nPageNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).BeginInit();
            this.SuspendLayout();
            // 
            // barMain
            // 
            this.barMain.Size = new System.Drawing.Size(1372, 29);
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.txtXSCodes);
            this.panTop.Controls.Add(this.btnQC);
            this.panTop.Controls.Add(this.btnZT);
            this.panTop.Controls.Add(this.rb2);
            this.panTop.Controls.Add(this.rb1);
            this.panTop.Controls.Add(this.txtXSCode);
            this.panTop.Controls.Add(this.txtCGCode);
            this.panTop.Controls.Add(this.ctBSC);
            this.panTop.Controls.Add(this.txtGoods);
            this.panTop.Controls.Add(this.txtCus);
            this.panTop.Controls.Add(this.ctDate);
            this.panTop.Location = new System.Drawing.Point(0, 29);
            this.panTop.Size = new System.Drawing.Size(1372, 60);
            // 
            // 
            // 
            this.panTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panTop.Style.GradientAngle = 90;
            // 
            // pan2
            // 
            this.pan2.Location = new System.Drawing.Point(0, 241);
            this.pan2.Size = new System.Drawing.Size(1372, 210);
            // 
            // 
            // 
            this.pan2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pan2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pan2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pan2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pan2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pan2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pan2.Style.GradientAngle = 90;
            // 
            // pan1
            // 
            this.pan1.Size = new System.Drawing.Size(1372, 152);
            // 
            // 
            // 
            this.pan1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pan1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pan1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pan1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pan1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pan1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pan1.Style.GradientAngle = 90;
            // 
            // lbCount
            // 
            // 
            // 
            // 
            this.lbCount.BackgroundStyle.Class = "";
            this.lbCount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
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
            // rb1
            // 
            this.rb1.AutoSize = true;
            this.rb1.Checked = true;
            this.rb1.Location = new System.Drawing.Point(17, 36);
            this.rb1.Name = "rb1";
            this.rb1.Size = new System.Drawing.Size(59, 16);
            this.rb1.TabIndex = 12;
            this.rb1.TabStop = true;
            this.rb1.Text = "未打印";
            this.rb1.UseVisualStyleBackColor = true;
            // 
            // rb2
            // 
            this.rb2.AutoSize = true;
            this.rb2.Location = new System.Drawing.Point(102, 36);
            this.rb2.Name = "rb2";
            this.rb2.Size = new System.Drawing.Size(59, 16);
            this.rb2.TabIndex = 13;
            this.rb2.Text = "已打印";
            this.rb2.UseVisualStyleBackColor = true;
            // 
            // btnZT
            // 
            this.btnZT.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnZT.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnZT.Location = new System.Drawing.Point(1063, 31);
            this.btnZT.Name = "btnZT";
            this.btnZT.Size = new System.Drawing.Size(75, 23);
            this.btnZT.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnZT.TabIndex = 14;
            this.btnZT.Text = "粘贴";
            // 
            // btnQC
            // 
            this.btnQC.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQC.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnQC.Location = new System.Drawing.Point(1144, 31);
            this.btnQC.Name = "btnQC";
            this.btnQC.Size = new System.Drawing.Size(75, 23);
            this.btnQC.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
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
            this.panTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nPageNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Running count of pasted sales numbers, shown in the paste button caption; it grows
        /// across repeated pastes until btnQC resets it.
        /// </summary>
        private int xscodenum = 0;
        /// <summary>
        /// Comma-separated list of single-quoted sales numbers, with embedded quotes doubled, for
        /// example 'S1','S2'. Empty means no paste is active, and DataLoad_1 then uses txtXSCode
        /// instead of an IN list.
        /// </summary>
        private string xscode = "";
        public FrmS_Goods_bak()
        {
            // The designer setup must run first, because every line below touches controls it
            // creates.
            InitializeComponent();
            UAutoDataLoad = false;
            // Both grid Tags hold this key, which DataLoad_1 and DataLoad_2_ColumnSet pass to
            // BizCommon.StyleLoad; changing it changes which saved style is loaded.
            grdList1.Tag = "Model.BillList.OBMENEX.FrmS_Goods_bak";
            grdList1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            grdList2.Tag = "Model.BillList.OBMENEX.FrmS_Goods_bak";
            grdList2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            // Default filter covers the last month up to now, so the first query has a bounded
            // date range.
            ctDate.m_dtBegin = DateTime.Now.AddMonths(-1);
            ctDate.m_dtEnd = DateTime.Now;

            // Every filter reruns the query as soon as input finishes; there is no separate search
            // button.
            ctBSC.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(ctBSC_u_InputFinsh);
            txtCus.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtCus_u_InputFinsh);
            txtGoods.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtGoods_u_InputFinsh);
            txtCGCode.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtCGCode_u_InputFinsh);
            txtXSCode.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtXSCode_u_InputFinsh);
            // CheckedChanged fires both when a button gains and when it loses its check, so
            // switching between rb1 and rb2 raises both handlers.
            rb1.CheckedChanged += new EventHandler(rb1_CheckedChanged);
            rb2.CheckedChanged += new EventHandler(rb2_CheckedChanged);
            // Wires the paste and clear buttons that maintain xscode and xscodenum.
            btnZT.Click+=new EventHandler(btnZT_Click);
            btnQC.Click += new EventHandler(btnQC_Click);
        }

        /// <summary>
        /// Resets the import state so the next DataLoad_1 falls back to the single sales-number
        /// filter; it does not reload the grid itself.
        /// </summary>
        private void btnQC_Click(object sender, EventArgs e)
        {
            xscodenum = 0;
            xscode = "";
            btnZT.Text = "粘贴";
            txtXSCodes.CtValue = "";

        }

        /// <summary>
        /// Appends each non-empty clipboard line to both the visible list and xscode. For clipboard
        /// text "S1\r\nS2\r\n", on empty state, txtXSCodes becomes "S1,S2", xscode becomes
        /// 'S1','S2', and the caption shows 2. A second paste adds to these rather than replacing
        /// them.
        /// </summary>
        private void btnZT_Click(object sender, EventArgs e)
        {
            // Clears the single sales number so the box does not suggest it still applies while a
            // pasted list drives the query.
            txtXSCode.CtValue = "";
            if (!Clipboard.ContainsText())
            {
                MessageBox.Show("请从EXCEL复制单列数据。");
            }
            else
            {
                string cbword = Clipboard.GetText();
                // Text with no CRLF is rejected, so a single copied cell, which lacks a line
                // break, is not accepted.
                if (!cbword.Contains("\r\n"))
                {
                    MessageBox.Show("请从EXCEL复制单列数据。");

                }
                else
                {

                    string[] words;
                    // RemoveEmptyEntries drops the trailing empty piece after the last line break
                    // and any blank rows.
                    words = cbword.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string word in words)
                    {
                        // The first word starts the display text, and later words are joined with
                        // a comma.
                        if (txtXSCodes.CtValue.ToString().Trim() == "")
                        {
                            txtXSCodes.CtValue = word;
                        }
                        else
                        {
                            txtXSCodes.CtValue = txtXSCodes.CtValue + "," + word;

                        }
                        xscodenum = xscodenum + 1;
                        if (xscode == "")
                        {
                            // Single quotes inside a number are doubled before wrapping it in
                            // quotes, so the value stays one SQL string literal in the IN list.
                            xscode = "'" + word.Replace("'", "''") + "'";
                        }
                        else
                        {
                            xscode = xscode + ",'" + word.Replace("'", "''") + "'";
                        }

                    }
                    // No reload happens here; the new list takes effect on the next DataLoad,
                    // triggered by any filter or radio change.
                    btnZT.Text = "粘贴(" + xscodenum.ToString() + ")";
                }



            }
        }

        /// <summary>
        /// Both radio handlers reload, so the list always matches the currently checked state.
        /// </summary>
        private void rb2_CheckedChanged(object sender, EventArgs e)
        {
            DataLoad();
        }

        private void rb1_CheckedChanged(object sender, EventArgs e)
        {
            DataLoad();
        }

        void txtXSCode_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }

        void txtCGCode_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }

        void txtGoods_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }

        void txtCus_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }

        void ctBSC_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }

        /// <summary>
        /// Runs the base toolbar setup first, then adds only an Exit button bound to grdList1, and
        /// finishes the bar's initialisation and redraw.
        /// </summary>
        protected override void InitButton()
        {
            DevComponents.DotNetBar.ButtonItem btn = null;
            base.InitButton();
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, CommonAll.CommonFun.ToolBarButtons.Exit, grdList1);
            barMain.EndInit();
            barMain.Refresh();
        }


        /// <summary>
        /// Builds the SQL in two steps: it picks a template by import mode (xscode set or not) and
        /// by rb1/rb2, then fills the placeholders with string.Format. Every template starts by
        /// loading into #T1 the item codes of type '03' for the current user. An inner join of
        /// supplier code to #T1 keeps only those suppliers. The templates drop #T1 at the end.
        /// </summary>
        protected override void DataLoad_1()
        {
            try
            {
                string sql = "";
                // Import mode: placeholder {7} is replaced by the raw quoted list, inside IN ( ),
                // so it must already be quoted, as btnZT_Click builds it.
                if (xscode != "")
                {//导入
                    // In the not-yet-listed variant, a LEFT JOIN with A2.ID IS NULL keeps purchase
                    // lines with no T_BarCode_OBMENEX_Detail1 row. In c_GoodsModel and c_FB, a
                    // Seg5 value like "[A100]abc" splits so that PATINDEX of ']' is 6, giving
                    // SUBSTRING(…,2,4) = "A100" and SUBSTRING(…,7,9-6) = "abc". Without a leading
                    // '[', the model is empty and the whole value goes to c_FB.
                    if (rb1.Checked == true)
                    {//未打印
                        sql = @"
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
LEFT JOIN T_BarCode_OBMENEX_Detail1 AS A2 WITH(NOLOCK) ON A2.i_PurDID = B.ID
WHERE 
 A2.ID IS NULL
AND DATEDIFF(DAY,'{1}',D.BusinessDate)>=0
AND DATEDIFF(DAY,D.BusinessDate,'{2}')>=0
AND ('{3}'='' OR ISNULL(F.c_Name,'') = '{3}')
AND ('{4}'='' OR E.ShortName LIKE '%{4}%')
AND ('{5}'='' OR B.ItemInfo_ItemName LIKE '%{5}%')
AND ('{6}'='' OR A.DocNo = '{6}')
AND (D.DocNo IN ({7}))
ORDER BY A.BusinessDate,A.DocNo,B.DocLineNo
DROP TABLE #T1
 ";
                    }
                    else if (rb2.Checked == true)
                    {//已打印
                        // Same columns and joins, but EXISTS keeps only purchase lines that
                        // already have a T_BarCode_OBMENEX_Detail1 row. Filters of the form
                        // '{n}'='' OR … drop out when their box is empty.
                        sql = @"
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
EXISTS(SELECT * FROM T_BarCode_OBMENEX_Detail1 AS A2 WITH(NOLOCK) where A2.i_PurDID = B.ID)
AND DATEDIFF(DAY,'{1}',D.BusinessDate)>=0
AND DATEDIFF(DAY,D.BusinessDate,'{2}')>=0
AND ('{3}'='' OR ISNULL(F.c_Name,'') = '{3}')
AND ('{4}'='' OR E.ShortName LIKE '%{4}%')
AND ('{5}'='' OR B.ItemInfo_ItemName LIKE '%{5}%')
AND ('{6}'='' OR A.DocNo = '{6}')
AND (D.DocNo IN ({7}))
ORDER BY A.BusinessDate,A.DocNo,B.DocLineNo
DROP TABLE #T1
 ";
                    }
                    // Placeholders follow the argument order {0} user, {1} begin date, {2} end
                    // date, {3} office, {4} customer, {5} goods, {6} purchase number and {7} the
                    // pasted list. Dates use yyyy-MM-dd, so DATEDIFF compares whole days
                    // inclusively. Any literal brace added to a template would need doubling for
                    // string.Format.
                    sql = string.Format(sql, CommonAll.UserSys.UserInfo.UserCode.Replace("'", "''"), ctDate.m_dtBegin.ToString("yyyy-MM-dd"), ctDate.m_dtEnd.ToString("yyyy-MM-dd"), ctBSC.CtValue.ToString().Replace("'", "''"),
                txtCus.CtValue.ToString().Replace("'", "''"), txtGoods.CtValue.ToString().Replace("'", "''"), txtCGCode.CtValue.ToString().Replace("'", "''"), xscode);
                }


                else
                {
                    // Single-number mode: {7} becomes an exact match on the sales order number, or
                    // no condition when txtXSCode is empty.
                    if (rb1.Checked == true)
                    {//未打印
                        sql = @"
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
LEFT JOIN T_BarCode_OBMENEX_Detail1 AS A2 WITH(NOLOCK) ON A2.i_PurDID = B.ID
WHERE 
 A2.ID IS NULL
AND DATEDIFF(DAY,'{1}',D.BusinessDate)>=0
AND DATEDIFF(DAY,D.BusinessDate,'{2}')>=0
AND ('{3}'='' OR ISNULL(F.c_Name,'') = '{3}')
AND ('{4}'='' OR E.ShortName LIKE '%{4}%')
AND ('{5}'='' OR B.ItemInfo_ItemName LIKE '%{5}%')
AND ('{6}'='' OR A.DocNo = '{6}')
AND ('{7}'='' OR D.DocNo = '{7}')
ORDER BY A.BusinessDate,A.DocNo,B.DocLineNo
DROP TABLE #T1
 ";
                    }
                    else if (rb2.Checked == true)
                    {//已打印
                        // Already-listed variant for single-number mode; it differs from the one
                        // above only in the EXISTS test on T_BarCode_OBMENEX_Detail1.
                        sql = @"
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
EXISTS(SELECT * FROM T_BarCode_OBMENEX_Detail1 AS A2 WITH(NOLOCK) where A2.i_PurDID = B.ID)
AND DATEDIFF(DAY,'{1}',D.BusinessDate)>=0
AND DATEDIFF(DAY,D.BusinessDate,'{2}')>=0
AND ('{3}'='' OR ISNULL(F.c_Name,'') = '{3}')
AND ('{4}'='' OR E.ShortName LIKE '%{4}%')
AND ('{5}'='' OR B.ItemInfo_ItemName LIKE '%{5}%')
AND ('{6}'='' OR A.DocNo = '{6}')
AND ('{7}'='' OR D.DocNo = '{7}')
ORDER BY A.BusinessDate,A.DocNo,B.DocLineNo
DROP TABLE #T1
 ";
                    }
                    // Every user-entered value has its single quotes doubled before it is placed
                    // inside quoted SQL literals.
                    sql = string.Format(sql, CommonAll.UserSys.UserInfo.UserCode.Replace("'", "''"), ctDate.m_dtBegin.ToString("yyyy-MM-dd"), ctDate.m_dtEnd.ToString("yyyy-MM-dd"), ctBSC.CtValue.ToString().Replace("'", "''"),
                 txtCus.CtValue.ToString().Replace("'", "''"), txtGoods.CtValue.ToString().Replace("'", "''"), txtCGCode.CtValue.ToString().Replace("'", "''"), txtXSCode.CtValue.ToString().Replace("'", "''"));
                }
                 

                // The first table of the returned set becomes DataSource, and the grid binds to
                // its default view, so sorting and filtering on the view show in the grid.
                DataSource = xx.SqlData.x.getds(sql).Tables[0];
                grdList1.DataSource = DataSource.DefaultView;

                // Only the named columns stay visible with headers, and all others are hidden.
                // Hidden IDs such as i_PurDID and FlagID stay in the bound rows, and every column
                // is read-only.
                foreach (DataGridViewColumn dgvc in grdList1.Columns)
                {
                    dgvc.ReadOnly = true;
                    switch (dgvc.Name)
                    {
                        case "d_PurDate":
                            dgvc.HeaderText = "采购日期";
                            dgvc.Tag = "D";
                            break;
                        case "c_PurCode":
                            dgvc.HeaderText = "采购订单";
                            break;
                        case "c_GoodsName":
                            dgvc.HeaderText = "存货";
                            break;
                        case "i_Qty1":
                            dgvc.HeaderText = "产品数量";
                            dgvc.Tag = "F3";
                            break;
                        case "i_Qty2":
                            dgvc.HeaderText = "结算数量";
                            dgvc.Tag = "F3";
                            break;
                        case "i_MJ":
                            dgvc.HeaderText = "面积";
                            dgvc.Tag = "F3";
                            break;
                        case "c_GoodsModel":
                            dgvc.HeaderText = "规格";
                            break;
                        case "c_FB":
                            dgvc.HeaderText = "非标备注";
                            break;
                        case "c_SOCode":
                            dgvc.HeaderText = "销售订单";
                            break;
                        case "c_CusName":
                            dgvc.HeaderText = "客户";
                            break;
                        case "c_Memo":
                            dgvc.HeaderText = "备注";
                            break;
                        default:
                            dgvc.Visible = false;
                            break;
                    }
                }
                // Column headers and tags must be set before these calls, which take the grid and
                // its Tag key.
                FunCommon.RefreshColumns(grdList1);
                BizCommon.StyleLoad(grdList1, grdList1.Tag.ToString());

            }
            catch (Exception ex)
            {
                // Any failure, whether building the SQL, querying or binding, only shows its
                // message; the grid keeps whatever it showed before.
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Applies the same header, tag, visibility and read-only rules to grdList2 as DataLoad_1
        /// applies to grdList1, so both grids show the same columns. Any column change must be made
        /// in both switches.
        /// </summary>
        protected override void DataLoad_2_ColumnSet()
        {
            foreach (DataGridViewColumn dgvc in grdList2.Columns)
            {
                dgvc.ReadOnly = true;
                switch (dgvc.Name)
                {
                    case "d_PurDate":
                        dgvc.HeaderText = "采购日期";
                        dgvc.Tag = "D";
                        break;
                    case "c_PurCode":
                        dgvc.HeaderText = "采购订单";
                        break;
                    case "c_GoodsName":
                        dgvc.HeaderText = "存货";
                        break;
                    case "i_Qty1":
                        dgvc.HeaderText = "产品数量";
                        dgvc.Tag = "F3";
                        break;
                    case "i_Qty2":
                        dgvc.HeaderText = "结算数量";
                        dgvc.Tag = "F3";
                        break;
                    case "i_MJ":
                        dgvc.HeaderText = "面积";
                        dgvc.Tag = "F3";
                        break;
                    case "c_GoodsModel":
                        dgvc.HeaderText = "规格";
                        break;
                    case "c_FB":
                        dgvc.HeaderText = "非标备注";
                        break;
                    case "c_SOCode":
                        dgvc.HeaderText = "销售订单";
                        break;
                    case "c_CusName":
                        dgvc.HeaderText = "客户";
                        break;
                    case "c_Memo":
                        dgvc.HeaderText = "备注";
                        break;
                    default:
                        dgvc.Visible = false;
                        break;
                }
            }
            FunCommon.RefreshColumns(grdList2);
            BizCommon.StyleLoad(grdList2, grdList2.Tag.ToString());
        }

        private void txtName_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }

    }
}
