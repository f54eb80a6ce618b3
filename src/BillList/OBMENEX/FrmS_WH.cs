/*
 * Lists every warehouse code and name from B_U9_WH, ordered by code, in a 500 by 400 picker whose
 * lower panel is hidden; DataLoad_1 binds the table's default view to grdList1 and gives its
 * columns Chinese headers.
 */
using System.Windows.Forms;
using CommonAll.MyForm;

namespace Model.BillList.OBMENEX
{
    /// <summary>
    /// 仓库选择: lists the warehouses; ShowForm_One returns the chosen row (c_Code, c_Name).
    /// </summary>
    public class FrmS_WH : FrmV1_Select_More
    {
        public FrmS_WH()
        {
            Text = "仓库选择";
            UFormWidth = 500;
            UFormHeight = 400;
            grdList1.Tag = "Model.BillList.OBMENEX.FrmS_WH";
            pan2.Visible = false;
        }

        protected override void DataLoad_1()
        {
            DataSource = xx.SqlData.x.getds("SELECT c_Code, c_Name FROM B_U9_WH ORDER BY c_Code").Tables[0];
            grdList1.DataSource = DataSource.DefaultView;
            foreach (DataGridViewColumn col in grdList1.Columns)
            {
                // The query returns only two columns, so any column not named c_Code is the name
                // column.
                col.HeaderText = col.Name == "c_Code" ? "仓库编码" : "仓库名称";
            }
        }
    }
}
