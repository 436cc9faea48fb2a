/*
 * Runs the private static Main through reflection with no dongle present, expecting exactly one
 * licence dialog, no application context and no open form.
 */
using System.Reflection;
using System.Windows.Forms;
using IXVERIO.SubClass;
using Xunit;

namespace IXVERIO.Tests
{
    public class StartTests
    {
        [Fact]
        public void WithoutTheDongleMainShowsTheLicenceMessageAndOpensNoScreen()
        {
            // Clearing the context first lets the null check at the end prove that Main did not
            // set it.
            ConfigClass.MainAppContext = null;
            MethodInfo main = typeof(ConfigClass).Assembly.GetType("IXVERIO.Program")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            var texts = TestEnv.Answering(() => main.Invoke(null, null), DialogResult.OK, DialogResult.OK);
            Assert.Single(texts);
            Assert.StartsWith("USBキーの確認|USBキーが挿入されていないか、キーコードが正しくありません。", texts[0]);
            Assert.Null(ConfigClass.MainAppContext);
            Assert.Empty(Application.OpenForms);
        }
    }
}
