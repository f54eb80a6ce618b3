/*
 * Edits one barcode document, with its header in T_BarCode_OBMENEX_Main, its lines in Detail1 and
 * its barcodes in Detail2 and Detail3. ShowForm shows the form and then calls LoadDocument, which
 * reads the header and lines for a code into the grid and sets code to null when no header row is
 * found, marking the document as new. The select and delete buttons change only the in-memory
 * lines table DataSource; the database is untouched until save. btnSave_Click builds one
 * parameterised batch inside a transaction: a header for a new document, the deletion of lines
 * gone from the grid together with their barcodes, and inserts for new lines and their barcodes.
 * It then reloads the document by its code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CommonAll.CommonFun;
using CommonAll.MyControl;
using CommonAll.MyForm;
using CommonAll.UserSys;

namespace Model.BillList.OBMENEX
{
    /// <summary>
    /// 淋浴房条码 editor: a barcode document with a line per purchase line picked in FrmS_Goods.
    /// Saving gives each new line as many barcodes as its purchase line still lacks.
    /// </summary>
    public class FrmSet_OBMENEX : FrmV1_List
    {
        // The Detail1 columns that a new line takes from the picked purchase line.
        private static readonly string[] LineColumns = { "i_PurDID", "c_PurCode", "c_SupCode", "c_SupName", "c_GoodsCode",
            "c_GoodsName", "c_GoodsModel", "c_FB", "i_Qty1", "i_MJ", "c_SOCode", "c_CusName", "c_BSCName", "c_Memo" };

        private CtData_Txt txtCode = new CtData_Txt();
        private CtData_Txt txtCreateName = new CtData_Txt();
        private CtData_Txt txtCreateDate = new CtData_Txt();
        // The saved document's code; null while the document is new.
        private string code;

        public FrmSet_OBMENEX()
        {
            Text = "淋浴房条码";
            UAutoDataLoad = false;
            UIsPage = false;
            ClientSize = new Size(1153, 496);
            panTop.Height = 40;
            panBt.Visible = false;
            CtData_Txt[] header = { txtCode, txtCreateName, txtCreateDate };
            string[] titles = { "单据编号", "制单人", "制单时间" };
            // Lays the three read-only boxes side by side 246 pixels apart, at x = 12, 258 and
            // 504.
            for (int i = 0; i < header.Length; i++)
            {
                header[i].CtTitle = titles[i];
                header[i].Enabled = false;
                header[i].Location = new Point(12 + 246 * i, 10);
                header[i].Size = new Size(240, 21);
                panTop.Controls.Add(header[i]);
            }
            grdList.Tag = "Model.BillList.OBMENEX.FrmSet_OBMENEX";
            grdList.ReadOnly = true;
        }

        // The grid makes its columns only once the form is shown, so the document is loaded after.
        public void ShowForm()
        {
            Show();
            LoadDocument(null);
        }

        public void ShowForm(string c_Code)
        {
            Show();
            LoadDocument(c_Code);
        }

        protected override void InitButton()
        {
            DevComponents.DotNetBar.ButtonItem btnItem = null;

            btnItem = BizToolBar.AddButton(barMain, MyRes.添加, "选择存货");
            btnItem.Click += btnSelect_Click;

            btnItem = BizToolBar.AddButton(barMain, MyRes.删除, "删除行");
            btnItem.Click += btnDelRow_Click;

            btnItem = BizToolBar.AddButton(barMain, MyRes.审核, "保存");
            btnItem.Click += btnSave_Click;

            btnItem = BizToolBar.AddButton(barMain, MyRes.退出, "退出");
            btnItem.Click += btnExit_Click;
        }

        private void LoadDocument(string c_Code)
        {
            DataSet ds = xx.SqlData.x.getds(@"SELECT c_Code, CreateDate, c_CreateName FROM T_BarCode_OBMENEX_Main WHERE c_Code = @p0;
SELECT * FROM T_BarCode_OBMENEX_Detail1 WHERE c_PCode = @p0 ORDER BY i_RowNo", c_Code ?? "");
            DataTable main = ds.Tables[0];
            // A code that matches no header is treated like null, so a later save creates a new
            // code rather than reusing c_Code.
            code = main.Rows.Count == 0 ? null : c_Code;
            txtCode.CtValue = code ?? "";
            txtCreateName.CtValue = code == null ? UserInfo.UserName : main.Rows[0]["c_CreateName"];
            txtCreateDate.CtValue = code == null ? "" : ((DateTime)main.Rows[0]["CreateDate"]).ToString("yyyy-MM-dd HH:mm");

            // The lines table itself is the grid's source, so the rows the buttons add or remove
            // are exactly what save reads. Rows loaded here carry their ID; rows added later have
            // none.
            DataSource = ds.Tables[1];
            grdList.DataSource = DataSource;
            // Only the listed columns stay visible; every other Detail1 column, ID included, is
            // hidden but kept in the table for save.
            foreach (DataGridViewColumn col in grdList.Columns)
            {
                switch (col.Name)
                {
                    case "i_RowNo":
                        col.HeaderText = "行号";
                        break;
                    case "c_Class":
                        col.HeaderText = "打印分类";
                        break;
                    case "c_PurCode":
                        col.HeaderText = "采购订单";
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
                    case "i_Qty1":
                        col.HeaderText = "产品数量";
                        // The F3 tag makes RefreshColumns show three decimals, right-aligned.
                        col.Tag = "F3";
                        break;
                    case "i_MJ":
                        col.HeaderText = "面积";
                        col.Tag = "F3";
                        break;
                    case "c_Memo":
                        col.HeaderText = "备注";
                        break;
                    default:
                        col.Visible = false;
                        break;
                }
            }
            // Must run after the loop above, because it formats columns by the Tag values set
            // there.
            FunCommon.RefreshColumns(grdList);
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            List<DataRow> drList = new FrmS_Goods().ShowForm_More();
            // A null list means nothing was picked.
            if (drList == null) return;
            foreach (DataRow dr in drList)
            {
                // A purchase line already in the document is not added twice.
                if (DataSource.Select("i_PurDID = " + dr["i_PurDID"]).Length > 0) continue;
                DataRow line = DataSource.NewRow();
                foreach (string col in LineColumns)
                {
                    line[col] = dr[col];
                }
                // The picked row's c_Type becomes the line's print class c_Class; the other
                // columns are copied by the same names.
                line["c_Class"] = dr["c_Type"];
                DataSource.Rows.Add(line);
            }
        }

        private void btnDelRow_Click(object sender, EventArgs e)
        {
            DataRow dr = CommonAll.GridTools.BizCommon.GridSelectRow(grdList);
            // Rows.Remove takes the row out of the table entirely, so save sees a removed saved
            // line only by its absence and deletes it through the NOT IN list.
            if (dr != null) DataSource.Rows.Remove(dr);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (DataSource.Rows.Count == 0)
            {
                MessageBox.Show("没有明细,不能保存");
                return;
            }
            var values = new List<object>();
            // Each call appends the value and returns its placeholder: the first value becomes
            // @p0, the second @p1, so placeholders match the order of the array passed to getds.
            Func<object, string> p = v => { values.Add(v); return "@p" + (values.Count - 1); };
            var sql = new StringBuilder("BEGIN TRANSACTION;\n");
            string docCode = code;
            if (docCode == null)
            {
                // 'TM' + date + the day's 4-digit running number.
                string prefix = "TM" + DateTime.Now.ToString("yyyyMMdd");
                // The prefix is TM plus eight date digits, 10 characters in all. If the highest
                // code with that prefix ends in 0007, the new code ends in 0008. When there is
                // none, MAX gives DBNull and the count starts at 0001.
                object last = xx.SqlData.x.getds("SELECT MAX(c_Code) FROM T_BarCode_OBMENEX_Main WHERE c_Code LIKE @p0", prefix + "%").Tables[0].Rows[0][0];
                docCode = prefix + ((last is DBNull ? 0 : int.Parse(last.ToString().Substring(prefix.Length))) + 1).ToString("0000");
                sql.AppendFormat("INSERT INTO T_BarCode_OBMENEX_Main (c_Code, CreateDate, c_CreateCode, c_CreateName) VALUES ({0}, {1}, {2}, {3});\n",
                    p(docCode), p(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")), p(UserInfo.UserCode), p(UserInfo.UserName));
            }
            // The document code is added once, and its placeholder is reused in every statement
            // below.
            string pc = p(docCode);

            // Lines taken out of the saved document go with their barcodes.
            string kept = string.Join(",", DataSource.Rows.Cast<DataRow>().Where(r => r["ID"] != DBNull.Value).Select(r => p(r["ID"])));
            // When no loaded row is left, kept is empty and gone selects every saved line of the
            // document.
            string gone = "SELECT ID FROM T_BarCode_OBMENEX_Detail1 WHERE c_PCode = " + pc + (kept == "" ? "" : " AND ID NOT IN (" + kept + ")");
            // Deletes run from the deepest table up, because each level is found through its
            // parent's IDs; deleting Detail1 first would leave the inner subqueries nothing to
            // match.
            sql.Append("DELETE FROM T_BarCode_OBMENEX_Detail3 WHERE i_PID IN (SELECT ID FROM T_BarCode_OBMENEX_Detail2 WHERE i_PID IN (" + gone + "));\n");
            sql.Append("DELETE FROM T_BarCode_OBMENEX_Detail2 WHERE i_PID IN (" + gone + ");\n");
            sql.Append("DELETE FROM T_BarCode_OBMENEX_Detail1 WHERE ID IN (" + gone + ");\n");

            // The highest row number is read before the batch deletes anything, so a removed
            // line's number is not handed to a new line; barcodes built from the row number
            // therefore do not repeat an earlier one.
            int rowNo = xx.O.x.ToInt(xx.SqlData.x.getds("SELECT MAX(i_RowNo) FROM T_BarCode_OBMENEX_Detail1 WHERE c_PCode = @p0", docCode).Tables[0].Rows[0][0]);
            // Only rows without an ID are inserted; lines that are already saved are never
            // updated.
            foreach (DataRow line in DataSource.Rows.Cast<DataRow>().Where(r => r["ID"] == DBNull.Value))
            {
                rowNo++;
                string pr = p(rowNo);
                sql.Append("INSERT INTO T_BarCode_OBMENEX_Detail1 (c_PCode, i_RowNo, c_Class, " + string.Join(", ", LineColumns) + ") VALUES ("
                    + pc + ", " + pr + ", " + p(line["c_Class"]) + ", " + string.Join(", ", LineColumns.Select(c => p(line[c]))) + ");\n");

                // As many barcodes as the purchase line still lacks barcodes that are not voided.
                int have = xx.O.x.ToInt(xx.SqlData.x.getds(@"SELECT COUNT(*) FROM T_BarCode_OBMENEX_Detail1 AS B
INNER JOIN T_BarCode_OBMENEX_Detail2 AS C ON B.ID = C.i_PID WHERE C.IsCancel = 0 AND B.i_PurDID = @p0", line["i_PurDID"]).Tables[0].Rows[0][0]);
                // With i_Qty1 = 5 and 2 live barcodes for the purchase line, i runs from 1 to 3.
                // When have already reaches the quantity, no barcode is made.
                for (int i = 1; i <= xx.O.x.ToInt(line["i_Qty1"]) - have; i++)
                {
                    // Document code, then a two-digit row number, then a three-digit sequence: for
                    // row 3, barcode 2 ends in 03002. Padding only widens, so row 100 adds a third
                    // row digit.
                    string barCode = docCode + rowNo.ToString("00") + i.ToString("000");
                    // The parent line is found by document code and row number, because its ID
                    // exists only once the insert above has run in the same batch. c_BarCode1
                    // prefixes the sales order code and a dash.
                    sql.Append("INSERT INTO T_BarCode_OBMENEX_Detail2 (i_PID, c_BarCode, c_BarCode1, IsCancel) VALUES ((SELECT ID FROM T_BarCode_OBMENEX_Detail1 WHERE c_PCode = "
                        + pc + " AND i_RowNo = " + pr + "), " + p(barCode) + ", " + p(line["c_SOCode"] + "-" + barCode) + ", 0);\n");
                    // The Detail2 parent is found by the barcode just inserted.
                    sql.Append("INSERT INTO T_BarCode_OBMENEX_Detail3 (i_PID, c_BarCode) VALUES ((SELECT ID FROM T_BarCode_OBMENEX_Detail2 WHERE c_BarCode = "
                        + p(barCode) + "), " + p(barCode) + ");\n");
                }
            }
            sql.Append("COMMIT TRANSACTION;");

            try
            {
                xx.SqlData.x.getds(sql.ToString(), values.ToArray());
            }
            catch (Exception ex)
            {
                // On failure only the message is shown; the form keeps its unsaved rows, so the
                // user can retry.
                MessageBox.Show(ex.Message);
                return;
            }
            // Reloading gives the new rows their IDs, so a second save does not insert them again,
            // and it switches a new document to its generated code.
            LoadDocument(docCode);
            MessageBox.Show("保存成功");
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
