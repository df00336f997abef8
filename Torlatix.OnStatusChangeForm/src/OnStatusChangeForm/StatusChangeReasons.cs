/*
 * Holds, for each status, the preset reasons shown in the dialog list and a flag. The flag allows
 * typing free comments and keeping a history for that status. Values are fixed at construction,
 * and the arrays are stored by reference.
 */
using System.Collections.Generic;

namespace Torlatix.OnStatusChangeForm
{
    public class StatusChangeReasons
    {
        public IEnumerable<string> ForValid
        {
            get;
            private set;
        }

        public bool EnableCustomValidReasons
        {
            get;
            private set;
        }

        public IEnumerable<string> ForException
        {
            get;
            private set;
        }

        public bool EnableCustomExceptionReasons
        {
            get;
            private set;
        }

        public IEnumerable<string> ForRejected
        {
            get;
            private set;
        }

        public bool EnableCustomRejectedReasons
        {
            get;
            private set;
        }

        /// <summary>
        /// A null preset array makes the dialog's foreach throw when that status is selected.
        /// </summary>
        public StatusChangeReasons(
            string[] valid, bool enableCustomValidReasons,
            string[] exception, bool enableCustomExceptionReasons,
            string[] rejected, bool enableCustomRejectedReasons)
        {
            ForValid = valid;
            EnableCustomValidReasons = enableCustomValidReasons;

            ForException = exception;
            EnableCustomExceptionReasons = enableCustomExceptionReasons;

            ForRejected = rejected;
            EnableCustomRejectedReasons = enableCustomRejectedReasons;
        }
    }
}
