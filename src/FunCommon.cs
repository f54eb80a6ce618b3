using System.Windows.Forms;

namespace Model
{
    public static class FunCommon
    {
        /// <summary>
        /// Formats each column by its Tag: "M" date and time to the minute, "D" date, "F3" three
        /// decimals.
        /// </summary>
        public static void RefreshColumns(DataGridView grid)
        {
            foreach (DataGridViewColumn col in grid.Columns)
            {
                switch (col.Tag as string)
                {
                    case "M":
                        col.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm";
                        break;
                    case "D":
                        col.DefaultCellStyle.Format = "yyyy-MM-dd";
                        break;
                    case "F3":
                        col.DefaultCellStyle.Format = "F3";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        break;
                }
            }
        }

        /// <summary>
        /// Gives the grid a right-click menu with 复制, which copies the current cell's text.
        /// </summary>
        public static DataGridView ShortcutMenu_Add(DataGridView grid)
        {
            var menu = new ContextMenuStrip();
            menu.Items.Add("复制", null, (s, e) =>
            {
                var text = grid.CurrentCell == null ? "" : System.Convert.ToString(grid.CurrentCell.FormattedValue);
                if (text != "") Clipboard.SetText(text);
            });
            grid.ContextMenuStrip = menu;
            return grid;
        }
    }
}
