/*
 * Process-wide settings store made of static backing fields with plain get/set properties, with no
 * validation or locking. Program fills it from persisted settings before the first form is
 * created, forms read and change it during the run, and Program saves part of it back after the
 * message loop ends. Every value keeps its type default (null, 0, false) until start-up assigns
 * it. DefPoint and DefSize are built from separate int fields, so each get returns a new struct.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace IXVERIO.SubClass
{
	/// <summary>
	/// 設定を司る静的クラス
	/// </summary>
	static class ConfigClass
	{
		#region 設定項目

		/// <summary>
		/// アプリケーション全体に影響するApplicationContext
		/// </summary>
		private static ApplicationContext _mainAppContext;

		/// <summary>
		/// OSメジャーバージョン
		/// </summary>
		private static int _verMajor;

		/// <summary>
		/// OSマイナーバージョン
		/// </summary>
		private static int _verMinor;

		/// <summary>
		/// 保存フォルダのパス
		/// </summary>
		private static string _saveFolder;

		/// <summary>
		/// 圧縮記録時間
		/// </summary>
		private static byte _enzanTime;

		/// <summary>
		/// 測定間隔
		/// </summary>
		private static byte _sokuteiKankaku;

		/// <summary>
		/// 組規制
		/// </summary>
		private static byte _soKisei;

		/// <summary>
		/// 指定規制
		/// </summary>
		private static byte _shKisei;

		/// <summary>
		/// デフォルト時の場所
		/// <para>/であらわされる</para>
		/// <para>現場名/設定点</para>
		/// </summary>
		private static string _defLocation;

		/// <summary>
		/// デフォルト時の初期X座標
		/// </summary>
		private static int _defLeft;

		/// <summary>
		/// デフォルト時の初期Y座標
		/// </summary>
		private static int _defTop;

		/// <summary>
		/// デフォルト時の横幅
		/// </summary>
		private static int _defWidth;

		/// <summary>
		/// デフォルト時の高さ
		/// </summary>
		private static int _defHeight;

		/// <summary>
		/// デフォルト時の最大、最小、通常
		/// </summary>
		private static string _defWinState;

		/// <summary>
		/// 今日
		/// </summary>
		private static DateTime _selectDay;

		/// <summary>
		/// 古い日付のログファイルのパス
		/// </summary>
		private static string _oldLogPath;

		/// <summary>
		/// 古い日付のログファイルを移動するかどうか
		/// </summary>
		private static bool _logCopyFlag;

		/// <summary>
		/// ファイル取りこみ成功後、元ファイルを削除するかどうか
		/// </summary>
		private static bool _inportDelFlag;

		/// <summary>
		/// ファイルを作成する際に使ってはいけない文字
		/// </summary>
		private static char[] _notNames;

		#endregion 設定項目



		#region プロパティ

		/// <summary>
		/// Set in Main right after the licence check; FirstStart assigns its MainForm before
		/// Application.Run.
		/// </summary>
		public static ApplicationContext MainAppContext
		{
			get { return ConfigClass._mainAppContext; }
			set { ConfigClass._mainAppContext = value; }
		}

		public static int VerMajor
		{
			get { return ConfigClass._verMajor; }
			set { ConfigClass._verMajor = value; }
		}

		public static int VerMinor
		{
			get { return ConfigClass._verMinor; }
			set { ConfigClass._verMinor = value; }
		}

		/// <summary>
		/// Null until SaveFolderGet runs; GetDataPath and GetGenbaList combine paths from it.
		/// </summary>
		public static string SaveFolder
		{
			get { return ConfigClass._saveFolder; }
			set { ConfigClass._saveFolder = value; }
		}

		/// <summary>
		/// Byte-typed, so the values range from 0 to 255.
		/// </summary>
		public static byte EnzanTime
		{
			get { return ConfigClass._enzanTime; }
			set { ConfigClass._enzanTime = value; }
		}

		public static byte SokuteiKankaku
		{
			get { return ConfigClass._sokuteiKankaku; }
			set { ConfigClass._sokuteiKankaku = value; }
		}

		public static byte SoKisei
		{
			get { return ConfigClass._soKisei; }
			set { ConfigClass._soKisei = value; }
		}

		public static byte ShKisei
		{
			get { return ConfigClass._shKisei; }
			set { ConfigClass._shKisei = value; }
		}

		public static string DefLocation
		{
			get { return ConfigClass._defLocation; }
			set { ConfigClass._defLocation = value; }
		}

		/// <summary>
		/// The returned Point is a new value; changing its X or Y does not change the store, so the
		/// whole property must be assigned again.
		/// </summary>
		public static Point DefPoint
		{
			get
			{
				return new Point(ConfigClass._defLeft, ConfigClass._defTop);
			}
			set
			{
				ConfigClass._defLeft = value.X;
				ConfigClass._defTop = value.Y;
			}
		}

		/// <summary>
		/// Same rule as DefPoint: assign a whole new Size to change width or height.
		/// </summary>
		public static Size DefSize
		{
			get
			{
				return new Size(ConfigClass._defWidth, ConfigClass._defHeight);
			}
			set
			{
				ConfigClass._defWidth = value.Width;
				ConfigClass._defHeight = value.Height;
			}
		}

		/// <summary>
		/// Stored as "Maximized" or "Normal"; convert with StrToWinState and WinStateToStr.
		/// </summary>
		public static string DefWinState
		{
			get { return ConfigClass._defWinState; }
			set { ConfigClass._defWinState = value; }
		}

		/// <summary>
		/// Set to today's date during start-up.
		/// </summary>
		public static DateTime SelectDay
		{
			get { return ConfigClass._selectDay; }
			set { ConfigClass._selectDay = value; }
		}

		public static string OldLogPath
		{
			get { return ConfigClass._oldLogPath; }
			set { ConfigClass._oldLogPath = value; }
		}

		public static bool LogCopyFlag
		{
			get { return ConfigClass._logCopyFlag; }
			set { ConfigClass._logCopyFlag = value; }
		}

		public static bool InportDelFlag
		{
			get { return ConfigClass._inportDelFlag; }
			set { ConfigClass._inportDelFlag = value; }
		}

		/// <summary>
		/// The getter returns the shared array itself, so changing its elements changes the list
		/// that KeyCheck uses.
		/// </summary>
		public static char[] NotNames
		{
			get { return ConfigClass._notNames; }
			set { ConfigClass._notNames = value; }
		}

		#endregion プロパティ
	}
}
