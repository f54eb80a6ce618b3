// Stand-in for the ERP framework's helpers: toolbar, messages, grid helpers, data access, the
// logged-in user and the label printer. Only the members this module calls.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace CommonAll.CommonFun
{
    public enum DataValueType { String = 2 }
    public enum StyleVersion { Version3 = 3 }

    /// <summary>
    /// The framework's standard toolbar buttons. Export, Find and Exit work here; the others are
    /// framework features (paging, grid printing, page setup, styles, lists, row details, editing,
    /// auditing) that are not rebuilt: their buttons are there and do nothing.
    /// </summary>
    public enum ToolBarButtons
    {
        Export, Find, Exit, 首页, 上一页, 下一页, 尾页, 输入页码, 转到, 款式设置, Print, PageSetup,
        PrintPreview, PageLand, PageVertical, Edit, Refresh, Delete, Auditing, BtnList, BtnRowDetail
    }

    public static class BizToolBar
    {
        public static ButtonItem AddButton(Bar bar, Image image, string text)
        {
            var btn = new ButtonItem { Image = image, Text = text };
            bar.Items.Add(btn);
            return btn;
        }

        public static ButtonItem AddButton(Bar bar, ToolBarButtons kind, DataGridView grid)
        {
            var btn = new ButtonItem { Text = kind == ToolBarButtons.Export ? "导出" : kind == ToolBarButtons.Find ? "查找" : kind == ToolBarButtons.Exit ? "退出" : kind.ToString() };
            if (kind == ToolBarButtons.Export) btn.Click += (s, e) => Export(grid);
            if (kind == ToolBarButtons.Find) btn.Click += (s, e) => Find(grid);
            if (kind == ToolBarButtons.Exit) btn.Click += (s, e) => grid.FindForm()?.Close();
            bar.Items.Add(btn);
            return btn;
        }

        static string Csv(object value)
        {
            var s = Convert.ToString(value);
            return s.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0 ? s : "\"" + s.Replace("\"", "\"\"") + "\"";
        }

        static void Export(DataGridView grid)
        {
            using (var dlg = new SaveFileDialog { Filter = "CSV|*.csv", FileName = grid.FindForm()?.Text + ".csv" })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                var cols = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
                var sb = new StringBuilder();
                sb.AppendLine(string.Join(",", cols.Select(c => Csv(c.HeaderText))));
                foreach (DataGridViewRow row in grid.Rows)
                    sb.AppendLine(string.Join(",", cols.Select(c => Csv(row.Cells[c.Index].FormattedValue))));
                File.WriteAllText(dlg.FileName, sb.ToString(), Encoding.UTF8);
            }
        }

        static void Find(DataGridView grid)
        {
            var text = BizMessage.InputText("查找");
            if (string.IsNullOrEmpty(text)) return;
            foreach (DataGridViewRow row in grid.Rows)
                foreach (DataGridViewCell cell in row.Cells)
                    if (cell.Visible && Convert.ToString(cell.FormattedValue).Contains(text))
                    {
                        grid.CurrentCell = cell;
                        return;
                    }
        }
    }

    public static class BizMessage
    {
        /// <summary>A Yes/No box; true for Yes.</summary>
        public static bool ShowQuestion(string text)
        {
            return MessageBox.Show(text, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        internal static string InputText(string caption)
        {
            using (var frm = new Form { Text = caption, Size = new Size(300, 110), StartPosition = FormStartPosition.CenterParent })
            {
                var txt = new TextBox { Dock = DockStyle.Top };
                var ok = new Button { Text = "确定", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                frm.Controls.Add(txt);
                frm.Controls.Add(ok);
                frm.AcceptButton = ok;
                return frm.ShowDialog() == DialogResult.OK ? txt.Text : null;
            }
        }
    }
}

namespace CommonAll.GridTools
{
    public static class BizCommon
    {
        const string ChkName = "IsSelect";

        /// <summary>The data row of the grid's current row, null when there is none.</summary>
        public static DataRow GridSelectRow(DataGridView grid)
        {
            return (grid.CurrentRow?.DataBoundItem as DataRowView)?.Row;
        }

        /// <summary>The rows ticked in the check box column.</summary>
        public static List<DataRow> GetSelectRowList(DataGridView grid)
        {
            if (!grid.Columns.Contains(ChkName)) return null;
            return grid.Rows.Cast<DataGridViewRow>()
                .Where(r => true.Equals(r.Cells[ChkName].Value))
                .Select(r => (r.DataBoundItem as DataRowView)?.Row)
                .Where(r => r != null).ToList();
        }

        public static List<DataRow> GridSelectRows(DataGridView grid)
        {
            return GetSelectRowList(grid);
        }

        /// <summary>
        /// Adds the check box column that GetSelectRowList reads, or, after a reload, shows it
        /// again first, editable and unticked. A click on a box is committed when the mouse is
        /// released, so it counts before the next toolbar click.
        /// </summary>
        public static void AddColumnChk_IsSelect(DataGridView grid)
        {
            if (!grid.Columns.Contains(ChkName))
            {
                grid.Columns.Insert(0, new DataGridViewCheckBoxColumn { Name = ChkName, HeaderText = "选择", Width = 40 });
                grid.CellMouseUp += (s, e) => { if (e.ColumnIndex >= 0 && grid.Columns[e.ColumnIndex].Name == ChkName) grid.EndEdit(); };
            }
            var col = grid.Columns[ChkName];
            col.Visible = true;
            col.ReadOnly = false;
            col.DisplayIndex = 0;
            foreach (DataGridViewRow r in grid.Rows)
                if (true.Equals(r.Cells[ChkName].Value)) r.Cells[ChkName].Value = false;
        }

        /// <summary>The framework's saved column layouts are not rebuilt; grids keep their columns.</summary>
        public static void StyleLoad(DataGridView grid, string key) { }
    }
}

namespace CommonAll.DataDB
{
    public static class BizCommon
    {
        /// <summary>The batch's result sets, null when it fails.</summary>
        public static DataSet SQLSearch(string sql)
        {
            try { return xx.SqlData.x.getds(sql); }
            catch (Exception) { return null; }
        }
    }
}

namespace CommonAll.UserSys
{
    /// <summary>The logged-in user, set by the shell (here start/).</summary>
    public static class UserInfo
    {
        public static string UserCode { get; set; } = "";
        public static string UserName { get; set; } = "";
    }
}

namespace CommonAll.RepInfo
{
    /// <summary>
    /// Stand-in for the label printer: each label is a line (the class, then the row's values,
    /// tab-separated) appended to the file named by OBMENEX_LABELS, default labels.txt.
    /// </summary>
    public class Print
    {
        string path;

        public void Init()
        {
            path = Environment.GetEnvironmentVariable("OBMENEX_LABELS");
            if (string.IsNullOrEmpty(path)) path = "labels.txt";
        }

        public void PrintNowEx(DataRow row, string cls)
        {
            File.AppendAllText(path, cls + "\t" + string.Join("\t", row.ItemArray.Select(Convert.ToString)) + Environment.NewLine, Encoding.UTF8);
        }
    }
}
