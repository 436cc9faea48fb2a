/*
 * Serves as the abstract base for the main windows that share one toolbar. Screen buttons go
 * through ChangeForm, which stores the window placement in ConfigClass, makes a new form the
 * application context's main form, shows it, and only then closes this one. The other buttons open
 * modal dialogs that are disposed by using. Every action except exit first needs
 * AssistClass.UsbCodeCheck to return true. Backup and location dialogs that return Yes make the
 * derived form run AllClear.
 */
using System;
using System.Windows.Forms;
using IXVERIO.SubClass;

namespace IXVERIO
{
    /// <summary>
    /// ツールバーを持つメイン画面 (データ取り込み、騒音データ表示、振動データ表示) の基底フォーム
    /// </summary>
    public abstract partial class MainToolForm : Form
    {
        /// <summary>
        /// Only derived forms can be constructed, and each must implement AllClear.
        /// </summary>
        protected MainToolForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 場所リストを読み直し、読み込んだデータを消す (バックアップや場所の変更をYesで閉じた後)
        /// </summary>
        protected abstract void AllClear();

        /// <summary>
        /// 別のメイン画面に切り替える。自画面のボタンは何もしない。
        /// <para>MainFormをCloseより前に切り替えるので、この画面を閉じてもアプリケーションは終わらない</para>
        /// </summary>
        protected void ChangeForm<T>() where T : Form, new()
        {
            // Pressing the button for the current screen returns before any check.
            if (this is T)
            {
                return;
            }
            // When the check returns false, nothing is saved and this window stays open.
            if (AssistClass.UsbCodeCheck())
            {
                ConfigClass.DefPoint = Location;
                ConfigClass.DefSize = Size;
                ConfigClass.DefWinState = AssistClass.WinStateToStr(WindowState);
                // The new() constraint lets the target form be built with its parameterless
                // constructor.
                T frm = new T();
                ConfigClass.MainAppContext.MainForm = frm;
                frm.Show();
                // Show runs before Close, so a form stays visible during the switch.
                Close();
            }
        }

        private void toolBtnInport_Click(object sender, EventArgs e)
        {
            ChangeForm<InportForm>();
        }

        private void toolBtnSouon_Click(object sender, EventArgs e)
        {
            ChangeForm<SouonForm>();
        }

        private void toolBtnShindou_Click(object sender, EventArgs e)
        {
            ChangeForm<ShindouForm>();
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (AssistClass.UsbCodeCheck())
            {
                using (PrintForm dlg = new PrintForm())
                {
                    dlg.ShowDialog();
                }
            }
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (AssistClass.UsbCodeCheck())
            {
                using (PrintFormMin dlg = new PrintFormMin())
                {
                    dlg.ShowDialog();
                }
            }
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (AssistClass.UsbCodeCheck())
            {
                using (PrintFormHour dlg = new PrintFormHour())
                {
                    dlg.ShowDialog();
                }
            }
        }

        private void toolBtnBackup_Click(object sender, EventArgs e)
        {
            if (AssistClass.UsbCodeCheck())
            {
                using (BackupForm dlg = new BackupForm())
                {
                    // Any other result leaves the loaded data in place.
                    if (dlg.ShowDialog() == DialogResult.Yes)
                    {
                        AllClear();
                    }
                }
            }
        }

        private void toolBtnLocations_Click(object sender, EventArgs e)
        {
            if (AssistClass.UsbCodeCheck())
            {
                // The parameterless constructor leaves setup mode off, so the dialog returns Yes
                // only when a location was registered.
                using (LocationForm dlg = new LocationForm())
                {
                    if (dlg.ShowDialog() == DialogResult.Yes)
                    {
                        AllClear();
                    }
                }
            }
        }

        private void toolBtnKiseiSetting_Click(object sender, EventArgs e)
        {
            if (AssistClass.UsbCodeCheck())
            {
                using (KiseiForm dlg = new KiseiForm())
                {
                    dlg.ShowDialog();
                }
            }
        }

        private void toolBtnOption_Click(object sender, EventArgs e)
        {
            if (AssistClass.UsbCodeCheck())
            {
                using (OptionForm dlg = new OptionForm())
                {
                    dlg.ShowDialog();
                }
            }
        }

        private void toolBtnAppEnd_Click(object sender, EventArgs e)
        {
            // Exit skips UsbCodeCheck and stores the placement the same way ChangeForm does before
            // closing.
            ConfigClass.DefPoint = Location;
            ConfigClass.DefSize = Size;
            ConfigClass.DefWinState = AssistClass.WinStateToStr(WindowState);
            Close();
        }
    }
}
