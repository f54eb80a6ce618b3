using System;
using System.Linq;
using Model.BillList.OBMENEX;
using Xunit;

namespace Tests
{
    public class FrmList_OBMENEX_Tests : DbTest
    {
        [Fact]
        public void Documents_of_the_user_and_listed_creators()
        {
            var f = Open<FrmList_OBMENEX>();
            Ui.Enter(f, "txtCode", "");
            Assert.Equal(new[] { "TM202601010001", "TM202601010002" }, Ui.Column(f, "c_Code").OrderBy(c => c));
        }
    }
}
