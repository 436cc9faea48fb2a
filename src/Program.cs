/*
 * Runs the start-up sequence for the application. It checks the USB licence key, creates the
 * shared ApplicationContext and takes a named mutex so a second copy cannot run. It then copies
 * persisted settings into the static ConfigClass store, picks the first form, runs the message
 * loop, and writes the window geometry, location and log path back to settings. The order matters:
 * SaveFolderGet must run before FirstStart, because FirstStart builds its path from
 * ConfigClass.SaveFolder, and all settings are loaded before any form is created.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Threading;

using IXVERIO.SubClass;
using IXVERIO.Properties;
using System.Drawing;

namespace IXVERIO
{
	static class Program
	{
		#region メンバ

		/// <summary>
		/// Held for the whole run: created in Main, released after Application.Run returns, and
		/// closed on both branches at the end of Main.
		/// </summary>
		private static Mutex _mutexObject;

		#endregion メンバ



		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main()
		{
			//ここでUSBキーチェック
			if (!AssistClass.UsbCodeCheck())
			{
				//使用許可が出ていない
				return;
			}

			//メイン画面とも言えるAppContextをnewする
			ConfigClass.MainAppContext = new ApplicationContext();

			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			

			//多重起動禁止
			_mutexObject = new Mutex(false, "IXVERIO");
			// A zero timeout makes WaitOne return at once; it is false when another process
			// already owns the mutex of the same name, so setup and the UI run only in the first
			// instance.
			if (_mutexObject.WaitOne(0, false))
			{
				OSVersionGet();

				//保存フォルダが記録されていない時は作成する
				SaveFolderGet();

				//ウィンドウの位置を決定
				WinPosition();

				//ウィンドウサイズ等を記録
				OthSettingDataGet();

				//現場名と設定点の名前に使えない文字を設定
				NoNamesSetting();

				//初期の画面を出す場所があるかどうかをチェック
				FirstStart();

				// Blocks until the context's main form closes; forms may change ConfigClass values
				// during the run, and those values are saved only after this returns.
				Application.Run(ConfigClass.MainAppContext);
				_mutexObject.ReleaseMutex();
				
				//設定を保存
				Settings.Default.DefPoint = ConfigClass.DefPoint;
				// Only these five values are written back; EnzanTime, SokuteiKankaku, the
				// regulation values and the flags are loaded at start-up but not saved here.
				Settings.Default.DefSize = ConfigClass.DefSize;
				Settings.Default.DefWinState = ConfigClass.DefWinState;
				Settings.Default.DefLocation = ConfigClass.DefLocation;
				Settings.Default.OldLogPath = ConfigClass.OldLogPath;
				Settings.Default.Save();
			}
			else
			{
				MessageBox.Show("すでに起動しています。" +
					"2つ同時には起動できません。", "多重起動禁止",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
			// Reached on both branches, so the second instance also disposes its handle without
			// ever having owned the mutex.
			_mutexObject.Close();
		}


		#region メンバメソッド

		/// <summary>
		/// 現場リストのファイルがあるかどうかで次の起動画面を決定
		/// </summary>
		private static void FirstStart()
		{
			//現場リストのファイルがあるかどうかをチェックする
			string xmlPath = Path.Combine(ConfigClass.SaveFolder, "GenbaList.xml");
			// Only the file's existence decides the start form; its contents are not read here.
			if (File.Exists(xmlPath))
			{
				//現場リストのファイルがある
				//InportFormを最初にだす
				InportForm form = new InportForm();
				ConfigClass.MainAppContext.MainForm = form;
			}
			else
			{
				//現場リストのファイルがない
				//LocationFormを最初にだす
				LocationForm form = new LocationForm(true);
				ConfigClass.MainAppContext.MainForm = form;
			}
		}

		/// <summary>
		/// OSのバージョンを記録する
		/// </summary>
		private static void OSVersionGet()
		{
			// Only the major and minor parts are kept; build and revision are dropped.
			OperatingSystem os = Environment.OSVersion;
			ConfigClass.VerMajor = os.Version.Major;
			ConfigClass.VerMinor = os.Version.Minor;
		}

		/// <summary>
		/// 保存フォルダを取得する
		/// </summary>
		private static void SaveFolderGet()
		{
			//保存フォルダを取得している
			string folder = Properties.Settings.Default.SaveFolder;
			// "none" marks a folder that has never been chosen; the default becomes the user's
			// Personal folder plus "IXVERIO" and is persisted at once, so later starts skip this
			// branch.
			if (folder == "none")
			{
				//保存フォルダを作成する
				folder = Path.Combine(
					Environment.GetFolderPath(Environment.SpecialFolder.Personal),
					"IXVERIO");
				Properties.Settings.Default.SaveFolder = folder;
				Properties.Settings.Default.Save();
			}

			//保存フォルダが存在するかのチェック
			if (!Directory.Exists(folder))
			{
				//保存フォルダが存在しない
				//保存フォルダを作成する
				Directory.CreateDirectory(folder);
			}

			//保存フォルダを記録
			ConfigClass.SaveFolder = folder;
		}

		/// <summary>
		/// ウィンドウの位置設定
		/// </summary>
		private static void WinPosition()
		{
			// (-1,-1) in settings means no position has been stored yet; if either coordinate is
			// -1, both are recomputed.
			int left, top;

			//前回起動時に記録された左上座標を取得する
			Point defPoint = Settings.Default.DefPoint;
			left = defPoint.X;
			top = defPoint.Y;

			//左上座標が(-1,-1)であるかどうかを確認
			if (left == -1 || top == -1)
			{
				//左上座標はまだ設定されていない
				//画面中央になるよう座標を設定
				//プライマリディスプレイの解像度を取得
				Screen winScreen = Screen.PrimaryScreen;
				int width = winScreen.WorkingArea.Width;
				int height = winScreen.WorkingArea.Height;

				//画面が小さかった時ウィンドウの左座標がマイナスにならないように
				if (width < 880)
				{
					left = 0;
				}
				else
				{
					// Centres an 880-wide window with integer division, e.g. a working-area width
					// of 1920 gives 960 - 440 = 520.
					left = width / 2 - 880 / 2;
				}

				//画面が小さかったときウィンドウの上部分がマイナスにならないように
				if (height < 498)
				{
					top = 0;
				}
				else
				{
					// The same centring for height, e.g. a working-area height of 1040 gives 520 -
					// 249 = 271.
					top = height / 2 - 498 / 2;
				}
			}

			//左上座標を更新
			ConfigClass.DefPoint = new Point(left, top);
		}

		/// <summary>
		/// 現場と設定点の名前に使えない文字を登録
		/// </summary>
		private static void NoNamesSetting()
		{
			// The platform's invalid file-name characters include control characters such as
			// backspace, which is why KeyCheck excludes backspace separately.
			List<char> tempList = new List<char>();
			char[] invalid = Path.GetInvalidFileNameChars();

			//System.IO.Pathから、ファイルを作成した際に使えない文字をもってくる
			foreach (char c in invalid)
			{
				tempList.Add(c);
			}
			//「.」と「,」は現場名/設定点をつくる時に使っているので追加
			tempList.Add('.');
			// No duplicate check is done; KeyCheck scans the whole array linearly, so a repeated
			// character is harmless.
			tempList.Add(',');

			ConfigClass.NotNames = tempList.ToArray();
		}

		/// <summary>
		/// ウィンドウサイズ等を記録
		/// 記録時間、測定間隔、規制等を記録
		/// </summary>
		private static void OthSettingDataGet()
		{
			//ウィンドウサイズ
			ConfigClass.DefSize = Settings.Default.DefSize;

			//ウィンドウステータス
			ConfigClass.DefWinState = Settings.Default.DefWinState;

			//起動時選択場所
			ConfigClass.DefLocation = Settings.Default.DefLocation;

			//ESF記録時間
			ConfigClass.EnzanTime = Settings.Default.EnzanTime;

			//測定間隔
			ConfigClass.SokuteiKankaku = Settings.Default.SokuteiKankaku;

			//組み規制
			ConfigClass.SoKisei = Settings.Default.SoKisei;

			//指定値規制
			ConfigClass.ShKisei = Settings.Default.ShKisei;

			//前回の日付のログファイルパス
			ConfigClass.OldLogPath = Settings.Default.OldLogPath;

			//前回の日付のログファイルを引き継ぐかどうか
			ConfigClass.LogCopyFlag = Settings.Default.LogCopyFlag;

			//ファイルの取りこみ成功時に、更新前のファイルを削除するかどうか
			ConfigClass.InportDelFlag = Settings.Default.InportDelFlag;

			//アプリケーションが起動している今日の日付
			ConfigClass.SelectDay = DateTime.Today;
		}

		#endregion メンバメソッド
	}
}
