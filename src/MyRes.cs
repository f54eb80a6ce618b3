using System.Drawing;

namespace Model
{
    /// <summary>
    /// Toolbar images. The art is not in the repository: each is a blank placeholder.
    /// </summary>
    internal static class MyRes
    {
        private static Image Blank() { return new Bitmap(16, 16); }

        internal static Image 刷新 { get { return Blank(); } }
        internal static Image 审核 { get { return Blank(); } }
        internal static Image 退出 { get { return Blank(); } }
        internal static Image 删除 { get { return Blank(); } }
        internal static Image 添加 { get { return Blank(); } }
        internal static Image 编辑 { get { return Blank(); } }
        internal static Image 打印 { get { return Blank(); } }
    }
}
