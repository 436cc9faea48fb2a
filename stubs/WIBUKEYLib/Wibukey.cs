// Stand-in for WIBUKEYLib, the COM interop library of the WibuKey USB licence dongle, which
// cannot be had here (no COM, no device). It holds only the members AssistClass calls. No dongle
// is ever present: CheckBox always leaves a nonzero LastErrorCode, so the licence check refuses.
// There is no key, switch or setting that makes it pass.
namespace WIBUKEYLib
{
    public interface IWibukey
    {
        int FirmCode { get; set; }
        int UserCode { get; set; }
        int AlgorithmVersion { get; set; }
        int UsedSubsystems { get; set; }
        int LastErrorCode { get; }
        void CheckBox();
        void UnAccess();
    }

    public class WibukeyClass : IWibukey
    {
        /// <summary>
        /// Error code for "no WibuKey box found".
        /// </summary>
        private const int NoBoxFound = 1;

        public int FirmCode { get; set; }
        public int UserCode { get; set; }
        public int AlgorithmVersion { get; set; }
        public int UsedSubsystems { get; set; }
        public int LastErrorCode { get; private set; }

        public void CheckBox()
        {
            LastErrorCode = NoBoxFound;
        }

        public void UnAccess()
        {
        }
    }
}
