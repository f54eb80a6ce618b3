/*
 * Reads Excel workbooks through Excel COM automation into DataTables whose columns are all strings
 * and are named after the headers in row 1. Import(path) reads the first worksheet of one file,
 * and Imports() lets the user pick several files and gathers each first sheet through
 * Import(path). Import() lets the user pick one file, saves that file's folder into the text file
 * named by the path field, and reads every worksheet. Each reader starts its own Excel instance,
 * and its finally block closes the workbook, releases the COM objects and quits Excel. A failure
 * inside a reader's try returns null instead of partial data.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using Microsoft.Office.Interop.Excel;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;
using Application = Microsoft.Office.Interop.Excel.Application;
using DataTable = System.Data.DataTable;

namespace Model
{
    /// <summary>
    /// The only field is path, which only Import() uses; the readers share no other state.
    /// </summary>
    public class Com_Excel
    {
        //序号  型号  名称  规格 品牌 单位 数量 单价 总价/物流 地区 经办人 制表 备注

        public DataTable Import(string excelFilePath)
        {
            //行頭位置
            int TH_Row = 1;
            //創建Excel對象
            Application Exobj = new Application();
            // Both start as null so the finally block can tell whether they were ever obtained
            // before releasing them.
            Sheets ExWorksheets = null;
            Workbook Exworkbook = null;
            // Passed for every optional COM parameter so Excel applies its defaults.
            object reflect_miss = Missing.Value;

            DataTable myNewData = new DataTable();

            //Excel列名集合
            Hashtable ht = new Hashtable();
            try
            {
                //驗證對象有效性
                if (Exobj == null)
                {
                    return null;
                }
                //加載工作簿
                Exworkbook = Exobj.Workbooks.Open(excelFilePath, reflect_miss, reflect_miss, reflect_miss, reflect_miss, reflect_miss, reflect_miss, reflect_miss, reflect_miss, reflect_miss, reflect_miss, reflect_miss, reflect_miss, reflect_miss, reflect_miss);
                //第一頁工作表句柄
                ExWorksheets = Exworkbook.Worksheets;
                // Excel collections are 1-based, so item 1 is the first worksheet.
                Worksheet exWorksheet = (Worksheet)ExWorksheets.get_Item(1);
                if (exWorksheet == null) return null;
                //默認表名是第1頁工作表名
                myNewData.TableName = exWorksheet.Name;
                string strValue;
                //取行數、列數
                int RowCount = exWorksheet.UsedRange.Rows.Count;
                int ColCount = exWorksheet.UsedRange.Columns.Count;
                Range myRang;
                DataColumn myNewCol;

                //生成表的列名
                int i = 1;
                // The first header cell is read before the loop, and each pass loads the next cell
                // at its end.
                myRang = (Range)exWorksheet.Cells[TH_Row, 1];

                while (ColCount >= i)
                {

                    myNewCol = new DataColumn();
                    myNewCol.DataType = System.Type.GetType("System.String");
                    string tempColumnName = myRang.Text.ToString().Trim();
                    // Blank or repeated headers are skipped, but i still advances, so the
                    // hashtable maps each kept header to its real sheet column; headers
                    // "A","","A","B" give A→1 and B→4.
                    if (tempColumnName.Length > 0 && !ht.ContainsKey(tempColumnName))
                    {
                        myNewCol.ColumnName = tempColumnName;
                        myNewData.Columns.Add(myNewCol);
                        //以外部輸入列名交叉列號為鍵，自然列號為值，存儲到哈希表
                        ht.Add(tempColumnName, i);
                    }
                    i++;
                    myRang = (Range)exWorksheet.Cells[TH_Row, i];
                }

                //填寫表數據
                for (int j = TH_Row + 1; j <= RowCount; j++)
                {
                    //新行
                    DataRow myNewRow = myNewData.NewRow();
                    // Columns are visited in table order, and each lookup through ht finds the
                    // sheet column that holds the value.
                    foreach (DataColumn column in myNewData.Columns)
                    {
                        //格局列名交叉列號，找到原列號
                        myRang = (Range)exWorksheet.Cells[j, ht[column.ColumnName]];

                        // Text is the cell as Excel displays it, so number and date formatting is
                        // kept.
                        strValue = myRang.Value2 == null ? "" : myRang.Text.ToString();
                        string pattern = "^\\d*$";


                        // The pattern ^\d*$ also matches "", so the separate empty test is what
                        // stops on a blank. When the 序号 cell is blank or not all digits ("12"
                        // passes, "12a" does not), the table is returned as it stands, without
                        // this row and without any row below it. A sheet with no 序号 header is read
                        // to RowCount.
                        if (column.ColumnName =="序号" && ((!System.Text.RegularExpressions.Regex.IsMatch(strValue, pattern) && strValue != "")||(strValue==""))  )
                        {
                            return myNewData;
                        }

                        myNewRow[column.ColumnName] = strValue;
                    }

                    // A row is added only after every column has been filled and checked.
                    myNewData.Rows.Add(myNewRow);
                }

                return myNewData;
            }
            catch
            {
                return null;
            }
            finally
            {
                //關閉Excel應用
                if (Exworkbook != null)
                {
                    // Passing false closes the workbook without saving or prompting.
                    Exworkbook.Close(false, reflect_miss, reflect_miss);
                    Marshal.ReleaseComObject(Exworkbook);
                }
                if (ExWorksheets != null)
                {
                    Marshal.ReleaseComObject(ExWorksheets);
                }
                Exworkbook = null;
                // Closes any other workbooks still open in this Excel instance before it quits.
                Exobj.Workbooks.Close();
                Exobj.Quit();
                Marshal.ReleaseComObject(Exobj);
                Exobj = null;
                // Collecting and waiting for finalizers releases the Range and Worksheet wrappers
                // that were never released one by one, so the Excel process can end.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// Holds the text file whose first line is the folder that Import() opens its dialog in.
        /// </summary>
        string path;
        public Com_Excel()
        {
            // File.Create in Import() does not create missing folders, so this folder must already
            // exist.
            this.path = "C:\\WELREMEX_System\\示例客户\\标签打印\\drpath.txt";
        }

        /// <summary>
        /// 導入所選各excel第1頁的數據
        /// </summary>
        /// <returns></returns>
        public DataSet Imports()
        {
            // Import(path) catches its own errors, so this catch sees other errors such as
            // Tables.Add rejecting a second table with the same name. For example, two files whose
            // first sheets are both named "Sheet1" make the whole result null.
            try
            {
                //存放各Excel的工作表
                DataSet ds = new DataSet();
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Multiselect = true;//可以多選文件

                // If the dialog is cancelled, an empty DataSet is returned, not null.
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    foreach (string excelFileName in openFileDialog1.FileNames)
                    {
                        DataTable dt = Import(excelFileName);
                        // A file that Import could not read (null) is left out, so the others stay.
                        if (dt != null) ds.Tables.Add(dt);
                    }
                }
                return ds;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 一次導入多個不同Excel 而且能判斷表裏多少張sheet
        /// </summary>
        /// <returns></returns>
        public DataSet Import()
        {
            DataSet ds = new DataSet();
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            // An empty file is created on first use so the StreamReader below can open it; Close
            // frees the handle that File.Create returns.
            if (!File.Exists(path))
            {
                File.Create(path).Close();
            }
            StreamReader sr = new StreamReader(path, Encoding.UTF8);
            // An empty file yields null, so the dialog keeps its default folder.
            string tmpStr = sr.ReadLine();
            sr.Close();
            sr.Dispose();
            if (tmpStr != null && tmpStr != "")
            {
                openFileDialog1.InitialDirectory = tmpStr;
            }

            // If the dialog is cancelled, null is returned, which differs from Imports().
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                //需要保存的string值
                FileStream stream = new FileStream(path, FileMode.Create);
                StreamWriter sw = new StreamWriter(stream);
                string sf = Path.GetDirectoryName(openFileDialog1.FileName); //去路徑的目錄  
                // No newline is written; ReadLine on the next call returns the whole path.
                sw.Write(Path.GetFullPath(sf));//获得绝对路径
                sw.Flush();
                sw.Close();
                sw.Dispose();
                stream.Close();
                stream.Dispose();

                string excelFilePath = openFileDialog1.FileName;
                //行頭位置
                int TH_Row = 1;
                //創建Excel對象
                Application Exobj = new Application();
                Sheets ExWorksheets = null;
                Workbook Exworkbook = null;
                object reflect_miss = Missing.Value;

                //Excel列名集合
                Hashtable htExcelColumnIndexs = new Hashtable();
                try
                {
                    //驗證對象有效性
                    if (Exobj == null)
                    {
                        return null;
                    }
                    //加載工作簿
                    Exworkbook = Exobj.Workbooks.Open(excelFilePath, reflect_miss, reflect_miss, reflect_miss, reflect_miss, reflect_miss, reflect_miss, reflect_miss, reflect_miss, reflect_miss, reflect_miss, reflect_miss, reflect_miss, reflect_miss, reflect_miss);
                    //工作表集合
                    ExWorksheets = Exworkbook.Worksheets;
                    // Every worksheet is read, in workbook order.
                    for (int j = 1; j <= ExWorksheets.Count; j++ )
                    {
                        Worksheet exWorksheet = (Worksheet)ExWorksheets.get_Item(j);
                        // The column map is cleared for each sheet because each sheet has its own
                        // headers.
                        if (exWorksheet == null) return null; htExcelColumnIndexs.Clear();

                        DataTable myNewData = new DataTable();
                        //表名是工作表名
                        myNewData.TableName = exWorksheet.Name;
                        // Skipping a name already in ds keeps Tables.Add from throwing.
                        if (ds.Tables.Contains(myNewData.TableName))
                            continue;
                        string strValue;
                        //取行數、列數
                        int RowCount = exWorksheet.UsedRange.Rows.Count;
                        int ColCount = exWorksheet.UsedRange.Columns.Count;
                        Range myRang;
                        DataColumn myNewCol;

                        //生成表的列名
                        int i = 1;
                        // The header scan stops at the first blank or repeated header, so
                        // "A","B","","C" gives only A and B. Import(path) instead skips that
                        // column and goes on.
                        while (ColCount >= i)
                        {
                            myNewCol = new DataColumn();
                            myNewCol.DataType = System.Type.GetType("System.String");
                            myRang = (Range)exWorksheet.Cells[TH_Row, i];
                            string tempColumnName = myRang.Text.ToString().Trim();
                            if (tempColumnName.Length > 0 && !htExcelColumnIndexs.ContainsKey(tempColumnName))
                            {
                                myNewCol.ColumnName = tempColumnName;
                                myNewData.Columns.Add(myNewCol);
                                //以外部輸入列名交叉列號為鍵，自然列號為值，存儲到哈希表
                                htExcelColumnIndexs.Add(tempColumnName, i);
                                i++;
                            }
                            else
                            {
                                break;
                            }
                        }
                        //填寫表數據
                        for (int k = TH_Row + 1; k <= RowCount; k++)
                        {
                            //新行
                            DataRow myNewRow = myNewData.NewRow();
                            // Joins the row's values so that a fully empty row can be detected.
                            string lst = "";
                            foreach (DataColumn column in myNewData.Columns)
                            {
                                //格局列名交叉列號，找到原列號
                                myRang = (Range)exWorksheet.Cells[k, htExcelColumnIndexs[column.ColumnName]];
                                // Value2 is the raw value, so numbers become their plain double
                                // text and dates become serial numbers, unlike the Text used by
                                // Import(path).
                                strValue = myRang.Value2 == null ? "" : myRang.Value2.ToString();
                                lst += strValue;
                                myNewRow[column.ColumnName] = strValue;
                            }
                            // The first row whose kept columns are all empty ends this sheet, and
                            // later rows are not read. A sheet with no kept columns therefore gets
                            // no rows.
                            if (lst == "")
                            {
                                break;
                            }
                            myNewData.Rows.Add(myNewRow);
                        }
                        ds.Tables.Add(myNewData);
                    }
                    return ds;
                }
                catch
                {
                    // Any failure discards the sheets already read and returns null.
                    return null;
                }
                finally
                {
                    //關閉Excel應用
                    if (Exworkbook != null)
                    {
                        // Closes without saving, in the same way as in Import(path).
                        Exworkbook.Close(false, reflect_miss, reflect_miss);
                        Marshal.ReleaseComObject(Exworkbook);
                    }
                    if (ExWorksheets != null)
                    {
                        Marshal.ReleaseComObject(ExWorksheets);
                    }
                    Exworkbook = null;
                    // Closes any remaining workbooks in this instance before quitting.
                    Exobj.Workbooks.Close();
                    Exobj.Quit();
                    Marshal.ReleaseComObject(Exobj);
                    Exobj = null;
                    // Forces the release of COM wrappers that were not released one by one, so
                    // Excel can exit.
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
            }
            else
            {
                return null;
            }
        }
    }
}
