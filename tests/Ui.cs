/*
 * Test plumbing shared by all form tests: DbTest gives each test its own database file and a known
 * user, and Ui drives WinForms controls through reflection as a user would. A test opens forms
 * with Open, sets filters with Enter or Check, moves the grid with Current, Tick or Pick, and
 * presses toolbar buttons with Button. Rows and Column read the grid back as the bound DataRows.
 * Answering wraps any action that shows modal dialogs, answering each in turn from a timer that
 * runs while the dialog's loop is pumping. The OBMENEX_DB environment variable and UserInfo are
 * process-wide, which is why test parallelization is turned off for the assembly.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommonAll.UserSys;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Each test gets a new database file made from schema.sql and seed.sql, and the user admin.</summary>
    public abstract class DbTest : IDisposable
    {
        /// <summary>
        /// A new Guid per test instance gives every test its own file name in the temp folder.
        /// </summary>
        protected readonly string DbFile = Path.Combine(Path.GetTempPath(), "obmenex-" + Guid.NewGuid().ToString("N") + ".db");

        protected DbTest()
        {
            // The database location is passed through OBMENEX_DB, so a test that changes this
            // variable, as LoadErrorTests does, redirects every later query.
            Environment.SetEnvironmentVariable("OBMENEX_DB", DbFile);
            UserInfo.UserCode = "admin";
            UserInfo.UserName = "管理员";
        }

        /// <summary>Creates and shows a form of Model, as the shell opens it.</summary>
        protected T Open<T>() where T : Form, new()
        {
            // Show followed by DoEvents lets the form's load handlers run before the test touches
            // it.
            var f = new T();
            f.Show();
            Application.DoEvents();
            return f;
        }

        protected static DataTable Query(string sql) => xx.SqlData.x.getds(sql).Tables[0];
        protected static string Scalar(string sql) => xx.SqlData.x.getstring(sql);

        /// <summary>
        /// xUnit disposes each test class instance after its test, so this runs once per test.
        /// </summary>
        public void Dispose()
        {
            // The open forms are copied with ToList because disposing a form removes it from
            // OpenForms during the loop; the forms are disposed before the file is deleted.
            foreach (var f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            File.Delete(DbFile);
        }
    }

    /// <summary>Reaches a form's private parts the way a user would: its fields, handlers and grids.</summary>
    public static class Ui
    {
        public static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy).GetValue(form)
            ?? throw new ArgumentException(name);

        static object Member(object form, string name)
        {
            // Walking BaseType reaches private fields declared on base classes, which a single
            // GetField call on the derived type does not return.
            for (var t = form.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return f.GetValue(form);
            }
            throw new ArgumentException(name);
        }

        public static T Get<T>(object form, string name) => (T)Member(form, name);

        /// <summary>
        /// BindingFlags.DeclaredOnly makes each level of the hierarchy be searched only for its own
        /// methods, so the most derived declaration wins.
        /// </summary>
        public static void Call(object form, string method)
        {
            for (var t = form.GetType(); t != null; t = t.BaseType)
            {
                var m = t.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (m == null) continue;
                // A method with parameters is assumed to be an event handler and gets the form as
                // sender and EventArgs.Empty; the inner exception is rethrown so assertions see
                // the handler's own error.
                try { m.Invoke(form, m.GetParameters().Length == 0 ? null : new object[] { form, EventArgs.Empty }); }
                catch (TargetInvocationException e) { throw e.InnerException; }
                return;
            }
            throw new ArgumentException(method);
        }

        /// <summary>Presses Enter in a filter box, which reloads the list.</summary>
        public static void Enter(object form, string box, string text)
        {
            // The value is set on the wrapper control, then OnKeyDown is invoked on its single
            // inner TextBox with Enter so the form's key handler runs as if the key were pressed.
            var ct = Get<CommonAll.MyControl.CtData_Txt>(form, box);
            ct.CtValue = text;
            var txt = ct.Controls.OfType<TextBox>().Single();
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(txt, new object[] { new KeyEventArgs(Keys.Enter) });
            Application.DoEvents();
        }

        public static DataGridView Grid(object form, string name = "grdList") => Get<DataGridView>(form, name);

        /// <summary>
        /// Each grid row must be bound to a DataRowView; the underlying DataRow is returned so
        /// tests read columns by name.
        /// </summary>
        public static List<DataRow> Rows(object form, string name = "grdList") =>
            Grid(form, name).Rows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem).Row).ToList();

        public static List<string> Column(object form, string column, string grid = "grdList") =>
            Rows(form, grid).Select(r => Convert.ToString(r[column])).ToList();

        /// <summary>
        /// Clicks the visible 选择 box on the rows whose column holds one of the values, as the mouse
        /// does: pressed and released on the box, the last tick left as the click leaves it.
        /// </summary>
        public static void Tick(object form, string column, params string[] values)
        {
            var g = Grid(form);
            foreach (DataGridViewRow r in g.Rows)
                if (values.Contains(Convert.ToString(((DataRowView)r.DataBoundItem).Row[column])))
                {
                    // The IsSelect cell's full display rectangle is used and the mouse point is
                    // its centre, where the check box is drawn.
                    var box = g.GetCellDisplayRectangle(g.Columns["IsSelect"].Index, r.Index, false);
                    var at = new MouseEventArgs(MouseButtons.Left, 1, box.X + box.Width / 2, box.Y + box.Height / 2, 0);
                    // The four handlers are raised in the order a real click produces them, with
                    // the same mouse position.
                    foreach (var handler in new[] { "OnMouseDown", "OnClick", "OnMouseClick", "OnMouseUp" })
                        typeof(DataGridView).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(g, new object[] { at });
                    Application.DoEvents();
                }
        }

        public static void Current(object form, string column, string value)
        {
            var g = Grid(form);
            var row = g.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(((DataRowView)r.DataBoundItem).Row[column]) == value);
            // The first visible cell is chosen because DataGridView rejects a hidden cell as
            // CurrentCell; First throws when no row holds the value.
            g.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }

        public static void Check(object form, string box, string status, bool on)
        {
            var ct = Get<CommonAll.MyControl.CtData_Status>(form, box);
            // Every check box in the status control's single FlowLayoutPanel whose text equals
            // status is set, so a duplicate caption would be set too.
            foreach (var c in ct.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<CheckBox>().Where(c => c.Text == status)) c.Checked = on;
        }

        /// <summary>
        /// Runs action; each modal dialog that it opens is answered in turn by the next of answers.
        /// Returns the captions and texts of the dialogs.
        /// </summary>
        public static List<string> Answering(Action action, params Action<Form>[] answers)
        {
            var seen = new List<string>();
            var done = new HashSet<Form>();
            // A WinForms timer ticks on the UI thread, and the modal dialog's message loop keeps
            // pumping, so the tick runs while action is still blocked inside ShowDialog.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The newest visible modal form not yet handled is taken; the done set keeps a
                // dialog that is still closing from being answered twice.
                var dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !done.Contains(f));
                if (dlg == null) return;
                done.Add(dlg);
                seen.Add(Text(dlg));
                // The first dialog gets answers[0], the second answers[1]; any dialog beyond the
                // answers given is cancelled, which closes it.
                if (seen.Count <= answers.Length) answers[seen.Count - 1](dlg);
                else dlg.DialogResult = DialogResult.Cancel;
            };
            timer.Start();
            // The timer is stopped and disposed even when action throws, so it cannot answer
            // dialogs of a later test.
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        static string Text(Form dlg)
        {
            // Dialogs whose type has a private msgbox_text field report that text; any other form
            // reports its caption.
            var f = dlg.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return f != null ? Convert.ToString(f.GetValue(dlg)) : dlg.Text;
        }

        public static readonly Action<Form> Yes = f => f.DialogResult = DialogResult.Yes;
        public static readonly Action<Form> No = f => f.DialogResult = DialogResult.No;
        public static readonly Action<Form> Ok = f => f.DialogResult = DialogResult.OK;

        /// <summary>Double-clicks the rows of a picker's list whose column holds the values, then presses 确定.</summary>
        public static Action<Form> Pick(string column, params string[] values) => f =>
        {
            var g = Get<DataGridView>(f, "grdList1");
            foreach (DataGridViewRow r in g.Rows)
                if (values.Contains(Convert.ToString(((DataRowView)r.DataBoundItem).Row[column])))
                {
                    // The row is made current before the double-click is raised for column 0 of
                    // that row, so the picker's handler sees the same row either way.
                    g.CurrentCell = r.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(g, new object[] { new DataGridViewCellEventArgs(0, r.Index) });
                }
            Button(f, "确定");
        };

        public static void Button(Form f, string text)
        {
            var bar = Get<DevComponents.DotNetBar.Bar>(f, "barMain");
            // The toolbar item is found by its caption and clicked; First throws when barMain has
            // no item with that text.
            bar.Items.Cast<ToolStripItem>().First(i => i.Text == text).PerformClick();
        }
    }
}
