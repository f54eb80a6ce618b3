namespace Model.BillList.OBMENEX
{
    partial class FrmList_LYFFH
    {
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ctStatus = new CommonAll.MyControl.CtData_Status();
            this.ctDate = new Model.Common.ctDate();
            this.txtXSCodes = new CommonAll.MyControl.CtData_Txt();
            this.btnQC = new DevComponents.DotNetBar.ButtonX();
            this.btnZT = new DevComponents.DotNetBar.ButtonX();
            this.lbhj = new DevComponents.DotNetBar.LabelX();
            this.txtBSC = new CommonAll.MyControl.CtData_Txt();
            this.txtCGCode = new CommonAll.MyControl.CtData_Txt();
            this.txtSup = new CommonAll.MyControl.CtData_Txt();
            this.txtXSCode = new CommonAll.MyControl.CtData_Txt();
            this.txtCus = new CommonAll.MyControl.CtData_Txt();
            this.txtBarCode1 = new CommonAll.MyControl.CtData_Txt();
            this.txtBarCode = new CommonAll.MyControl.CtData_Txt();
            this.txtGoods = new CommonAll.MyControl.CtData_Txt();
            this.txtCode = new CommonAll.MyControl.CtData_Txt();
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
            // 
            // 
            // 
            this.panBt.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panBt.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panBt.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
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
            this.panTop.Controls.Add(this.txtBarCode1);
            this.panTop.Controls.Add(this.txtBarCode);
            this.panTop.Controls.Add(this.txtGoods);
            this.panTop.Controls.Add(this.txtCode);
            this.panTop.Controls.Add(this.ctStatus);
            this.panTop.Controls.Add(this.ctDate);
            this.panTop.Location = new System.Drawing.Point(0, 29);
            this.panTop.Size = new System.Drawing.Size(1419, 79);
            // 
            // 
            // 
            this.panTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panTop.Style.GradientAngle = 90;
            // 
            // barMain
            // 
            this.barMain.Size = new System.Drawing.Size(1419, 29);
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
            this.txtXSCodes.TabIndex = 36;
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
            this.btnQC.TabIndex = 35;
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
            this.btnZT.TabIndex = 34;
            this.btnZT.Text = "粘贴";
            // 
            // lbhj
            // 
            this.lbhj.AutoSize = true;
            // 
            // 
            // 
            this.lbhj.BackgroundStyle.Class = "";
            this.lbhj.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbhj.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbhj.Location = new System.Drawing.Point(1159, 7);
            this.lbhj.Name = "lbhj";
            this.lbhj.Size = new System.Drawing.Size(97, 35);
            this.lbhj.TabIndex = 33;
            this.lbhj.Text = "合计：0";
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
            this.txtBSC.TabIndex = 32;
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
            this.txtCGCode.TabIndex = 31;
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
            this.txtSup.TabIndex = 30;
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
            this.txtXSCode.TabIndex = 29;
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
            this.txtCus.TabIndex = 28;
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
            this.txtBarCode1.TabIndex = 27;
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
            this.txtBarCode.TabIndex = 26;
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
            this.txtGoods.TabIndex = 25;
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
            this.txtCode.TabIndex = 24;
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
            // FrmList_LYFFH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1419, 496);
            this.DoubleBuffered = true;
            this.Name = "FrmList_LYFFH";
            this.Text = "发货列表";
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

        private Model.Common.ctDate ctDate;
        private CommonAll.MyControl.CtData_Status ctStatus;
        private CommonAll.MyControl.CtData_Txt txtXSCodes;
        private DevComponents.DotNetBar.ButtonX btnQC;
        private DevComponents.DotNetBar.ButtonX btnZT;
        private DevComponents.DotNetBar.LabelX lbhj;
        private CommonAll.MyControl.CtData_Txt txtBSC;
        private CommonAll.MyControl.CtData_Txt txtCGCode;
        private CommonAll.MyControl.CtData_Txt txtSup;
        private CommonAll.MyControl.CtData_Txt txtXSCode;
        private CommonAll.MyControl.CtData_Txt txtCus;
        private CommonAll.MyControl.CtData_Txt txtBarCode1;
        private CommonAll.MyControl.CtData_Txt txtBarCode;
        private CommonAll.MyControl.CtData_Txt txtGoods;
        private CommonAll.MyControl.CtData_Txt txtCode;

    }
}
