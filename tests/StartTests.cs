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
                var texts = TestEnv.Answering(() => Assert.False(AssistClass.UsbCodeCheck()), DialogResult.OK);
                Assert.Single(texts);
                Assert.Contains("USBキーが挿入されていないか", texts[0]);
            }
        }
    }
}
