/*
 * Declares the report type that PrintForm fills and previews.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace IXVERIO.Report
{
    /// <summary>
    /// 日報(通常印刷)の帳票
    /// </summary>
    public class RepDaylyNormal : ReportClass
    {
        /// <summary>
        /// These four names are exactly the ones RepHeaderText looks up.
        /// </summary>
        public RepDaylyNormal()
            : base(
                "txtPrintDay",
                "txtGenbaName",
                "txtSoKisei",
                "txtShKisei")
        {
        }
    }
}
