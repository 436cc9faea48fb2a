/*
 * Declares the instantaneous vibration report type as a ReportClass subclass.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace IXVERIO.Report
{
    /// <summary>
    /// 振動データ[瞬時値]の帳票
    /// </summary>
    public class RepMomentSh : ReportClass
    {
        /// <summary>
        /// None of these fifteen names appear in the daily reports. They include nine numbered
        /// txtLev entries, plus txtStTime and txtEdTime.
        /// </summary>
        public RepMomentSh()
            : base(
                "txtDays",
                "txtHedTime",
                "txtStatusA",
                "txtStatusB",
                "txtLev1",
                "txtLev2",
                "txtLev3",
                "txtLev4",
                "txtLev5",
                "txtLev6",
                "txtLev7",
                "txtLev8",
                "txtLev9",
                "txtStTime",
                "txtEdTime")
        {
        }
    }
}
