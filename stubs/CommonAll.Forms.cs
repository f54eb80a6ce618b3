// Stand-in for the ERP framework's base forms (CommonAll.MyForm): plain WinForms with the members
// that this module's forms use. The framework's paging and saved layouts are not rebuilt.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace CommonAll.MyForm
{
    public static class BizForm
    {
        /// <summary>What the ERP shell does to a form before it opens it.</summary>
        public static void FormOpenSet(Form frm)
        {
            frm.StartPosition = FormStartPosition.CenterScreen;
        }
    }

    /// <summary>List form: toolbar, filter panel, grid and a bottom panel with the page boxes.</summary>
    public class FrmV1_List : Form
    {
        protected Bar barMain = new Bar();
        protected PanelEx panTop = new PanelEx();
        protected PanelEx panBt = new PanelEx();
        protected DataGridView grdList = new DataGridView();
        protected NumericUpDown nPageNum = new NumericUpDown();
        protected NumericUpDown numPageCount = new NumericUpDown();

        public bool UAutoDataLoad { get; set; } = true;
        public bool UIsPage { get; set; } = true;
        public DataTable DataSource { get; set; }

        public FrmV1_List()
        {
            grdList.Dock = DockStyle.Fill;
            grdList.AllowUserToAddRows = false;
            grdList.AllowUserToDeleteRows = false;
            panTop.Dock = DockStyle.Top;
            panBt.Dock = DockStyle.Bottom;
            barMain.Dock = DockStyle.Top;
            nPageNum.Location = new Point(10, 4);
            numPageCount.Location = new Point(140, 4);
            panBt.Controls.Add(nPageNum);
            panBt.Controls.Add(numPageCount);
            Controls.Add(grdList);
            Controls.Add(panBt);
            Controls.Add(panTop);
            Controls.Add(barMain);
        }

        protected override void OnLoad(EventArgs e)
        {
            InitButton();
            if (UAutoDataLoad) DataLoad();
            base.OnLoad(e);
        }

        protected virtual void InitButton() { }
        protected virtual void DataLoad() { }
    }

    /// <summary>
    /// Picker form: rows listed in grdList1, chosen rows (double-click) in grdList2.
    /// </summary>
    public class FrmV1_Select_More : Form
    {
        protected Bar barMain = new Bar();
        protected PanelEx panTop = new PanelEx();
        protected PanelEx pan1 = new PanelEx();
        protected PanelEx pan2 = new PanelEx();
        protected DataGridView grdList1 = new DataGridView();
        protected DataGridView grdList2 = new DataGridView();
        protected LabelX lbCount = new LabelX();
        protected LabelX labelX1 = new LabelX();
        protected LabelX labelX2 = new LabelX();
        protected NumericUpDown nPageNum = new NumericUpDown();

        public int UFormHeight { get; set; }
        public int UFormWidth { get; set; }
        public bool UAutoDataLoad { get; set; } = true;
        public DataTable DataSource { get; set; }

        DataTable chosen;

        public FrmV1_Select_More()
        {
            foreach (var g in new[] { grdList1, grdList2 })
            {
                g.Dock = DockStyle.Fill;
                g.AllowUserToAddRows = false;
                g.ReadOnly = true;
                g.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            }
            labelX1.Text = "待选";
            labelX2.Text = "已选";
            labelX1.Dock = labelX2.Dock = DockStyle.Top;
            lbCount.Dock = DockStyle.Bottom;
            lbCount.Text = "0";
            nPageNum.Visible = false;
            pan1.Dock = DockStyle.Fill;
            pan1.Controls.Add(grdList1);
            pan1.Controls.Add(labelX1);
            pan2.Dock = DockStyle.Bottom;
            pan2.Height = 210;
            pan2.Controls.Add(grdList2);
            pan2.Controls.Add(labelX2);
            pan2.Controls.Add(lbCount);
            panTop.Dock = DockStyle.Top;
            barMain.Dock = DockStyle.Top;
            Controls.Add(pan1);
            Controls.Add(pan2);
            Controls.Add(panTop);
            Controls.Add(barMain);
            grdList1.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Choose(grdList1.Rows[e.RowIndex], true); };
            grdList2.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Choose(grdList2.Rows[e.RowIndex], false); };
        }

        void Choose(DataGridViewRow gridRow, bool add)
        {
            var row = (gridRow.DataBoundItem as DataRowView)?.Row;
            if (row == null) return;
            if (add)
            {
                if (chosen == null) chosen = row.Table.Clone();
                chosen.ImportRow(row);
                grdList2.DataSource = chosen;
                DataLoad_2_ColumnSet();
            }
            else
            {
                chosen.Rows.Remove(row);
            }
            lbCount.Text = chosen.Rows.Count.ToString();
        }

        protected override void OnLoad(EventArgs e)
        {
            InitButton();
            if (UAutoDataLoad) DataLoad();
            base.OnLoad(e);
        }

        protected virtual void InitButton()
        {
            var btn = new ButtonItem { Text = "确定" };
            btn.Click += (s, e) => { DialogResult = DialogResult.OK; if (!Modal) Close(); };
            barMain.Items.Add(btn);
        }

        public virtual void DataLoad() { DataLoad_1(); }
        protected virtual void DataLoad_1() { }
        protected virtual void DataLoad_2_ColumnSet() { }

        DialogResult ShowSized()
        {
            if (UFormWidth > 0 && UFormHeight > 0) Size = new Size(UFormWidth, UFormHeight);
            StartPosition = FormStartPosition.CenterScreen;
            return ShowDialog();
        }

        /// <summary>The chosen rows after 确定, null when the form is closed otherwise.</summary>
        public List<DataRow> ShowForm_More()
        {
            if (ShowSized() != DialogResult.OK) return null;
            var list = new List<DataRow>();
            if (chosen != null) foreach (DataRow r in chosen.Rows) list.Add(r);
            return list;
        }

        /// <summary>The current row of grdList1 after 确定, null when closed otherwise.</summary>
        public DataRow ShowForm_One()
        {
            if (ShowSized() != DialogResult.OK) return null;
            return (grdList1.CurrentRow?.DataBoundItem as DataRowView)?.Row;
        }
    }
}
