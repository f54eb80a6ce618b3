// Stand-in for the database server's stored procedures that the forms EXEC. Each reads the XML
// that the form builds with DataSet.GetXml(), answers 'Y' or the message the form shows, and
// changes nothing when it refuses.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace xx.SqlData
{
    static class Procedures
    {
        /// <summary>SQL with its values; committed as one transaction.</summary>
        class Batch
        {
            readonly StringBuilder sql = new StringBuilder();
            readonly List<object> values = new List<object>();

            public string P(object value)
            {
                values.Add(value);
                return "@p" + (values.Count - 1);
            }

            public void Add(string format, params object[] args)
            {
                sql.AppendLine(string.Format(format, args.Select(P).ToArray()) + ";");
            }

            public DataSet Query(string text)
            {
                return x.getds(text, values.ToArray());
            }

            public string Commit()
            {
                Query("BEGIN;\n" + sql + "COMMIT;");
                return "Y";
            }
        }

        static string Now { get { return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); } }

        static List<string> Values(string xml, string column)
        {
            return XElement.Parse(xml).Elements("Table1").Select(e => (string)e.Element(column)).Where(v => v != null).ToList();
        }

        static DataSet Answer(string text)
        {
            var dt = new DataTable("Table1");
            dt.Columns.Add("Result");
            dt.Rows.Add(text);
            var ds = new DataSet();
            ds.Tables.Add(dt);
            return ds;
        }

        public static DataSet Run(string name, string[] a)
        {
            switch (name.ToUpperInvariant())
            {
                case "P_LYFSH":
                    return Answer(Move(a[0], "新建", "不是包装状态,不能收货", (b, r) =>
                    {
                        b.Add("UPDATE T_APP_OBMENEX_Details SET BillStatus = '收货', SHDate = {0}, SHName = {1} WHERE ID = {2}", Now, a[2], r["ID"]);
                        b.Add("INSERT INTO Mid_SH_Detail (TMDocNo, TMLineNum, c_WHCode) VALUES ({0}, {1}, {2})", r["c_PCode"], r["i_RowNo"], a[3]);
                    }));
                case "P_LYFSH_UN":
                    return Answer(Move(a[0], "收货", "不是收货状态,不能撤销", (b, r) =>
                    {
                        b.Add("UPDATE T_APP_OBMENEX_Details SET BillStatus = '新建', SHDate = NULL, SHName = NULL WHERE ID = {0}", r["ID"]);
                        b.Add("DELETE FROM Mid_SH_Detail WHERE TMDocNo = {0} AND TMLineNum = {1}", r["c_PCode"], r["i_RowNo"]);
                    }));
                case "P_LYFFH":
                    return Answer(Move(a[0], "收货", "未收货,不能发货", (b, r) =>
                    {
                        b.Add("UPDATE T_APP_OBMENEX_Details SET BillStatus = '发货', FHDate = {0}, FHName = {1} WHERE ID = {2}", Now, a[2], r["ID"]);
                        b.Add("INSERT INTO Mid_FH_Detail (TMDocNo, TMLineNum, c_WHCode) VALUES ({0}, {1}, {2})", r["c_PCode"], r["i_RowNo"], a[3]);
                    }));
                case "P_LYFFH_BARCODE_CANCEL":
                    return Answer(CancelBarCodes(a[0]));
                case "P_PRINT_BARCODE_OBMENEX":
                    return PrintRows(a[0], a[1]);
                default:
                    throw new InvalidOperationException("找不到存储过程 '" + name + "'。");
            }
        }

        /// <summary>Moves each listed scanned piece out of state 'from' of a submitted scan document.</summary>
        static string Move(string xml, string from, string refused, Action<Batch, DataRow> write)
        {
            var b = new Batch();
            foreach (var id in Values(xml, "ID"))
            {
                var dt = x.getds("SELECT B.*, A.BillStatus AS MainStatus FROM T_APP_OBMENEX_Details AS B INNER JOIN T_APP_OBMENEX_Main AS A ON A.c_Code = B.c_PCode WHERE B.ID = @p0", id).Tables[0];
                if (dt.Rows.Count == 0) return "找不到明细 " + id;
                var r = dt.Rows[0];
                if (r["BillStatus"].ToString() != from || r["MainStatus"].ToString() != "提交") return "条码" + r["c_BarCode"] + refused;
                write(b, r);
            }
            return b.Commit();
        }

        static string CancelBarCodes(string xml)
        {
            var b = new Batch();
            foreach (var id in Values(xml, "DID"))
            {
                var dt = x.getds(@"SELECT C.c_BarCode, (SELECT COUNT(*) FROM T_APP_OBMENEX_Details AS S WHERE S.c_BarCode = C.c_BarCode AND S.BillStatus IN ('收货', '发货')) AS i_Done
FROM T_BarCode_OBMENEX_Detail2 AS C WHERE C.ID = @p0", id).Tables[0];
                if (dt.Rows.Count == 0) return "找不到条码 " + id;
                if (Convert.ToInt64(dt.Rows[0]["i_Done"]) > 0) return "条码" + dt.Rows[0]["c_BarCode"] + "已收货或发货,不能作废";
                b.Add("UPDATE T_BarCode_OBMENEX_Detail2 SET IsCancel = 1 WHERE ID = {0}", id);
            }
            return b.Commit();
        }

        /// <summary>'DJ': every label not voided of the listed documents; 'TM': the listed labels.</summary>
        static DataSet PrintRows(string kind, string xml)
        {
            var b = new Batch();
            var column = kind == "DJ" ? "c_Code" : kind == "TM" ? "ID" : null;
            if (column == null) throw new ArgumentException("打印类型错误: " + kind);
            var list = string.Join(",", Values(xml, column).Select(b.P));
            var where = kind == "DJ" ? "A.c_Code IN (" + list + ") AND C.IsCancel = 0" : "D.ID IN (" + list + ")";
            return b.Query(@"SELECT A.c_Code, D.ID, D.c_BarCode, C.c_BarCode1, B.c_SOCode, B.c_CusName, B.c_GoodsName, B.c_GoodsModel, B.c_FB, B.c_Memo
, CAST(1 AS REAL) / B.i_Qty1 * B.i_MJ AS i_MJ, B.c_Class, 1 AS i_ZS
FROM T_BarCode_OBMENEX_Main AS A
INNER JOIN T_BarCode_OBMENEX_Detail1 AS B ON A.c_Code = B.c_PCode
INNER JOIN T_BarCode_OBMENEX_Detail2 AS C ON B.ID = C.i_PID
INNER JOIN T_BarCode_OBMENEX_Detail3 AS D ON C.ID = D.i_PID
WHERE " + where + " ORDER BY A.c_Code, D.c_BarCode");
        }
    }
}
