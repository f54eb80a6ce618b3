/*
 * Drives the goods pickers and the barcode document editor through their real forms against a
 * fresh seeded database, then checks grids, dialogs and the saved tables. Each test opens a form,
 * sets filters with Ui.Enter or by raising control events, and reads bound rows back through Ui.
 * Dialogs opened by buttons are answered through Ui.Answering, which also returns their texts so
 * the messages can be asserted. The editor tests save through the list form's 新建 and 修改 buttons
 * and then query the Main and Detail1 to Detail3 tables directly.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Model.BillList.OBMENEX;
using Xunit;

namespace Tests
{
    public class GoodsPickerTests : DbTest
    {
        [Fact]
        public void Purchase_lines_lacking_barcodes_with_model_and_remark_split()
        {
            var f = Open<FrmS_Goods>();
            Ui.Enter(f, "txtGoods", "");
            var rows = Ui.Rows(f, "grdList1");
            Assert.Equal(new[] { "2", "4" }, rows.Select(r => r["i_PurDID"].ToString()));
            Assert.Equal(new[] { "", "LY-700" }, rows.Select(r => r["c_GoodsModel"].ToString()));
            Assert.Equal(new[] { "普通备注", "右开门" }, rows.Select(r => r["c_FB"].ToString()));

            // Setting SelectedIndex from code does not raise SelectionChangeCommitted, which
            // WinForms raises only for user changes, so the protected OnSelectionChangeCommitted
            // is invoked by reflection to let the control react as if a user had picked the
            // office.
            var bsc = Ui.Get<CommonAll.MyControl.CtData_Select_Table>(f, "ctBSC");
            var cbo = bsc.Controls.OfType<ComboBox>().Single();
            cbo.SelectedIndex = cbo.FindStringExact("华南办事处");
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(cbo, new object[] { EventArgs.Empty });
            Assert.Equal("华南办事处", bsc.CtValue);
            Assert.Equal(new[] { "4" }, Ui.Column(f, "i_PurDID", "grdList1"));

            // btnZT_Click reads the pasted codes from the clipboard; the reload after it expects
            // no lines to remain under that code list.
            Clipboard.SetText("SO001\r\n");
            Ui.Call(f, "btnZT_Click");
            Ui.Enter(f, "txtGoods", "");
            Assert.Empty(Ui.Rows(f, "grdList1"));
        }

        [Fact]
        public void The_old_picker_splits_lines_without_and_with_a_document()
        {
            var f = Open<FrmS_Goods_bak>();
            Ui.Enter(f, "txtCus", "客户");
            Assert.Equal(new[] { "4" }, Ui.Column(f, "i_PurDID", "grdList1"));
            // Only the radio button changes here, so the assertion below expects the switch itself
            // to reload the list from the line without a document to the two lines with one.
            Ui.Get<RadioButton>(f, "rb2").Checked = true;
            Application.DoEvents();
            Assert.Equal(new[] { "1", "2" }, Ui.Column(f, "i_PurDID", "grdList1"));
        }
    }

    public class EditorTests : DbTest
    {
        /// <summary>
        /// OpenForms keeps forms in opening order, so Last picks the editor most recently opened by
        /// 新建 or 修改.
        /// </summary>
        static FrmSet_OBMENEX Editor() => Application.OpenForms.OfType<FrmSet_OBMENEX>().Last();

        static readonly string[] Captions = { "行号", "打印分类", "采购订单", "存货", "型号", "非标", "产品数量", "面积", "销售订单", "客户", "备注" };

        /// <summary>
        /// Hidden columns are dropped and the rest sorted by DisplayIndex, giving the headers in
        /// the order a user sees them, to compare with Captions.
        /// </summary>
        static string[] Visible(FrmSet_OBMENEX set) =>
            Ui.Grid(set).Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText).ToArray();

        [Fact]
        public void New_document_from_two_picked_lines_gets_one_barcode_per_missing_piece()
        {
            var list = Open<FrmList_OBMENEX>();
            Ui.Button(list, "新建");
            var set = Editor();
            Assert.Equal(Captions, Visible(set));
            Ui.Answering(() => Ui.Button(set, "选择存货"), d => { Ui.Enter(d, "txtGoods", ""); Ui.Pick("i_PurDID", "2", "4")(d); });
            Assert.Equal(2, Ui.Rows(set).Count);
            // Exactly one dialog is expected on save, with the text 保存成功.
            Assert.Equal(new[] { "保存成功" }, Ui.Answering(() => Ui.Button(set, "保存"), Ui.Ok));

            // The first document of the day is "TM", the eight-digit date and "0001", 14
            // characters in all.
            string code = "TM" + DateTime.Today.ToString("yyyyMMdd") + "0001";
            Assert.Equal("管理员", Scalar("SELECT c_CreateName FROM T_BarCode_OBMENEX_Main WHERE c_Code = '" + code + "'"));
            // Detail2 hangs off Detail1 and Detail3 off Detail2, each through i_PID matching the
            // parent's ID, so each result row is one label of one piece of one line.
            var bars = Query("SELECT B.i_PurDID, B.c_Class, C.c_BarCode, C.c_BarCode1, D.c_BarCode AS c_Label FROM T_BarCode_OBMENEX_Detail1 AS B INNER JOIN T_BarCode_OBMENEX_Detail2 AS C ON B.ID = C.i_PID INNER JOIN T_BarCode_OBMENEX_Detail3 AS D ON C.ID = D.i_PID WHERE B.c_PCode = '" + code + "' ORDER BY C.c_BarCode").Rows.Cast<System.Data.DataRow>().ToList();
            Assert.Equal(new[] { code + "01001", code + "02001", code + "02002", code + "02003" }, bars.Select(r => r["c_BarCode"].ToString()));
            Assert.Equal(new[] { "2", "4", "4", "4" }, bars.Select(r => r["i_PurDID"].ToString()));
            Assert.Equal("SO002-" + code + "02001", bars[1]["c_BarCode1"]);
            Assert.All(bars, r => Assert.Equal(r["c_BarCode"], r["c_Label"]));
            Assert.Equal("B类", bars[0]["c_Class"]);

            var picker = Open<FrmS_Goods>();
            Ui.Enter(picker, "txtGoods", "");
            Assert.Empty(Ui.Rows(picker, "grdList1"));
        }

        [Fact]
        public void Modify_reopens_a_document_and_a_line_taken_out_goes_with_its_barcodes()
        {
            var list = Open<FrmList_OBMENEX>();
            // Narrowing by "0001" then making that document current is needed before 修改, which
            // edits the current row.
            Ui.Enter(list, "txtCode", "0001");
            Ui.Current(list, "c_Code", "TM202601010001");
            Ui.Button(list, "修改");
            var set = Editor();
            Assert.Equal(Captions, Visible(set));
            Assert.Equal("TM202601010001", Ui.Get<CommonAll.MyControl.CtData_Txt>(set, "txtCode").CtValue);
            Assert.Equal(new[] { "1", "2" }, Ui.Column(set, "i_RowNo"));

            // Making row 2 current before 删除行 decides which line is taken out.
            Ui.Current(set, "i_RowNo", "2");
            Ui.Button(set, "删除行");
            Ui.Answering(() => Ui.Button(set, "保存"), Ui.Ok);
            Assert.Equal("1", Scalar("SELECT COUNT(*) FROM T_BarCode_OBMENEX_Detail1 WHERE c_PCode = 'TM202601010001'"));
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM T_BarCode_OBMENEX_Detail2 WHERE i_PID = 2"));
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM T_BarCode_OBMENEX_Detail3 WHERE c_BarCode LIKE 'TM20260101000102%'"));
            Assert.Equal("4", Scalar("SELECT COUNT(*) FROM T_BarCode_OBMENEX_Detail3 WHERE c_BarCode LIKE 'TM20260101000101%'"));
        }

        [Fact]
        public void Saving_without_lines_says_so_and_writes_nothing()
        {
            // The editor is built and shown directly rather than through the list, so it starts
            // with no lines.
            var set = new FrmSet_OBMENEX();
            set.ShowForm();
            Assert.Equal(new[] { "没有明细,不能保存" }, Ui.Answering(() => Ui.Button(set, "保存"), Ui.Ok));
            // The Main table still holds only the two seeded documents that the list tests also
            // see.
            Assert.Equal("2", Scalar("SELECT COUNT(*) FROM T_BarCode_OBMENEX_Main"));
        }
    }
}
