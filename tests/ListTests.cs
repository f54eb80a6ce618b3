/*
 * Exercises each list form's filters against the seeded database: filter boxes are set through
 * Ui.Enter, which reloads, and status boxes through Ui.Check before a reload. Filter values stay
 * in their boxes between reloads, so later assertions within a test combine all the filters set so
 * far. Changing UserInfo.UserCode before a reload checks that rows depend on the current user.
 * Column values are sorted before comparison wherever the grid's row order is not part of what is
 * checked.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CommonAll.UserSys;
using Model.BillList.OBMENEX;
using Xunit;

namespace Tests
{
    public class FrmList_OBMENEX_Tests : DbTest
    {
        [Fact]
        public void Documents_of_the_user_and_of_listed_creators_narrowed_by_code()
        {
            var f = Open<FrmList_OBMENEX>();
            Ui.Enter(f, "txtCode", "");
            Assert.Equal(new[] { "TM202601010001", "TM202601010002" }, Ui.Column(f, "c_Code").OrderBy(c => c));
            Ui.Enter(f, "txtCode", "0002");
            Assert.Equal(new[] { "TM202601010002" }, Ui.Column(f, "c_Code"));

            // The user changes from the admin set in DbTest to "zhang" before the reload, and the
            // same document list then comes back empty.
            UserInfo.UserCode = "zhang";
            Ui.Enter(f, "txtCode", "0001");
            Assert.Empty(Ui.Column(f, "c_Code"));
        }

        [Fact]
        public void Barcode_mode_lists_a_row_per_label_with_its_area_and_voided_ones_only_on_request()
        {
            var f = Open<FrmList_OBMENEX>();
            // In barcode mode the grid holds one row per label instead of one per document.
            Ui.Get<RadioButton>(f, "rbTM").Checked = true;
            Ui.Enter(f, "txtXSCode", "SO001");
            Assert.Equal(5, Ui.Rows(f).Count);
            // The default listing for SO001 leaves out the label with the 02 line prefix, piece
            // 001, which only appears once chkZF asks for voided labels.
            Assert.DoesNotContain("TM20260101000102001", Ui.Column(f, "c_BarCode"));
            // The third argument to Assert.Equal is the number of decimal places compared, so the
            // area only has to equal 1.5 to three places.
            Assert.Equal(1.5, (double)Ui.Rows(f).First(r => (string)r["c_BarCode"] == "TM20260101000101001")["i_MJ"], 3);

            Ui.Get<CheckBox>(f, "chkZF").Checked = true;
            // txtXSCode still holds SO001 here, so the "0102" barcode filter works within that
            // sales order and also returns the voided piece 001 now that chkZF is ticked.
            Ui.Enter(f, "txtBarCode", "0102");
            Assert.Equal(new[] { "TM20260101000102001", "TM20260101000102002" }, Ui.Column(f, "c_BarCode").OrderBy(c => c));
            Ui.Enter(f, "txtGoods", "淋浴房C");
            Assert.Empty(Ui.Rows(f));
        }

        [Fact]
        public void The_date_range_includes_both_ends_and_nothing_outside()
        {
            var f = Open<FrmList_OBMENEX>();
            // The begin and end fields of the date control are set directly; the reload below must
            // read them as they stand.
            var date = Ui.Get<Model.Common.ctDate>(f, "ctDate");
            date.m_dtBegin = DateTime.Today;
            date.m_dtEnd = DateTime.Today;
            Ui.Enter(f, "txtCode", "");
            // A range of today to today must include both seeded documents, so both ends count as
            // inside.
            Assert.Equal(2, Ui.Rows(f).Count);
            // Windows wholly after or wholly before today must return nothing.
            date.m_dtBegin = DateTime.Today.AddDays(1);
            date.m_dtEnd = DateTime.Today.AddDays(2);
            Ui.Enter(f, "txtCode", "");
            Assert.Empty(Ui.Rows(f));
            date.m_dtBegin = DateTime.Today.AddDays(-2);
            date.m_dtEnd = DateTime.Today.AddDays(-1);
            Ui.Enter(f, "txtCode", "");
            Assert.Empty(Ui.Rows(f));
        }
    }

    public class FrmList_LYFSM_Tests : DbTest
    {
        [Fact]
        public void Scan_documents_by_status_box_and_filter()
        {
            var f = Open<FrmList_LYFSM>();
            Ui.Enter(f, "txtCode", "");
            // With the status boxes as the form opens, the two documents in the comparison are
            // listed.
            Assert.Equal(new[] { "LYFSM2026010100001", "LYFSM202601010004" }, Ui.Column(f, "c_Code").OrderBy(c => c));
            Ui.Check(f, "ctStatus", "提交", true);
            Ui.Enter(f, "txtGoods", "淋浴房B");
            Assert.Equal(new[] { "LYFSM2026010100002" }, Ui.Column(f, "c_Code"));
            // Unticking both 新建 and 提交 and clearing the goods filter leaves no rows, so with
            // neither of those statuses ticked nothing is shown.
            Ui.Check(f, "ctStatus", "新建", false);
            Ui.Check(f, "ctStatus", "提交", false);
            Ui.Enter(f, "txtGoods", "");
            Assert.Empty(Ui.Rows(f));
        }

        [Fact]
        public void The_pasted_list_keeps_only_18_character_codes()
        {
            var f = Open<FrmList_LYFSM>();
            // Two codes separated by CRLF; btnZT_Click reads them from the clipboard.
            Clipboard.SetText("SO001\r\nSO009\r\n");
            Ui.Call(f, "btnZT_Click");
            // The button caption shows how many codes were pasted, and the text box holds them
            // joined by commas.
            Assert.Equal("粘贴(2)", Ui.Get<Control>(f, "btnZT").Text);
            Assert.Equal("SO001,SO009", Ui.Get<CommonAll.MyControl.CtData_Txt>(f, "txtXSCodes").CtValue);
            Ui.Enter(f, "txtCode", "");
            // Under the pasted list only the 18-character document code is returned, while the
            // 17-character LYFSM202601010004 is left out.
            Assert.Equal(new[] { "LYFSM2026010100001" }, Ui.Column(f, "c_Code"));

            // btnQC_Click clears the pasted list, so the next reload brings LYFSM202601010004
            // back.
            Ui.Call(f, "btnQC_Click");
            Ui.Enter(f, "txtCode", "");
            Assert.Contains("LYFSM202601010004", Ui.Column(f, "c_Code"));
        }
    }

    public class FrmList_LYFSH_Tests : DbTest
    {
        [Fact]
        public void Pieces_of_submitted_scans_by_status_filter_and_pasted_list()
        {
            var f = Open<FrmList_LYFSH>();
            Ui.Enter(f, "txtCode", "");
            Assert.Equal(new[] { "TM20260101000101002", "TM20260101000102002" }, Ui.Column(f, "c_BarCode").OrderBy(c => c));
            // With the status boxes as the form opens, every listed piece has BillStatus 包装.
            Assert.All(Ui.Column(f, "BillStatus"), s => Assert.Equal("包装", s));
            Ui.Check(f, "ctStatus", "收货", true);
            Ui.Enter(f, "txtGoods", "淋浴房A");
            Assert.Equal(new[] { "TM20260101000101002", "TM20260101000101003" }, Ui.Column(f, "c_BarCode").OrderBy(c => c));

            // Pasting SO002 and reloading expects no rows to remain.
            Clipboard.SetText("SO002\r\n");
            Ui.Call(f, "btnZT_Click");
            Ui.Enter(f, "txtBarCode", "");
            Assert.Empty(Ui.Rows(f));
        }
    }

    public class FrmList_LYFFH_Tests : DbTest
    {
        [Fact]
        public void Received_and_shipped_pieces_by_status()
        {
            var f = Open<FrmList_LYFFH>();
            Ui.Enter(f, "txtSup", "供应商甲");
            // Only the supplier filter is set; the following steps add the 发货 status and a
            // customer filter on top of it.
            Assert.Equal(new[] { "TM20260101000101003" }, Ui.Column(f, "c_BarCode"));
            Ui.Check(f, "ctStatus", "发货", true);
            Ui.Enter(f, "txtCus", "客户甲");
            Assert.Equal(new[] { "TM20260101000101003", "TM20260101000101004" }, Ui.Column(f, "c_BarCode").OrderBy(c => c));
            Ui.Enter(f, "txtCus", "客户乙");
            Assert.Empty(Ui.Rows(f));
        }
    }

    public class FrmList_LYFZT_Tests : DbTest
    {
        [Fact]
        public void Every_piece_of_the_users_suppliers_with_its_state()
        {
            var f = Open<FrmList_LYFZT>();
            Ui.Enter(f, "txtCode", "");
            // Four pieces are listed, one per BillStatus value in the sorted comparison.
            Assert.Equal(new[] { "包装", "包装", "发货", "收货" }, Ui.Column(f, "BillStatus").OrderBy(c => c));
            // Unticking 包装 and filtering by PO001 leaves the 发货 and 收货 pieces.
            Ui.Check(f, "ctStatus", "包装", false);
            Ui.Enter(f, "txtCGCode", "PO001");
            Assert.Equal(new[] { "发货", "收货" }, Ui.Column(f, "BillStatus").OrderBy(c => c));

            // The 包装 box is ticked again, so the empty result comes from the user switched to
            // "zhang", not from the status filter.
            UserInfo.UserCode = "zhang";
            Ui.Check(f, "ctStatus", "包装", true);
            Ui.Enter(f, "txtCode", "");
            Assert.Empty(Ui.Rows(f));
        }

        [Fact]
        public void Button1_with_its_one_off_fix_is_shown_to_no_one()
        {
            // The button stays hidden for the admin user and for a user whose code is "xx".
            Assert.False(Ui.Get<Button>(Open<FrmList_LYFZT>(), "button1").Visible);
            UserInfo.UserCode = "xx";
            Assert.False(Ui.Get<Button>(Open<FrmList_LYFZT>(), "button1").Visible);
        }
    }

    public class LoadErrorTests : DbTest
    {
        [Fact]
        public void A_list_whose_query_fails_says_why_instead_of_showing_no_rows()
        {
            // All six forms are opened while the database path is still valid, so only the reloads
            // below run against the broken path.
            var forms = new Form[] { Open<FrmList_OBMENEX>(), Open<FrmList_LYFSM>(), Open<FrmList_LYFSH>(), Open<FrmList_LYFFH>(), Open<FrmList_LYFZT>(), Open<FrmS_Goods>() };
            // OBMENEX_DB is pointed at the temp directory instead of a database file, so every
            // reload has to fail.
            Environment.SetEnvironmentVariable("OBMENEX_DB", System.IO.Path.GetTempPath());
            foreach (var f in forms)
            {
                // FrmS_Goods is reloaded through its txtCus box and the list forms through
                // txtCode; each reload must show exactly one dialog whose text contains
                // "database".
                var seen = Ui.Answering(() => Ui.Enter(f, f is FrmS_Goods ? "txtCus" : "txtCode", ""), Ui.Ok);
                Assert.Contains("database", Assert.Single(seen));
            }
        }
    }
}
