namespace IXVERIO.Properties
{
    using System.Configuration;
    using System.Drawing;

    /// <summary>
    /// ユーザー設定 (起動時にProgramが読み込み、終了時に保存する)
    /// </summary>
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        private static Settings _defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return _defaultInstance; }
        }

        /// <summary>
        /// 保存フォルダ ("none"は未設定)
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("none")]
        public string SaveFolder
        {
            get { return (string)this["SaveFolder"]; }
            set { this["SaveFolder"] = value; }
        }

        /// <summary>
        /// ウィンドウの左上座標 ((-1,-1)は未設定で画面中央)
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("-1, -1")]
        public Point DefPoint
        {
            get { return (Point)this["DefPoint"]; }
            set { this["DefPoint"] = value; }
        }

        /// <summary>
        /// ウィンドウサイズ
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("890, 608")]
        public Size DefSize
        {
            get { return (Size)this["DefSize"]; }
            set { this["DefSize"] = value; }
        }

        /// <summary>
        /// ウィンドウ状態 ("Maximized"または"Normal")
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("Normal")]
        public string DefWinState
        {
            get { return (string)this["DefWinState"]; }
            set { this["DefWinState"] = value; }
        }

        /// <summary>
        /// 起動時選択場所 ("現場名 / 設定点"、"none"は未選択)
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("none")]
        public string DefLocation
        {
            get { return (string)this["DefLocation"]; }
            set { this["DefLocation"] = value; }
        }

        /// <summary>
        /// 前回の日付のログファイルパス
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("none")]
        public string OldLogPath
        {
            get { return (string)this["OldLogPath"]; }
            set { this["OldLogPath"] = value; }
        }

        /// <summary>
        /// 圧縮記録時間
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("10")]
        public byte EnzanTime
        {
            get { return (byte)this["EnzanTime"]; }
            set { this["EnzanTime"] = value; }
        }

        /// <summary>
        /// 測定間隔
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("1")]
        public byte SokuteiKankaku
        {
            get { return (byte)this["SokuteiKankaku"]; }
            set { this["SokuteiKankaku"] = value; }
        }

        /// <summary>
        /// 騒音規制値 (dB)
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("85")]
        public byte SoKisei
        {
            get { return (byte)this["SoKisei"]; }
            set { this["SoKisei"] = value; }
        }

        /// <summary>
        /// 振動規制値 (dB)
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("75")]
        public byte ShKisei
        {
            get { return (byte)this["ShKisei"]; }
            set { this["ShKisei"] = value; }
        }

        /// <summary>
        /// 前回の日付のログファイルを引き継ぐかどうか
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool LogCopyFlag
        {
            get { return (bool)this["LogCopyFlag"]; }
            set { this["LogCopyFlag"] = value; }
        }

        /// <summary>
        /// 取り込み成功後に元ファイルを削除するかどうか
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool InportDelFlag
        {
            get { return (bool)this["InportDelFlag"]; }
            set { this["InportDelFlag"] = value; }
        }
    }
}
