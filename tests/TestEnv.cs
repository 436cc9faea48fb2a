using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using IXVERIO.SubClass;

namespace IXVERIO.Tests
{
    /// <summary>
    /// Sets ConfigClass as Program.Main does once the licence check has passed, with a fresh
    /// temporary save folder, and makes the logger's .eld records.
    /// </summary>
    internal static class TestEnv
    {
        /// <summary>
        /// Fresh save folder and the start-up settings; returns the save folder.
        /// </summary>
        public static string Start()
        {
            string folder = Path.Combine(Path.GetTempPath(), "ixverio-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            ConfigClass.MainAppContext = new ApplicationContext();
            ConfigClass.SaveFolder = folder;
            ConfigClass.DefPoint = new Point(0, 0);
            ConfigClass.DefSize = new Size(890, 608);
            ConfigClass.DefWinState = "Normal";
            ConfigClass.DefLocation = "none";
            ConfigClass.SoKisei = 85;
            ConfigClass.ShKisei = 75;
            ConfigClass.InportDelFlag = false;
            ConfigClass.SelectDay = DateTime.Today;
            CallProgram("NoNamesSetting");
            return folder;
        }

        /// <summary>
        /// Calls one of Program's private start-up steps, as Main does.
        /// </summary>
        public static void CallProgram(string method)
        {
            typeof(ConfigClass).Assembly.GetType("IXVERIO.Program")
                .GetMethod(method, BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, null);
        }

        /// <summary>
        /// Registers a site and point in GenbaList.xml and creates its folder; returns the folder.
        /// </summary>
        public static string AddPoint(string genba, string point)
        {
            string list = Path.Combine(ConfigClass.SaveFolder, "GenbaList.xml");
            File.WriteAllText(list, "<GenbaList><genbaName>" + genba + "</genbaName><settiPoint>" + point + "</settiPoint></GenbaList>");
            string path = AssistClass.GetDataPath(genba + " / " + point);
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>
        /// Calls a private instance method of a form, as its event handlers do.
        /// </summary>
        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public)
                .Invoke(target, args);
        }

        /// <summary>
        /// Reads a private field of a form.
        /// </summary>
        public static T Field<T>(object target, string name)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (f != null)
                {
                    return (T)f.GetValue(target);
                }
            }
            throw new MissingFieldException(name);
        }

        /// <summary>
        /// One 34-byte record: type 0x01 header or 0x21 data, up to five (id, status, tenths of a
        /// dB) blocks, the packed date and time, and the XOR checksum of bytes 0-30 in byte 31.
        /// </summary>
        public static byte[] Record(byte type, DateTime time, params int[][] blocks)
        {
            byte[] buf = new byte[34];
            buf[1] = type;
            for (int i = 0; i < blocks.Length; i++)
            {
                buf[2 + i * 4] = (byte)blocks[i][0];
                buf[3 + i * 4] = (byte)blocks[i][1];
                buf[4 + i * 4] = (byte)(blocks[i][2] & 0xFF);
                buf[5 + i * 4] = (byte)(blocks[i][2] >> 8);
            }
            int date = time.Day | (time.Month << 5) | ((time.Year % 100) << 9);
            buf[22] = (byte)(date & 0xFF);
            buf[23] = (byte)(date >> 8);
            uint clock = ((uint)time.Hour << 27) | ((uint)time.Minute << 21) | ((uint)time.Second << 15);
            for (int i = 0; i < 4; i++)
            {
                buf[24 + i] = (byte)(clock >> (8 * i));
            }
            for (int i = 0; i < 31; i++)
            {
                buf[31] ^= buf[i];
            }
            return buf;
        }

        /// <summary>
        /// A block: meter id, status byte and reading in tenths of a dB.
        /// </summary>
        public static int[] Block(int id, int status, int tenths)
        {
            return new[] { id, status, tenths };
        }

        /// <summary>
        /// Runs an action that shows message boxes or modal dialogs and answers each one that
        /// opens with the next of the given results; returns the texts of the windows answered.
        /// </summary>
        public static System.Collections.Generic.List<string> Answering(Action action, params DialogResult[] answers)
        {
            var texts = new System.Collections.Generic.List<string>();
            int next = 0;
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += (s, e) =>
            {
                Form modal = null;
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Modal && f.Visible)
                    {
                        modal = f;
                    }
                }
                if (modal != null && next < answers.Length)
                {
                    texts.Add(modal.Text + "|" + TextOf(modal));
                    modal.DialogResult = answers[next++];
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }

        private static string TextOf(Control c)
        {
            // Mono's message box paints its text itself and keeps it in a private field.
            FieldInfo message = c.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            string text = message != null ? (string)message.GetValue(c) : "";
            foreach (Control child in c.Controls)
            {
                text += child.Text + TextOf(child);
            }
            return text;
        }
    }
}
