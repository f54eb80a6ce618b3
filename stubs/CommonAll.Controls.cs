// Stand-in for the ERP framework's data-entry controls (CommonAll.MyControl): a caption and an
// input, with the properties the designer code sets.
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonAll.CommonFun;

namespace CommonAll.MyControl
{
    public enum CtDataStatus { Normal = 0 }

    public class CtData : UserControl
    {
        public delegate void U_InputFinsh(CtData obj);
        public event U_InputFinsh u_InputFinsh;

        protected readonly Label lbTitle = new Label { Dock = DockStyle.Left, Width = 60, TextAlign = ContentAlignment.MiddleLeft };

        public CtData() { Controls.Add(lbTitle); }

        protected void InputFinsh() { u_InputFinsh?.Invoke(this); }

        public string CtTitle { get { return lbTitle.Text; } set { lbTitle.Text = value; } }
        public virtual object CtValue { get; set; } = "";
        public string CtText { get; set; }
        public string CtColumnCode { get; set; }
        public string CtColumnName { get; set; }
        public bool CtEnable { get { return Enabled; } set { Enabled = value; } }
        public int CtOrderIndex { get; set; }
        public bool CtReadOnly { get; set; }
        public Color CtTextColor { get; set; }
        public DataValueType CtValueType { get; set; }
        public bool UStyle { get; set; }
        public Font UStyle_1_Font { get { return lbTitle.Font; } set { lbTitle.Font = value; } }
        public int UStyle_1_Width { get { return lbTitle.Width; } set { lbTitle.Width = value; } }
        public Font UStyle_2_Font { get; set; }
        public CtDataStatus UStyleStatus { get; set; }
        public StyleVersion UStyleVersion { get; set; }
        public string UTableColumn { get; set; }
        public string UTableName { get; set; }
        public string UWhereFormat { get; set; }
    }

    /// <summary>A text box; Enter finishes the input.</summary>
    public class CtData_Txt : CtData
    {
        readonly TextBox txt = new TextBox { Dock = DockStyle.Fill };

        public CtData_Txt()
        {
            Controls.Add(txt);
            txt.BringToFront();
            txt.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) InputFinsh(); };
        }

        public override object CtValue { get { return txt.Text; } set { txt.Text = Convert.ToString(value); } }
    }

    /// <summary>A check box per status in UStatusList; an item ending in ~ starts checked.</summary>
    public class CtData_Status : CtData
    {
        readonly FlowLayoutPanel pan = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
        string statusList = "";

        public CtData_Status()
        {
            Controls.Add(pan);
            pan.BringToFront();
            lbTitle.Width = 0;
        }

        public bool IsScroll { get { return pan.AutoScroll; } set { pan.AutoScroll = value; } }
        public Color UColorTitle { get { return lbTitle.ForeColor; } set { lbTitle.ForeColor = value; } }

        public string UStatusList
        {
            get { return statusList; }
            set
            {
                statusList = value ?? "";
                pan.Controls.Clear();
                foreach (var item in statusList.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    pan.Controls.Add(new CheckBox { Text = item.TrimEnd('~'), Checked = item.EndsWith("~"), AutoSize = true });
            }
        }

        /// <summary>The checked statuses as 'a','b' for an IN list; '' when none is checked.</summary>
        public string USQLIn
        {
            get
            {
                var items = pan.Controls.OfType<CheckBox>().Where(c => c.Checked).Select(c => "'" + c.Text.Replace("'", "''") + "'").ToArray();
                return items.Length == 0 ? "''" : string.Join(",", items);
            }
        }
    }

    /// <summary>A drop-down of the rows of UTableName; choosing one finishes the input.</summary>
    public class CtData_Select_Table : CtData
    {
        readonly ComboBox cbo = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
        bool loaded;

        public CtData_Select_Table()
        {
            Controls.Add(cbo);
            cbo.BringToFront();
            cbo.SelectionChangeCommitted += (s, e) =>
            {
                CtDataRow = cbo.SelectedIndex > 0 ? (cbo.SelectedItem as DataRowView)?.Row : null;
                CtValue = CtDataRow == null ? "" : CtDataRow[UIsOnlyCode ? CtColumnSelectCode : CtColumnSelectName];
                InputFinsh();
            };
        }

        public string CtColumnSelectCode { get; set; }
        public string CtColumnSelectName { get; set; }
        public DataRow CtDataRow { get; set; }
        public string CtRightCheck { get; set; }
        public Form FSelect { get; set; }
        public bool UAutoDataLoad { get; set; }
        public string UColumnOrder { get; set; }
        public string UFilterFormat { get; set; }
        public bool UIsDefForm { get; set; }
        public bool UIsInput { get; set; }
        public bool UIsOnlyCode { get; set; }
        public int UPageCount { get; set; }

        public override object CtValue
        {
            get { return base.CtValue; }
            set
            {
                base.CtValue = value ?? "";
                if (Convert.ToString(value) == "" && loaded) cbo.SelectedIndex = 0;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (UAutoDataLoad) DataLoad();
        }

        public void DataLoad()
        {
            var sql = "SELECT * FROM " + UTableName + (string.IsNullOrEmpty(UColumnOrder) ? "" : " ORDER BY " + UColumnOrder);
            var dt = xx.SqlData.x.getds(sql).Tables[0];
            var blank = dt.NewRow();
            dt.Rows.InsertAt(blank, 0);
            cbo.DisplayMember = CtColumnSelectName;
            cbo.DataSource = dt;
            loaded = true;
            cbo.SelectedIndex = 0;
        }
    }
}
