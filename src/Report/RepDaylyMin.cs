/*
 * Declares the ten-minute daily report type, which passes its text object names to the ReportClass
 * base.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace IXVERIO.Report
{
    /// <summary>
    /// 日報(10分演算)の帳票
    /// </summary>
    public class RepDaylyMin : ReportClass
    {
        /// <summary>
        /// The first five names and the nine Gp pairs match RepDayly. txtSoLv and txtShLv replace
        /// RepDayly's graph-type names, and there are no numbered txtSo/txtSh entries.
        /// </summary>
        public RepDaylyMin()
            : base(
                "txtPrintDay",
                "txtGenbaName",
                "txtSoKisei",
                "txtShKisei",
                "txtTokki",
                "txtSoLv",
                "txtShLv",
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
                "txtShGp9")
        {
        }
    }
}
