/*
 * Static helpers shared by the forms: the USB-key licence check, turning "site / point" location
 * strings into folder paths, reading GenbaList.xml into display strings, loading one day of XML
 * data into a DataTable with one row per start time, finding the calendar days that have data,
 * converting window state to and from strings, filtering input keys, and formatting the version.
 * Path and key helpers depend on ConfigClass.SaveFolder and ConfigClass.NotNames, so Program's
 * start-up must have filled them first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Xml.Serialization;

namespace IXVERIO.SubClass
{
	/// <summary>
	/// 独立した処理たちを担うクラス
	/// </summary>
	static class AssistClass
	{

		#region メソッド

		/// <summary>
		/// USBキーを使用して使用許諾を確認するメソッド
		/// </summary>
		/// <returns>使用許可がでているかどうか</returns>
		private static bool CheckUsbKey(int userCode)
		{
			// Sets the firm and user codes, asks the device to check, and reads LastErrorCode; any
			// non-zero code counts as failure, and UnAccess is called on both outcomes.
			WIBUKEYLib.IWibukey usbCheck = new WIBUKEYLib.WibukeyClass();
			//FirmCodeを指定します
			usbCheck.FirmCode = 251172;
			//UserCodeを指定します
			usbCheck.UserCode = userCode;
			//アルゴリズムバージョンの指定（必ず3で）
			usbCheck.AlgorithmVersion = 3;
			//サブシステムの有効チェックする値を指定します
			usbCheck.UsedSubsystems = 1;
			//デバイスの状態をチェックします
			usbCheck.CheckBox();

			bool success = true;//返り値

			//エラー値をチェック
			if (usbCheck.LastErrorCode != 0)
			{
				//エラーあり
				success = false;
			}

			//解放
			usbCheck.UnAccess();

			return success;
		}

		/// <summary>
		/// バーの場所の文字列から実際の管理用ファイルのパスを作成するメソッド
		/// </summary>
		/// <param name="location">バーのNameにしてあるテキスト</param>
		/// <returns>管理用ファイルのパス</returns>
		public static string GetDataPath(string location)
		{
			// Expects "site/point", e.g. "GenbaA / Point1" becomes SaveFolder\GenbaA\Point1 after
			// trimming. The string must contain at least one '/', otherwise index 1 throws, and
			// segments after the second are ignored.
			string[] spiLocations = location.Split('/');

			//0現場名/1設定点名
			string genbaName = spiLocations[0].Trim();
			string settiPoint = spiLocations[1].Trim();

			//現場名の場所を結合
			genbaName = Path.Combine(ConfigClass.SaveFolder, genbaName);

			//現場名、設定点と続けて場所を結合
			settiPoint = Path.Combine(genbaName, settiPoint);

			return settiPoint;
		}

		/// <summary>
		/// 現場名+" / "+設定点のリストを返す
		/// </summary>
		public static string[] GetGenbaList()
		{
			string filePath = Path.Combine(ConfigClass.SaveFolder, "GenbaList.xml");

			List<string> tempList = new List<string>();

			// A missing list file yields an empty array rather than an exception.
			if (File.Exists(filePath))
			{
				string genbaTemp = "";

				//ファイルポインタを取得 (読み込みで例外になってもusingでクローズする)
				using (XmlReader reader = XmlReader.Create(filePath))
				{
					//Read()でカーソル位置を移動してファイルを読み込む
					while (reader.Read())
					{
						//ファイル読み込み時のノードのタイプが「開始要素」の場合
						if (reader.NodeType == XmlNodeType.Element)
						{
							//開始要素が現場名と一致した場合、文字列を取得
							if (reader.LocalName == "genbaName")
							{
								// Remembers the most recent site name; each following settiPoint
								// is paired with it, and a settiPoint that appears before any
								// genbaName gets an empty site prefix.
								genbaTemp = reader.ReadString();
							}

							//開始要素が設定点と一致した場合、文字列を取得
							if (reader.LocalName == "settiPoint")
							{
								tempList.Add(genbaTemp + " / " + reader.ReadString());
							}
						}
					}
				}
			}

			return tempList.ToArray();
		}

		/// <summary>
		/// 測定点フォルダにある1日分の演算値ファイル(prefix + yyMMdd*.xml)を名前順に表へ読み込み、
		/// 開始時刻の昇順で1時刻1行にする
		/// </summary>
		/// <param name="table">TSOUON_OPまたはTSHINDOU_OP (読み込み前に空にする)</param>
		/// <param name="basePath">測定点フォルダ</param>
		/// <param name="prefix">"SO_"(騒音)または"SH_"(振動)</param>
		/// <param name="day">読み込む日</param>
		public static void OpXmlLoad(System.Data.DataTable table, string basePath, string prefix, DateTime day)
		{
			table.Clear();
			if (!Directory.Exists(basePath))
			{
				return;
			}
			// Matches every file for that day, e.g. prefix "SO_" and the yyMMdd form of the day
			// followed by any suffix; sorting makes the files load in name order.
			string[] files = Directory.GetFiles(basePath, prefix + day.ToString("yyMMdd") + "*.xml");
			Array.Sort(files);
			foreach (string file in files)
			{
				// ReadXml appends rows, which is why the table was cleared first.
				table.ReadXml(file);
			}

			// 同じ開始時刻の行は最初の1行だけ残し、昇順に並べ直す
			System.Data.DataView view = new System.Data.DataView(table.Copy());
			view.Sort = "StartTime ASC";
			table.Clear();
			object lastTime = null;
			foreach (System.Data.DataRowView drView in view)
			{
				// lastTime starts as null, so the first sorted row is always kept. After sorting,
				// rows with start times B, A, B become A, B, keeping the first B in view order.
				if (!drView["StartTime"].Equals(lastTime))
				{
					table.ImportRow(drView.Row);
				}
				lastTime = drView["StartTime"];
			}
		}

		/// <summary>
		/// カレンダーで色付けする日を返す
		/// <para>DataList.xmlのファイル名の先頭6文字(yyMMdd)の日のうち、測定点フォルダに
		/// prefix + yyMMdd*.xml のファイルがある日</para>
		/// </summary>
		/// <param name="basePath">測定点フォルダ</param>
		/// <param name="prefix">"SO_"、"SH_"、または"*"(どの演算値ファイルでもよい)</param>
		public static List<DateTime> GetDataListDays(string basePath, string prefix)
		{
			List<DateTime> days = new List<DateTime>();
			string dataPath = Path.Combine(basePath, "DataList.xml");
			if (!File.Exists(dataPath))
			{
				return days;
			}

			IXVERIO.DataSet.EBH2LNVDataSet.TDATALISTDataTable table = new IXVERIO.DataSet.EBH2LNVDataSet().TDATALIST;
			table.ReadXml(dataPath);
			foreach (IXVERIO.DataSet.EBH2LNVDataSet.TDATALISTRow row in table.Rows)
			{
				// Keeps the first six characters as the yyMMdd date; a file name shorter than six
				// characters throws here.
				string dateStr = row.FileName.Remove(6);
				if (Directory.GetFiles(basePath, prefix + dateStr + "*.xml").Length > 0)
				{
					// With prefix "*" any XML file for that date counts. A null provider means the
					// current culture, and IndexOf keeps each day only once, in DataList row
					// order.
					DateTime day = DateTime.ParseExact(dateStr, "yyMMdd", null);
					if (days.IndexOf(day) == -1)
					{
						days.Add(day);
					}
				}
			}
			return days;
		}

		/// <summary>
		/// 文字列からFormWindowStateに変える
		/// </summary>
		public static FormWindowState StrToWinState(string str)
		{
			// Any other string, including null or "Minimized", maps to Normal.
			if (str == "Maximized")
			{
				return FormWindowState.Maximized;
			}
			return FormWindowState.Normal;
		}

		/// <summary>
		/// FormWindowState → string
		/// </summary>
		public static string WinStateToStr(FormWindowState winState)
		{
			if (winState == FormWindowState.Maximized)
			{
				return "Maximized";
			}
			// Minimized is stored as "Normal", so a minimized window always reopens in the normal
			// state.
			return "Normal";
		}

		/// <summary>
		/// ファイル名に使えない文字が入力された際の動きを制御する
		/// </summary>
		/// <param name="key">入力された文字</param>
		/// <returns>文字が使用できない時はtrue、使用可能な文字ならfalse</returns>
		public static bool KeyCheck(char key)
		{
			//入力された文字のチェック
			//禁止文字&&BackSpaceキーのチェック
			foreach (char c in ConfigClass.NotNames)
			{
				//一文字ずつチェックする
				if (key == c && key != 0x08)
				{
					//禁止文字が入力された
					return true;
				}
			}
			// Reached when the key matches no character in NotNames, or when it is backspace
			// (0x08), which is allowed even though it appears in the list.
			return false;
		}

		/// <summary>
		/// "Ver.**"を返すメソッド
		/// </summary>
		/// <returns>"Ver.**"の形式の文字列</returns>
		public static string GetVersionStr()
		{
			string verStr = Application.ProductVersion;
			return "Ver."+verStr.Substring(0, 3);
		}

		/// <summary>
		/// USBキーでの動作の確認
		/// </summary>
		/// <returns>使用許可がでているかどうか</returns>
		public static bool UsbCodeCheck()
		{
			// Tries user code 111, then 200 only if the first fails; either one passing allows
			// start-up.
			if (!CheckUsbKey(111) && !CheckUsbKey(200))
			{
				//使用許可が出ていない
				MessageBox.Show("USBキーが挿入されていないか、キーコードが正しくありません。" +
					"\r\n正しいUSBキーを挿入してください。",
					"USBキーの確認",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
				return false;
			}
			//使用許可が出ている
			return true;
		}

		
		#endregion メソッド
	}
}
