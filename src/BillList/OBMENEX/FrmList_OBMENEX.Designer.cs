using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonAll.MyForm;

namespace Model.BillList.OBMENEX
{
    partial class FrmList_OBMENEX
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.txtCode = new CommonAll.MyControl.CtData_Txt();
            this.txtGoods = new CommonAll.MyControl.CtData_Txt();
            this.ctDate = new Model.Common.ctDate();
            this.rbDJ = new System.Windows.Forms.RadioButton();
            this.rbTM = new System.Windows.Forms.RadioButton();
            this.txtBarCode = new CommonAll.MyControl.CtData_Txt();
            this.txtBarCode1 = new CommonAll.MyControl.CtData_Txt();
            this.lbhj = new DevComponents.DotNetBar.LabelX();
            this.chkZF = new System.Windows.Forms.CheckBox();
            this.txtXSCode = new CommonAll.MyControl.CtData_Txt();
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
            this.panBt.Size = new System.Drawing.Size(1153, 29);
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
            this.panTop.Controls.Add(this.txtXSCode);
            this.panTop.Controls.Add(this.chkZF);
            this.panTop.Controls.Add(this.lbhj);
            this.panTop.Controls.Add(this.txtBarCode1);
            this.panTop.Controls.Add(this.txtBarCode);
            this.panTop.Controls.Add(this.rbTM);
            this.panTop.Controls.Add(this.rbDJ);
            this.panTop.Controls.Add(this.txtGoods);
            this.panTop.Controls.Add(this.ctDate);
            this.panTop.Controls.Add(this.txtCode);
            this.panTop.Location = new System.Drawing.Point(0, 29);
            this.panTop.Size = new System.Drawing.Size(1153, 77);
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
            this.barMain.Size = new System.Drawing.Size(1153, 29);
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
            this.txtCode.Size = new System.Drawing.Size(240, 21);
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
            this.txtGoods.Location = new System.Drawing.Point(821, 10);
            this.txtGoods.Name = "txtGoods";
            this.txtGoods.Size = new System.Drawing.Size(240, 21);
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
            // rbDJ
            // 
            this.rbDJ.AutoSize = true;
            this.rbDJ.Checked = true;
            this.rbDJ.Location = new System.Drawing.Point(12, 42);
            this.rbDJ.Name = "rbDJ";
            this.rbDJ.Size = new System.Drawing.Size(47, 16);
            this.rbDJ.TabIndex = 10;
            this.rbDJ.TabStop = true;
            this.rbDJ.Text = "单据";
            this.rbDJ.UseVisualStyleBackColor = true;
            // 
            // rbTM
            // 
            this.rbTM.AutoSize = true;
            this.rbTM.Location = new System.Drawing.Point(75, 42);
            this.rbTM.Name = "rbTM";
            this.rbTM.Size = new System.Drawing.Size(47, 16);
            this.rbTM.TabIndex = 11;
            this.rbTM.Text = "条码";
            this.rbTM.UseVisualStyleBackColor = true;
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
            this.txtBarCode.Location = new System.Drawing.Point(329, 42);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Size = new System.Drawing.Size(240, 21);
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
            this.txtBarCode1.Location = new System.Drawing.Point(575, 42);
            this.txtBarCode1.Name = "txtBarCode1";
            this.txtBarCode1.Size = new System.Drawing.Size(240, 21);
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
            // lbhj
            // 
            this.lbhj.AutoSize = true;
            // 
            // 
            // 
            this.lbhj.BackgroundStyle.Class = "";
            this.lbhj.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbhj.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbhj.Location = new System.Drawing.Point(821, 35);
            this.lbhj.Name = "lbhj";
            this.lbhj.Size = new System.Drawing.Size(97, 35);
            this.lbhj.TabIndex = 14;
            this.lbhj.Text = "合计：0";
            // 
            // chkZF
            // 
            this.chkZF.AutoSize = true;
            this.chkZF.Location = new System.Drawing.Point(168, 42);
            this.chkZF.Name = "chkZF";
            this.chkZF.Size = new System.Drawing.Size(72, 16);
            this.chkZF.TabIndex = 15;
            this.chkZF.Text = "作废条码";
            this.chkZF.UseVisualStyleBackColor = true;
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
            this.txtXSCode.Location = new System.Drawing.Point(575, 10);
            this.txtXSCode.Name = "txtXSCode";
            this.txtXSCode.Size = new System.Drawing.Size(240, 21);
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
            // FrmList_OBMENEX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1153, 496);
            this.DoubleBuffered = true;
            this.Name = "FrmList_OBMENEX";
            this.Text = "淋浴房条码列表";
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

        private Common.ctDate ctDate;
        private CommonAll.MyControl.CtData_Txt txtCode;
        private CommonAll.MyControl.CtData_Txt txtGoods;
        private RadioButton rbTM;
        private RadioButton rbDJ;
        private CommonAll.MyControl.CtData_Txt txtBarCode1;
        private CommonAll.MyControl.CtData_Txt txtBarCode;
        private DevComponents.DotNetBar.LabelX lbhj;
        private CheckBox chkZF;
        private CommonAll.MyControl.CtData_Txt txtXSCode;
    }
}
