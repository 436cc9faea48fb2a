/*
 * Turns one day's logger files into 10-minute summaries. DayEnzan clears the raw noise and
 * vibration tables and reads each file in the given order through BinaryRead. BinaryRead checks
 * each 34-byte record and sends it to HeaderRecord or DataRecord. TenMinEnzan then groups the rows
 * by 10-minute slot, and OpRowSet fills in each slot's Leq, minimum, maximum and percentile
 * levels. _headerIds carries the latest header's ID for each of the five blocks on to the data
 * records that follow, across files too. THEADER is never cleared here, so header rows build up
 * over calls.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using IXVERIO.DataSet;

namespace IXVERIO.SubClass
{
	/// <summary>
	/// ロガーのログファイル(.eld)を読み込み、10分ごとの演算値を求めるクラス
	/// </summary>
	class LogEnzanClass
	{
		#region 設定項目

		/// <summary>
		/// レコード種別(1バイト目) ヘッダ
		/// </summary>
		private const byte HEADER_ID = 0x01;

		/// <summary>
		/// レコード種別(1バイト目) データ
		/// </summary>
		private const byte DATA_ID = 0x21;

		/// <summary>
		/// 日付(22-23バイト目)のビット配置 日5ビット、月4ビット、年(2桁)7ビット
		/// </summary>
		private static readonly BitVector32.Section _daySection = BitVector32.CreateSection(31);
		/// <summary>
		/// Each section starts where the previous one ends, and maximums of 31, 12 and 99 need 5, 4
		/// and 7 bits. Day therefore takes bits 0-4, month bits 5-8 and year bits 9-15. Example: 1
		/// June 2024 is 1 + 6×32 + 24×512 = 12481.
		/// </summary>
		private static readonly BitVector32.Section _monthSection = BitVector32.CreateSection(12, _daySection);
		private static readonly BitVector32.Section _yearSection = BitVector32.CreateSection(99, _monthSection);

		/// <summary>
		/// 時刻(24-27バイト目)のビット配置 下位15ビットは読まず、秒6ビット、分6ビット、時5ビット
		/// </summary>
		private static readonly BitVector32.Section _skipSection = BitVector32.CreateSection(0x7fff);
		/// <summary>
		/// Seconds start at bit 15, after the 15-bit skip section. Maximums of 59, 59 and 23 need
		/// 6, 6 and 5 bits, so minutes take bits 21-26 and hours bits 27-31, filling all 32 bits.
		/// </summary>
		private static readonly BitVector32.Section _secondSection = BitVector32.CreateSection(59, _skipSection);
		private static readonly BitVector32.Section _minuteSection = BitVector32.CreateSection(59, _secondSection);
		private static readonly BitVector32.Section _hourSection = BitVector32.CreateSection(23, _minuteSection);

		/// <summary>
		/// 読み込み先のデータセット (THEADERには読んだヘッダが追記される)
		/// </summary>
		private EBH2LNVDataSet _ds;

		/// <summary>
		/// ブロック位置(0-4)ごとの最新ヘッダのHeaderID (ヘッダが無ければ-1)
		/// </summary>
		private int[] _headerIds = new int[5];

		/// <summary>
		/// 読み込み中のファイル名 (ヘッダ行のFileNameになる)
		/// </summary>
		private string _fileName;

		#endregion 設定項目

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="ds">読み込み先のデータセット</param>
		public LogEnzanClass(EBH2LNVDataSet ds)
		{
			// All input and results go into this dataset, and nothing in this class saves it.
			_ds = ds;
		}

		#region メソッド

		/// <summary>
		/// 1日分のログファイルを順に読み込み、10分演算値をTSOUON_OP、TSHINDOU_OPに格納する
		/// </summary>
		/// <param name="files">その日のログファイル (名前順)</param>
		public void DayEnzan(string[] files)
		{
			// Only the raw tables are cleared. THEADER keeps its earlier rows, and TenMinEnzan
			// clears the OP tables itself.
			_ds.TSOUON.Clear();
			_ds.TSHINDOU.Clear();
			// -1 means no header yet. It becomes the HeaderID of any data read before the first
			// header record.
			for (int i = 0; i < 5; i++)
			{
				_headerIds[i] = -1;
			}
			// ヘッダのHeaderIDはファイルをまたいで引き継ぐ
			foreach (string file in files)
			{
				_fileName = Path.GetFileName(file);
				BinaryRead(file);
			}
			// The summaries run only after every file has been read, so rows from all files are
			// sorted and grouped together.
			TenMinEnzan(_ds.TSOUON, "SouonData", "SouonTime", _ds.TSOUON_OP);
			TenMinEnzan(_ds.TSHINDOU, "ShindouData", "ShindouTime", _ds.TSHINDOU_OP);
		}

		/// <summary>
		/// 34バイト固定長のレコードを読み込む
		/// <para>0-30バイト目のXORが31バイト目と一致しないレコードと、端数のバイトは読み飛ばす</para>
		/// </summary>
		private void BinaryRead(string file)
		{
			byte[] bytes = File.ReadAllBytes(file);
			// Steps through whole 34-byte records, so a trailing piece shorter than 34 bytes never
			// enters the loop. Bytes 32-33 are never read.
			for (int pos = 0; pos + 34 <= bytes.Length; pos += 34)
			{
				byte[] buf = new byte[34];
				Array.Copy(bytes, pos, buf, 0, 34);
				byte sum = 0;
				// The XOR of bytes 0-30 must equal byte 31. A record that fails is dropped without
				// notice, and reading goes on with the next one.
				for (int j = 0; j < 31; j++)
				{
					sum ^= buf[j];
				}
				if (sum != buf[31])
				{
					continue;
				}
				// Byte 1 holds the record type, and records of any other type are skipped.
				if (buf[1] == HEADER_ID)
				{
					HeaderRecord(buf);
				}
				else if (buf[1] == DATA_ID)
				{
					DataRecord(buf);
				}
			}
		}

		/// <summary>
		/// レコードの日付と時刻を取り出す (年は20xx年)
		/// </summary>
		private static DateTime RecordTime(byte[] buf)
		{
			// The date is a little-endian 16-bit value from bytes 22-23. The time is a 32-bit int
			// from bytes 24-27, read in the machine's byte order. The year gets 2000 added, and a
			// field out of range, such as day 0 or month 13, makes the DateTime constructor throw.
			BitVector32 date = new BitVector32(buf[22] + (buf[23] * 256));
			BitVector32 time = new BitVector32(BitConverter.ToInt32(buf, 24));
			return new DateTime(2000 + date[_yearSection], date[_monthSection], date[_daySection],
				time[_hourSection], time[_minuteSection], time[_secondSection]);
		}

		/// <summary>
		/// ヘッダレコード: 5つのブロック(機材ID、ステータス)ごとにTHEADERへ1行追加する
		/// <para>機材ID 11-19は騒音、20-29は振動。それ以外のブロックのHeaderIDは-1になる</para>
		/// </summary>
		private void HeaderRecord(byte[] buf)
		{
			// Each of the five blocks takes 4 bytes from byte 2 on: the machine ID is at 2+4i and
			// the status at 3+4i.
			DateTime hData = RecordTime(buf);
			for (int i = 0; i < 5; i++)
			{
				// Resetting first means that a block whose ID is in neither range drops the ID an
				// earlier header gave it, so later data at that position gets -1.
				_headerIds[i] = -1;
				byte kizaiID = buf[(i * 4) + 2];
				byte status = buf[(i * 4) + 3];
				string sta;
				string stb;
				// Noise covers IDs 11-19, and ID 10 falls in neither range. Example: status 5
				// gives mode 1, so StatusA is "01" and StatusB is "1". Status 2 gives "10" and
				// "0".
				if ((kizaiID > 10) && (kizaiID <= 19))
				{
					// 騒音: 4以上はSlow("1")で残りが周波数特性 1:"01"(C) 2:"10"(平たん) その他:"00"(A)
					int mode = (status > 3) ? status - 4 : status;
					stb = (status > 3) ? "1" : "0";
					sta = (mode == 1) ? "01" : ((mode == 2) ? "10" : "00");
				}
				else if ((kizaiID >= 20) && (kizaiID <= 29))
				{
					// 振動: 12以上は"11"(Zのみ)で残りが 1:"01"(Lva) その他:"00"(Lv)
					int mode = (status > 11) ? status - 12 : status;
					// Example: status 13 gives StatusB "11" and mode 1, so StatusA is "01". Status
					// 1 gives "01" and "00".
					stb = (status > 11) ? "11" : "00";
					sta = (mode == 1) ? "01" : "00";
				}
				else
				{
					continue;
				}
				// HeaderIDは追加時に自動採番される
				_headerIds[i] = _ds.THEADER.AddTHEADERRow(kizaiID, sta, stb, hData, _fileName).HeaderID;
			}
		}

		/// <summary>
		/// データレコード: ブロックごとの値(0.1dB単位、リトルエンディアン)をTSOUON、TSHINDOUに追加する
		/// <para>ステータスのビット0がアンダー、ビット1がオーバー</para>
		/// </summary>
		private void DataRecord(byte[] buf)
		{
			// Uses the same block layout as a header record, plus a 16-bit level in bytes 4+4i and
			// 5+4i.
			DateTime hData = RecordTime(buf);
			for (int i = 0; i < 5; i++)
			{
				byte kizaiID = buf[(i * 4) + 2];
				byte status = buf[(i * 4) + 3];
				// Example: bytes 0xBC and 0x02 give 700, which is stored as 70.0. Decimal division
				// keeps the tenth exact.
				decimal data = (buf[(i * 4) + 4] + (buf[(i * 4) + 5] * 256)) / 10.0m;
				byte under = (byte)(status & 0x01);
				byte over = (byte)((status >> 1) & 0x01);
				// Blocks whose ID is in neither range add nothing. The HeaderID is whatever the
				// last header record set for this block position, and a data record never changes
				// it.
				if ((kizaiID > 10) && (kizaiID <= 19))
				{
					_ds.TSOUON.AddTSOUONRow(_headerIds[i], data, over, under, hData);
				}
				else if ((kizaiID >= 20) && (kizaiID <= 29))
				{
					_ds.TSHINDOU.AddTSHINDOURow(_headerIds[i], data, over, under, hData);
				}
			}
		}

		/// <summary>
		/// 時刻順に並べた1時刻1データから、10分ごとに1行の演算値を求める
		/// <para>演算はPrintFormHourの1時間演算と同じ。HeaderIDはその10分の最初のデータのもの</para>
		/// </summary>
		/// <param name="table">TSOUONまたはTSHINDOU</param>
		/// <param name="dataColumn">レベルの列名</param>
		/// <param name="timeColumn">時刻の列名</param>
		/// <param name="opTable">格納先のTSOUON_OPまたはTSHINDOU_OP</param>
		private static void TenMinEnzan(DataTable table, string dataColumn, string timeColumn, DataTable opTable)
		{
			// The OP table is rebuilt from scratch on every call.
			opTable.Clear();
			DataView view = new DataView(table);
			// Sorting by time puts equal times side by side, which the duplicate check needs. It
			// also means each slot starts a new row only once.
			view.Sort = timeColumn + " ASC";
			List<decimal> levels = new List<decimal>();
			double powerSum = 0.0;
			DataRow opRow = null;
			DateTime lastTime = DateTime.MinValue;
			foreach (DataRowView drView in view)
			{
				DateTime time = (DateTime)drView[timeColumn];
				// 同じ時刻のデータは1つだけ使う
				if (time == lastTime)
				{
					continue;
				}
				lastTime = time;
				// Rounds down to the start of the 10-minute slot. Example: 10:15:30 gives 10:10.
				DateTime startTime = time.Date.AddMinutes((time.Hour * 60) + (time.Minute / 10 * 10));
				// A slot change sends the previous row to OpRowSet and starts a new row. The new
				// row takes its HeaderID from the slot's first reading in time order. On the first
				// pass opRow is null, so OpRowSet just returns.
				if ((opRow == null) || ((DateTime)opRow["StartTime"] != startTime))
				{
					OpRowSet(opRow, levels, powerSum);
					levels.Clear();
					powerSum = 0.0;
					opRow = opTable.NewRow();
					opRow["HeaderID"] = drView["HeaderID"];
					opRow["StartTime"] = startTime;
					// The row is added before it has values; OpRowSet fills it in when the slot
					// ends.
					opTable.Rows.Add(opRow);
				}
				// Example: 60.0 adds 1000000.0 to the sum, and 70.0 adds 10000000.0.
				decimal level = (decimal)drView[dataColumn];
				levels.Add(level);
				// パワーは1つずつ小数1桁に丸めてから合計する
				powerSum += Math.Round(Math.Pow(10.0, (double)level / 10.0), 1);
			}
			// Closes the last open slot. With no rows at all, opRow is still null and nothing is
			// written.
			OpRowSet(opRow, levels, powerSum);
		}

		/// <summary>
		/// 10分間のデータからLeq、Lmin、Lmax、L05-L95を行に書き込む
		/// <para>Lxxはレベルを大きい順に並べた floor(個数×xx%) 番目の値</para>
		/// </summary>
		private static void OpRowSet(DataRow opRow, List<decimal> levels, double powerSum)
		{
			if (opRow == null)
			{
				return;
			}
			// count is never 0 here, because each row is created just before its first level is
			// added. Example: for 60.0 and 70.0, (1000000 + 10000000) / 2 = 5500000, and 10·log10
			// of that is 67.40, so Leq is 67.4.
			int count = levels.Count;
			// Sorting in descending order makes index 0 the maximum and index count-1 the minimum.
			// The list is sorted in place; the caller clears it afterwards.
			levels.Sort((x, y) => y.CompareTo(x));
			// Leqはパワー平均の10log10を小数1桁に四捨五入
			opRow["OpLeq"] = (decimal)Math.Round(10.0 * Math.Log10(powerSum / count), 1, MidpointRounding.AwayFromZero);
			opRow["OpLMin"] = levels[count - 1];
			opRow["OpLMax"] = levels[0];
			// Example with the 21 levels 50.0-70.0: the indices are 1, 2, 10, 18 and 19, giving
			// 69, 68, 60, 52 and 51. With the two levels 70.0 and 60.0 the indices are 0, 0, 1, 1
			// and 1. Every factor is below 1, so the index never reaches count.
			opRow["OpL05"] = levels[(int)Math.Floor(count * 0.05)];
			opRow["OpL10"] = levels[(int)Math.Floor(count * 0.1)];
			opRow["OpL50"] = levels[(int)Math.Floor(count * 0.5)];
			opRow["OpL90"] = levels[(int)Math.Floor(count * 0.9)];
			opRow["OpL95"] = levels[(int)Math.Floor(count * 0.95)];
		}

		#endregion メソッド
	}
}
