/*
 * Drives the site-and-point registration form through its button handlers, then checks the list
 * returned by AssistClass.GetGenbaList, the folders created on disk and which form the application
 * context shows next. Add fills the two text boxes and calls the add handler. Dialog wraps that in
 * a modal run: ShowDialog blocks, so the work is done from the Shown event and the close handler
 * then ends the loop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using IXVERIO.SubClass;
using Xunit;

namespace IXVERIO.Tests
{
    public class LocationTests
    {
        /// <summary>
        /// Types a site and a point into the form and presses 登録, answering any message with OK;
        /// returns the messages answered.
        /// </summary>
        private static List<string> Add(LocationForm form, string genba, string point)
        {
            TestEnv.Field<TextBox>(form, "txtGenbaName").Text = genba;
            TestEnv.Field<TextBox>(form, "txtSettiPoint").Text = point;
            return TestEnv.Answering(() => TestEnv.Call(form, "btnAdd_Click", null, EventArgs.Empty), DialogResult.OK);
        }

        /// <summary>
        /// Opens the dialog as the toolbar does, registers one entry from inside and closes it.
        /// </summary>
        private static DialogResult Dialog(string genba, string point, List<string> texts)
        {
            using (LocationForm form = new LocationForm())
            {
                // The result is Yes after a successful registration and No when the only attempt
                // was refused, as the tests below assert.
                form.Shown += (s, e) =>
                {
                    texts.AddRange(Add(form, genba, point));
                    TestEnv.Call(form, "btnClose_Click", null, EventArgs.Empty);
                };
                return form.ShowDialog();
            }
        }

        [Fact]
        public void FirstStartRegistersThenOpensInport()
        {
            string folder = TestEnv.Start();
            TestEnv.CallProgram("FirstStart");
            // With no site registered yet, FirstStart makes the registration form the main form of
            // the application context.
            LocationForm form = Assert.IsType<LocationForm>(ConfigClass.MainAppContext.MainForm);
            form.Show();
            Application.DoEvents();
            // A successful registration shows no message. It both lists "A / p1" and creates the
            // folder A/p1 under the folder that Start returned.
            Assert.Empty(Add(form, "A", "p1"));
            Assert.Equal(new[] { "A / p1" }, AssistClass.GetGenbaList());
            Assert.True(Directory.Exists(Path.Combine(Path.Combine(folder, "A"), "p1")));

            TestEnv.Call(form, "btnClose_Click", null, EventArgs.Empty);
            Application.DoEvents();
            // Closing disposes the registration form and hands the context to a visible
            // InportForm.
            Assert.True(form.IsDisposed);
            using (Form main = ConfigClass.MainAppContext.MainForm)
            {
                Assert.IsType<InportForm>(main);
                Assert.True(main.Visible);
            }

            // Once a point exists, FirstStart goes straight to InportForm.
            TestEnv.CallProgram("FirstStart");
            using (Form main = ConfigClass.MainAppContext.MainForm)
            {
                Assert.IsType<InportForm>(main);
            }
        }

        [Fact]
        public void DialogAddsPointUnderSiteAndRefusesEmptyOrExisting()
        {
            TestEnv.Start();
            TestEnv.AddPoint("A", "p1");
            string list = Path.Combine(ConfigClass.SaveFolder, "GenbaList.xml");
            var texts = new List<string>();
            Assert.Equal(DialogResult.Yes, Dialog("B", "q1", texts));
            Assert.Equal(DialogResult.Yes, Dialog("A", "p2", texts));
            Assert.Empty(texts);
            // p2 is listed under site A, ahead of B, even though B was registered first.
            Assert.Equal(new[] { "A / p1", "A / p2", "B / q1" }, AssistClass.GetGenbaList());
            Assert.True(Directory.Exists(AssistClass.GetDataPath("A / p2")));

            string before = File.ReadAllText(list);
            // A point made only of blanks counts as empty, and an existing pair is refused.
            // Neither changes GenbaList.xml, and each leaves exactly one message in texts.
            Assert.Equal(DialogResult.No, Dialog("A", " ", texts));
            Assert.Equal(DialogResult.No, Dialog("A", "p1", texts));
            Assert.Equal(before, File.ReadAllText(list));
            Assert.Equal(2, texts.Count);
            Assert.Contains("入力されていない項目があります。", texts[0]);
            Assert.Contains("すでに登録されています", texts[1]);
        }
    }
}
