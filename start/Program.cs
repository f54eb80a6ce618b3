// The ERP shell's part, and no more: logs the user in and opens one form of Model.dll.
// Start.exe [FormName] [UserCode]
using System;
using System.Windows.Forms;
using CommonAll.UserSys;

namespace Start
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            string formName = args.Length > 0 ? args[0] : "FrmList_OBMENEX";
            UserInfo.UserCode = args.Length > 1 ? args[1] : "admin";
            UserInfo.UserName = xx.SqlData.x.getstring("SELECT c_Name FROM B_SysUser WHERE c_Code = @p0", UserInfo.UserCode);

            Type type = typeof(Model.FunCommon).Assembly.GetType("Model.BillList.OBMENEX." + formName, true);
            Application.EnableVisualStyles();
            Application.Run((Form)Activator.CreateInstance(type));
        }
    }
}
