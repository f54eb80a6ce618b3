/*
 * Drives the OBMENEX list forms end to end against the database that DbTest provides: each test
 * opens a form, filters or ticks rows through Ui, presses a toolbar button and answers any dialogs
 * in order, then checks the tables or the label file. ScanActionTests covers submitting, undoing
 * and voiding whole scan documents. ReceiveShipTests covers receiving, undoing and shipping single
 * pieces into a picked warehouse. BarCodeActionTests covers voiding barcodes and printing labels
 * to the file named by OBMENEX_LABELS. The refusal cases tick one valid and one invalid row
 * together, which shows that a refused batch writes nothing at all.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Model.BillList.OBMENEX;
using Xunit;

namespace Tests
{
    public class ScanActionTests : DbTest
    {
        /// <summary>
        /// Reads the main status straight from the table, so the asserts see what was committed
        /// rather than what the grid shows.
        /// </summary>
        string Status(string code) => Scalar("SELECT BillStatus FROM T_APP_OBMENEX_Main WHERE c_Code = '" + code + "'");

        /// <summary>
        /// Ticks 提交 in the status box and runs the query with an empty code; the tests then pick
        /// both a new document and a submitted one from this list.
        /// </summary>
        FrmList_LYFSM List()
        {
            var f = Open<FrmList_LYFSM>();
            Ui.Check(f, "ctStatus", "提交", true);
            Ui.Enter(f, "txtCode", "");
            return f;
        }

        [Fact]
        public void Submit_undo_and_cancel_the_current_scan_document()
        {
            var f = List();
            // Each action below first makes its document the current row, then answers Yes to the
            // dialog the button raises.
            Ui.Current(f, "c_Code", "LYFSM2026010100001");
            Ui.Answering(() => Ui.Button(f, "提交"), Ui.Yes);
            Assert.Equal("提交", Status("LYFSM2026010100001"));
            Ui.Current(f, "c_Code", "LYFSM2026010100002");
            Ui.Answering(() => Ui.Button(f, "撤销"), Ui.Yes);
            Assert.Equal("新建", Status("LYFSM2026010100002"));
            Ui.Current(f, "c_Code", "LYFSM202601010004");
            Ui.Answering(() => Ui.Button(f, "作废"), Ui.Yes);
            Assert.Equal("作废", Status("LYFSM202601010004"));
            // Besides the status change, a voided document must drop out of the refreshed grid.
            Assert.DoesNotContain("LYFSM202601010004", Ui.Column(f, "c_Code"));
        }

        [Fact]
        public void A_submitted_document_is_not_cancelled_and_No_changes_nothing()
        {
            var f = List();
            Ui.Current(f, "c_Code", "LYFSM2026010100002");
            // Document 002 is already 提交, so voiding it is refused even when answered Yes, and its
            // status stays.
            Ui.Answering(() => Ui.Button(f, "作废"), Ui.Yes);
            Assert.Equal("提交", Status("LYFSM2026010100002"));
            Ui.Current(f, "c_Code", "LYFSM2026010100001");
            // Answering No must leave document 001 at 新建.
            Ui.Answering(() => Ui.Button(f, "提交"), Ui.No);
            Assert.Equal("新建", Status("LYFSM2026010100001"));
        }
    }

    public class ReceiveShipTests : DbTest
    {
        /// <summary>
        /// Convert.ToString turns DBNull into an empty string, which lets the undo test compare the
        /// cleared SHName and SHDate with "".
        /// </summary>
        DataRowLike Piece(int id) => new DataRowLike(Query("SELECT * FROM T_APP_OBMENEX_Details WHERE ID = " + id).Rows[0]);

        public class DataRowLike
        {
            readonly System.Data.DataRow row;
            public DataRowLike(System.Data.DataRow row) { this.row = row; }
            public string this[string c] => Convert.ToString(row[c]);
        }

        [Fact]
        public void Receive_ticked_pieces_into_the_chosen_warehouse_and_undo()
        {
            var f = Open<FrmList_LYFSH>();
            Ui.Enter(f, "txtCode", "");
            Ui.Tick(f, "c_BarCode", "TM20260101000101002");
            // The answers run in order: the warehouse picker takes WH02, then the result message
            // is acknowledged; the second entry that Answering returns must be the success text.
            var seen = Ui.Answering(() => Ui.Button(f, "收货"), Ui.Pick("c_Code", "WH02"), Ui.Ok);
            Assert.Equal("成功!", seen[1]);
            Assert.Equal("收货", Piece(2)["BillStatus"]);
            Assert.Equal("管理员", Piece(2)["SHName"]);
            Assert.NotEqual("", Piece(2)["SHDate"]);
            // Receiving adds a Mid_SH_Detail row keyed by the scan document code and the piece's
            // row number; piece 2 is row 1 of LYFSM2026010100002.
            Assert.Equal("WH02", Scalar("SELECT c_WHCode FROM Mid_SH_Detail WHERE TMDocNo = 'LYFSM2026010100002' AND TMLineNum = 1"));
            // After the refresh, only the other untreated piece, TM20260101000102002, is still
            // listed.
            Assert.Equal(new[] { "TM20260101000102002" }, Ui.Column(f, "c_BarCode"));

            Ui.Tick(f, "c_BarCode", "TM20260101000102002");
            Ui.Answering(() => Ui.Button(f, "收货"), Ui.Pick("c_Code", "WH01"), Ui.Ok);
            Assert.Equal("收货", Piece(5)["BillStatus"]);
            Assert.Empty(Ui.Rows(f));

            // Switching the filter to 收货 and querying again lists the piece just received, so the
            // undo can tick it.
            Ui.Check(f, "ctStatus", "收货", true);
            Ui.Enter(f, "txtCode", "");
            Ui.Tick(f, "c_BarCode", "TM20260101000101002");
            Ui.Answering(() => Ui.Button(f, "撤销"), Ui.Yes, Ui.Ok);
            Assert.Equal("新建", Piece(2)["BillStatus"]);
            Assert.Equal("", Piece(2)["SHName"] + Piece(2)["SHDate"]);
            // Undo deletes the Mid_SH_Detail row that receiving added for this line.
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM Mid_SH_Detail WHERE TMDocNo = 'LYFSM2026010100002' AND TMLineNum = 1"));
        }

        [Fact]
        public void Receive_and_undo_refuse_a_piece_in_the_wrong_state_and_change_nothing()
        {
            var f = Open<FrmList_LYFSH>();
            Ui.Check(f, "ctStatus", "收货", true);
            Ui.Enter(f, "txtCode", "");
            // Piece 2 (new) and piece 3 (already received) are ticked together, so each action
            // below meets one piece in the wrong state.
            Ui.Tick(f, "c_BarCode", "TM20260101000101002", "TM20260101000101003");
            var seen = Ui.Answering(() => Ui.Button(f, "收货"), Ui.Pick("c_Code", "WH01"), Ui.Ok);
            Assert.Contains("TM20260101000101003", seen[1]);
            // Piece 2 alone would pass, but the procedure returns its refusal before committing,
            // so nothing from the batch is written and Mid_SH_Detail keeps its 2 rows.
            Assert.Equal("新建", Piece(2)["BillStatus"]);
            Assert.Equal("2", Scalar("SELECT COUNT(*) FROM Mid_SH_Detail"));

            seen = Ui.Answering(() => Ui.Button(f, "撤销"), Ui.Yes, Ui.Ok);
            Assert.Contains("TM20260101000101002", seen[1]);
            // The undo is refused on piece 2, and piece 3, which would pass, stays 收货.
            Assert.Equal("收货", Piece(3)["BillStatus"]);
            Assert.Equal("2", Scalar("SELECT COUNT(*) FROM Mid_SH_Detail"));
        }

        [Fact]
        public void Ship_a_received_piece_and_refuse_one_not_received()
        {
            var f = Open<FrmList_LYFFH>();
            Ui.Enter(f, "txtCode", "");
            // Piece 3 starts as 收货, the only state from which shipping is allowed.
            Ui.Tick(f, "c_BarCode", "TM20260101000101003");
            Ui.Answering(() => Ui.Button(f, "发货"), Ui.Pick("c_Code", "WH01"), Ui.Ok);
            Assert.Equal("发货", Piece(3)["BillStatus"]);
            Assert.Equal("管理员", Piece(3)["FHName"]);
            Assert.Equal("WH01", Scalar("SELECT c_WHCode FROM Mid_FH_Detail WHERE TMDocNo = 'LYFSM2026010100002' AND TMLineNum = 2"));

            Ui.Check(f, "ctStatus", "发货", true);
            Ui.Enter(f, "txtCode", "");
            Ui.Tick(f, "c_BarCode", "TM20260101000101004");
            // A piece that is not in 收货 is refused, and the message names its barcode.
            var seen = Ui.Answering(() => Ui.Button(f, "发货"), Ui.Pick("c_Code", "WH01"), Ui.Ok);
            Assert.Contains("TM20260101000101004", seen[1]);
            Assert.Equal("2", Scalar("SELECT COUNT(*) FROM Mid_FH_Detail"));
        }

        [Fact]
        public void Closing_the_warehouse_picker_receives_nothing()
        {
            var f = Open<FrmList_LYFSH>();
            Ui.Enter(f, "txtCode", "");
            Ui.Tick(f, "c_BarCode", "TM20260101000101002");
            // Closing the picker instead of choosing a warehouse must leave the piece untouched.
            Ui.Answering(() => Ui.Button(f, "收货"), d => d.Close());
            Assert.Equal("新建", Piece(2)["BillStatus"]);
        }
    }

    public class BarCodeActionTests : DbTest
    {
        /// <summary>
        /// Each instance gets a fresh path, and xUnit builds a new instance for each test, so every
        /// test starts without a label file.
        /// </summary>
        readonly string labels = Path.Combine(Path.GetTempPath(), "labels-" + Guid.NewGuid().ToString("N") + ".txt");

        /// <summary>
        /// Printing writes its label lines to the file named by OBMENEX_LABELS, and the tests read
        /// that file back.
        /// </summary>
        public BarCodeActionTests() { Environment.SetEnvironmentVariable("OBMENEX_LABELS", labels); }

        FrmList_OBMENEX BarCodes()
        {
            var f = Open<FrmList_OBMENEX>();
            // Switches the form to barcode mode; DoEvents lets the messages queued by that change
            // run before the test ticks rows.
            Ui.Get<RadioButton>(f, "rbTM").Checked = true;
            Application.DoEvents();
            return f;
        }

        string Cancelled(string barCode) => Scalar("SELECT IsCancel FROM T_BarCode_OBMENEX_Detail2 WHERE c_BarCode = '" + barCode + "'");

        [Fact]
        public void Void_a_barcode_and_refuse_one_already_received()
        {
            var f = BarCodes();
            Ui.Tick(f, "c_BarCode", "TM20260101000101002");
            var seen = Ui.Answering(() => Ui.Button(f, "条码作废"), Ui.Yes, Ui.Ok);
            Assert.Equal("成功", seen[1]);
            Assert.Equal("1", Cancelled("TM20260101000101002"));
            Assert.DoesNotContain("TM20260101000101002", Ui.Column(f, "c_BarCode"));

            // TM20260101000101003 has a piece already received, so the whole void is refused and
            // TM20260101000101001, ticked with it, stays not voided.
            Ui.Tick(f, "c_BarCode", "TM20260101000101001", "TM20260101000101003");
            seen = Ui.Answering(() => Ui.Button(f, "条码作废"), Ui.Yes, Ui.Ok);
            Assert.Contains("TM20260101000101003", seen[1]);
            Assert.Equal("0", Cancelled("TM20260101000101001"));
        }

        [Fact]
        public void Voiding_and_printing_barcodes_in_document_mode_ask_for_the_barcode_query()
        {
            var f = Open<FrmList_OBMENEX>();
            Ui.Enter(f, "txtCode", "");
            Ui.Tick(f, "c_Code", "TM202601010001");
            // In document mode both barcode actions stop at the same prompt, and no label file is
            // written.
            Assert.Equal(new[] { "请查询条码" }, Ui.Answering(() => Ui.Button(f, "条码作废"), Ui.Ok));
            Assert.Equal(new[] { "请查询条码" }, Ui.Answering(() => Ui.Button(f, "条码打印"), Ui.Ok));
            Assert.False(File.Exists(labels));
        }

        [Fact]
        public void Print_a_document_gives_its_labels_not_voided()
        {
            var f = Open<FrmList_OBMENEX>();
            Ui.Enter(f, "txtCode", "");
            Ui.Tick(f, "c_Code", "TM202601010001");
            // Printing the whole document asks nothing and writes five lines, one per label of the
            // document that is not voided, ordered by document code and then barcode.
            Ui.Answering(() => Ui.Button(f, "整单打印"));
            var lines = File.ReadAllLines(labels);
            Assert.Equal(5, lines.Length);
            // TM20260101000102001 is a voided label, so the IsCancel filter of the document print
            // keeps it off the file.
            Assert.DoesNotContain(lines, l => l.Contains("TM20260101000102001"));
            Assert.StartsWith("A类\tTM202601010001\t", lines[0]);
        }

        [Fact]
        public void Print_ticked_barcodes_and_nothing_when_none_is_ticked()
        {
            var f = BarCodes();
            // With nothing ticked, printing must not create the file at all.
            Ui.Answering(() => Ui.Button(f, "条码打印"));
            Assert.False(File.Exists(labels));
            // Two ticked barcodes must give exactly two label lines.
            Ui.Tick(f, "c_BarCode", "TM20260101000101001", "TM20260101000201001");
            Ui.Answering(() => Ui.Button(f, "条码打印"));
            var lines = File.ReadAllLines(labels);
            Assert.Equal(2, lines.Length);
            Assert.Contains(lines, l => l.Contains("SO002-TM20260101000201001") && l.Contains("淋浴房C"));
        }
    }
}
