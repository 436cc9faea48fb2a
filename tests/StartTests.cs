using System;
using System.Windows.Forms;
using IXVERIO.SubClass;
using Xunit;

namespace IXVERIO.Tests
{
    public class StartTests
    {
        [Fact]
        public void MomentSoFormOpens()
        {
            TestEnv.Start();
            using (MomentSoForm form = new MomentSoForm())
            {
                form.Show();
                Application.DoEvents();
                Assert.Contains("騒音データ表示", form.Text);
            }
        }
    }
}
