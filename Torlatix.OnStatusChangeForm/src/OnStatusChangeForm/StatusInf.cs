/*
 * Carries the chosen status name and comment back to the host.
 */
namespace Torlatix.OnStatusChangeForm
{
    public class StatusInf
    {
        /// <summary>
        /// Empty strings stand for a dialog that was closed without accepting.
        /// </summary>
        public StatusInf()
        {
            Status = "";
            Reason = "";
        }

        public StatusInf(string status, string reason)
        {
            Status = status;
            Reason = reason;
        }

        public string Status
        {
            get;
            set;
        }

        public string Reason
        {
            get;
            set;
        }
    }
}
