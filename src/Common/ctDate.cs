/*
 * A caption label followed by a begin and an end date picker in short date format. Each property
 * passes straight through to one of these controls: IsEnable reads only the begin picker but sets
 * both, and nothing keeps the begin date before the end date.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Model.Common
{
    /// <summary>
    /// Date range filter: a caption and two date pickers.
    /// </summary>
    public class ctDate : UserControl
    {
        private Label lbText = new Label();
        private DateTimePicker dtBegin = new DateTimePicker();
        private DateTimePicker dtEnd = new DateTimePicker();

        public ctDate()
        {
            lbText.Location = new Point(0, 8);
            lbText.Size = new Size(60, 16);
            dtBegin.Location = new Point(62, 4);
            dtEnd.Location = new Point(188, 4);
            // The chained assignment gives both pickers a width of 120; starting at x = 62 and
            // 188, they leave a 6-pixel gap.
            dtBegin.Width = dtEnd.Width = 120;
            dtBegin.Format = dtEnd.Format = DateTimePickerFormat.Short;
            Controls.Add(lbText);
            Controls.Add(dtBegin);
            Controls.Add(dtEnd);
        }

        public bool IsEnable
        {
            get { return dtBegin.Enabled; }
            set { dtBegin.Enabled = dtEnd.Enabled = value; }
        }

        public string m_Text
        {
            get { return lbText.Text; }
            set { lbText.Text = value; }
        }

        public DateTime m_dtBegin
        {
            get { return dtBegin.Value; }
            set { dtBegin.Value = value; }
        }

        public DateTime m_dtEnd
        {
            get { return dtEnd.Value; }
            set { dtEnd.Value = value; }
        }
    }
}
