/*
 * Lets the user pick a destination folder and copies the whole ConfigClass.SaveFolder tree into a
 * subfolder of the same name there, overwriting files that already exist. btnFolder_Click fills
 * the text box from the folder dialog. btnBackup_Click checks that the typed path exists, shows a
 * ProgressDialog during the recursive FolderCopy, and then closes the form with Yes, while the
 * close button returns No.
 */
using System;
using System.IO;
using System.Windows.Forms;
using IXVERIO.SubClass;

namespace IXVERIO
{
    /// <summary>
    /// バックアップ画面
    /// <para>保存フォルダ全体をバックアップ先に同じ名前のフォルダでコピーする。コピーしたらYesで閉じる。</para>
    /// </summary>
    public partial class BackupForm : Form
    {
        public BackupForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// バックアップ先のフォルダを選ぶ
        /// </summary>
        private void btnFolder_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                txtBackupFolder.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// 保存フォルダをバックアップ先にコピーする
        /// </summary>
        private void btnBackup_Click(object sender, EventArgs e)
        {
            //バックアップ先のチェック
            if (!Directory.Exists(txtBackupFolder.Text))
            {
                MessageBox.Show("バックアップ先のフォルダが見つかりません。", "バックアップ先の確認", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            using (ProgressDialog pd = new ProgressDialog())
            {
                pd.Show();
                pd.Message = "バックアップ中...";

                // The destination is the chosen folder plus the last segment of SaveFolder, so a
                // SaveFolder of C:\Data\Save and a chosen D:\Bk give D:\Bk\Save.
                FolderCopy(ConfigClass.SaveFolder,
                    Path.Combine(txtBackupFolder.Text, Path.GetFileName(ConfigClass.SaveFolder)));
            }

            // This is reached only when the copy finished; an exception leaves the form open after
            // the using block has disposed the dialog.
            DialogResult = DialogResult.Yes;
        }

        /// <summary>
        /// フォルダの中身をすべてコピーする (同じ名前のファイルは上書き)
        /// </summary>
        /// <param name="source">コピー元フォルダ</param>
        /// <param name="dest">コピー先フォルダ</param>
        private static void FolderCopy(string source, string dest)
        {
            // CreateDirectory does nothing if the folder exists, so repeated backups merge into
            // it.
            Directory.CreateDirectory(dest);
            foreach (string file in Directory.GetFiles(source))
            {
                File.Copy(file, Path.Combine(dest, Path.GetFileName(file)), true);
            }
            // The recursion copies each folder's files before its subfolders.
            foreach (string folder in Directory.GetDirectories(source))
            {
                FolderCopy(folder, Path.Combine(dest, Path.GetFileName(folder)));
            }
        }
    }
}
