/*
 * Declares the hourly daily report type as a ReportClass subclass, whose constructor passes the
 * base a fixed list of text object names.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace IXVERIO.Report
{
    /// <summary>
    /// 日報(1時間演算)の帳票
    /// </summary>
    public class RepDayly : ReportClass
    {
        /// <summary>
        /// The first four names are the ones RepHeaderText in PrintForm writes for RepDaylyNormal.
        /// The rest are txtTokki, txtSoGraphType and txtShGraphType, nine txtSoGp/txtShGp pairs,
        /// and eight txtSo/txtSh pairs.
        /// </summary>
        public RepDayly()
            : base(
                "txtPrintDay",
                "txtGenbaName",
                "txtSoKisei",
                "txtShKisei",
                "txtTokki",
                "txtSoGraphType",
                "txtShGraphType",
                "txtSoGp1",
                "txtSoGp2",
                "txtSoGp3",
                "txtSoGp4",
                "txtSoGp5",
                "txtSoGp6",
                "txtSoGp7",
                "txtSoGp8",
                "txtSoGp9",
                "txtShGp1",
                "txtShGp2",
                "txtShGp3",
                "txtShGp4",
                "txtShGp5",
                "txtShGp6",
                "txtShGp7",
                "txtShGp8",
                "txtShGp9",
                "txtSo1",
                "txtSo2",
                "txtSo3",
                "txtSo4",
                "txtSo5",
                "txtSo6",
                "txtSo7",
                "txtSo8",
                "txtSh1",
                "txtSh2",
                "txtSh3",
                "txtSh4",
                "txtSh5",
                "txtSh6",
                "txtSh7",
                "txtSh8")
        {
        }
    }
}
