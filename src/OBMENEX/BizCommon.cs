namespace Model.OBMENEX
{
    /// <summary>
    /// State changes of scan documents (T_APP_OBMENEX_Main). A document in another state stays as
    /// it is.
    /// </summary>
    public static class BizCommon
    {
        private static void SetStatus(string code, string from, string to)
        {
            xx.SqlData.x.getstring("UPDATE T_APP_OBMENEX_Main SET BillStatus = @p0 WHERE c_Code = @p1 AND BillStatus = @p2", to, code, from);
        }

        /// <summary>提交: 新建 to 提交.</summary>
        public static void Incept(string code) { SetStatus(code, "新建", "提交"); }

        /// <summary>撤销: 提交 to 新建.</summary>
        public static void InceptUn(string code) { SetStatus(code, "提交", "新建"); }

        /// <summary>作废: 新建 to 作废.</summary>
        public static void Cancel(string code) { SetStatus(code, "新建", "作废"); }
    }
}
