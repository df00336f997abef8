/*
 * Builds a modal status-change dialog. The constructor loads each status's remembered reasons from
 * the registry, checks the radio button that matches the incoming status, and fills the comment
 * box. Checking a radio rebuilds the reasons list from that status's presets plus, when allowed,
 * its remembered entries. Clicking an entry or pressing space on it copies the entry into the
 * comment box. OK, Enter or a double-click runs closing, which requires a non-blank comment,
 * updates the chosen status's history and fills Result. When first shown, the form moves itself
 * next to the field rectangle the host passed in.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Microsoft.Win32;

namespace Torlatix.OnStatusChangeForm
{
    public partial class WithCustomReason : Form
    {
        /// <summary>
        /// History slots kept per status; the registry value always holds exactly this many
        /// comma-separated entries.
        /// </summary>
        private const int MaxCustomReasonsCount = 10;
        private const string RegKeyNameSuffix = @"\Components\CustomReasons";
        private const string ValidValueName = "Valid";
        private const string ExceptionValueName = "Exception";
        private const string RejectedValueName = "Rejected";

        /// <summary>
        /// Full HKCU subkey path; it must be set before the initCustomReasons calls, which read
        /// from it.
        /// </summary>
        private readonly string _regKeyName;

        private Rectangle  _fieldRect;
        private string		_status;
        private StatusChangeReasons _statusChangeReasons; 

        public WithCustomReason(string status, string currentReason, StatusChangeReasons changeReasons, Rectangle fieldRect)
        {
            if (status == null)
                throw new ArgumentNullException("status");
            if (changeReasons == null)
                throw new ArgumentNullException("changeReasons");

            InitializeComponent();
            _statusChangeReasons = changeReasons;
            _fieldRect = fieldRect;
            // Growing by 1 horizontally and 2 vertically keeps the dialog clear of the field
            // border, e.g. (100, 200, 50, 20) becomes (99, 198, 52, 24).
            _fieldRect.Inflate(1, 2);    // deflate может вернуть пустой прямоугольник, поэтому работаем с inflate
            _status = status;
            _regKeyName = Shared.Settings.GetFlexiCaptureRegKeyName() + RegKeyNameSuffix;
            // History arrays are filled before any radio is checked, because checking one fires
            // its CheckedChanged handler, which lists these arrays.
            initCustomReasons(ValidValueName, customValidReasons);
            initCustomReasons(ExceptionValueName, customExceptionReasons);
            initCustomReasons(RejectedValueName, customRejectedReasons);
            // The status is matched case-insensitively; an unknown status checks no radio, so the
            // list stays empty and the comment box stays editable.
            if (status.ToUpperInvariant() == "VALID")
                valid.Checked = true; 
            else if (status.ToUpperInvariant() == "REJECTED")
                rejected.Checked = true; 
            else if (status.ToUpperInvariant() == "EXCEPTION")
                exception.Checked = true; 
            // Set last because every CheckedChanged handler clears the comment box.
            customReasons.Text = currentReason;

        }

        /// <summary>
        /// Pairs original[i] with localized[i] and replaces the text of the control whose English
        /// key matches case-insensitively; keys that match nothing are skipped. localized must have
        /// at least as many entries as original, or indexing throws.
        /// </summary>
        public void LocalizeLabels(string[] original, string[] localized)
        {
            for (int i = 0; i < original.Count(); i++)
            {
                string o = original[i];
                string l = localized[i];
                if (o.ToUpperInvariant() == "OK")
                    okButton.Text = l;
                if (o.ToUpperInvariant() == "CANCEL")
                    cancelButton.Text = l;
                if (o.ToUpperInvariant() == "COMMENT")
                    reasonLabel.Text = l;
                if (o.ToUpperInvariant() == "VALID")
                    valid.Text = l;
                if (o.ToUpperInvariant() == "EXCEPTION")
                    exception.Text = l;
                if (o.ToUpperInvariant() == "REJECTED")
                    rejected.Text = l;
            }
        }

        /// <summary>
        /// Holds empty Status and Reason unless closing accepted the dialog, so the caller gets
        /// those empty strings after Cancel or Escape.
        /// </summary>
        public StatusInf Result
        {
            get
            {
                return _result;
            }
        }

        StatusInf _result = new StatusInf();
        /// <summary>
        /// Field initializers run before the constructor body, so these arrays exist by the time
        /// initCustomReasons fills them.
        /// </summary>
        string[] customValidReasons = new string[MaxCustomReasonsCount];
        string[] customExceptionReasons = new string[MaxCustomReasonsCount];
        string[] customRejectedReasons = new string[MaxCustomReasonsCount];

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shared by OK, the Enter key and a double-click on a reason. A blank or whitespace-only
        /// comment shows an error and keeps the form open. Otherwise the trimmed comment and the
        /// status name of the checked radio go into Result; if no radio is checked, Status stays
        /// empty.
        /// </summary>
        private void closing(object sender, EventArgs e)
        {
            string reason = customReasons.Text.Trim();
            if (String.IsNullOrEmpty(reason))
            {
                MessageBox.Show("Please, specify the reason of status change", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string resultStatus = "";
            if (valid.Checked)
            {
                resultStatus = ValidValueName;
                // History is updated only when custom reasons are enabled for the chosen status;
                // saveCustomReasonsIfNeed compares the untrimmed box text, not reason.
                if (_statusChangeReasons.EnableCustomValidReasons)
                    saveCustomReasonsIfNeed(ValidValueName, customValidReasons);
            }
            else if (rejected.Checked)
            {
                resultStatus = RejectedValueName;
                if (_statusChangeReasons.EnableCustomRejectedReasons)
                    saveCustomReasonsIfNeed(RejectedValueName, customRejectedReasons);
            }
            else if (exception.Checked)
            {
                resultStatus = ExceptionValueName;
                if (_statusChangeReasons.EnableCustomExceptionReasons)
                    saveCustomReasonsIfNeed(ExceptionValueName, customExceptionReasons);
            }
            _result.Status = resultStatus;
            _result.Reason = reason;
            Close();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            closing(sender, e);
        }

        private int _prevSelectedIndex = -1;

        private void reasons_Click(object sender, EventArgs e)
        {
            _prevSelectedIndex = reasons.SelectedIndex;
        }

        /// <summary>
        /// MouseDown has already copied the clicked entry into the comment box, so a double-click
        /// accepts that entry at once.
        /// </summary>
        private void reasons_DoubleClick(object sender, EventArgs e)
        {
            closing(sender, e);
        }

        /// <summary>
        /// Rebuilds the list from scratch, with presets first and then the non-empty history slots,
        /// most recent first. It also clears the comment box, so switching status discards typed
        /// text. When custom reasons are off, it makes the box read-only, which leaves list picks
        /// as the only input.
        /// </summary>
        private void valid_CheckedChanged(object sender, EventArgs e)
        {
            reasons.Items.Clear();
            foreach (string reason in _statusChangeReasons.ForValid)
                reasons.Items.Add(reason);
            if (_statusChangeReasons.EnableCustomValidReasons)
            {
                foreach (string reason in customValidReasons)
                    if (!String.IsNullOrEmpty(reason))
                        reasons.Items.Add(reason);
            }
            customReasons.Text = "";
            customReasons.ReadOnly = !_statusChangeReasons.EnableCustomValidReasons;
        }

        /// <summary>
        /// Same steps as valid_CheckedChanged, using the exception presets, history and flag.
        /// </summary>
        private void exception_CheckedChanged(object sender, EventArgs e)
        {
            reasons.Items.Clear();
            foreach (string reason in _statusChangeReasons.ForException)
                reasons.Items.Add(reason);
            if (_statusChangeReasons.EnableCustomExceptionReasons)
            {
                foreach (string reason in customExceptionReasons)
                    if (!String.IsNullOrEmpty(reason))
                        reasons.Items.Add(reason);
            }
            customReasons.Text = "";
            customReasons.ReadOnly = !_statusChangeReasons.EnableCustomExceptionReasons;
        }

        /// <summary>
        /// Same steps as valid_CheckedChanged, using the rejected presets, history and flag.
        /// </summary>
        private void rejected_CheckedChanged(object sender, EventArgs e)
        {
            reasons.Items.Clear();
            foreach (string reason in _statusChangeReasons.ForRejected)
                reasons.Items.Add(reason);
            if (_statusChangeReasons.EnableCustomRejectedReasons)
            {
                foreach (string reason in customRejectedReasons)
                    if (!String.IsNullOrEmpty(reason))
                        reasons.Items.Add(reason);
            }
            customReasons.Text = "";
            customReasons.ReadOnly = !_statusChangeReasons.EnableCustomRejectedReasons;
        }

        /// <summary>
        /// Tries four placements in order: below the field, above it, to its right and to its left.
        /// Each is taken only if the form's full height or width fits in the gap between the field
        /// and the working-area edge; otherwise the form is centred on the working area. The other
        /// coordinate is clamped so the form does not run past the right or bottom edge.
        /// </summary>
        private void WithCustomReason_Shown(object sender, EventArgs e)
        {
            Rectangle workingArea = Screen.GetWorkingArea(_fieldRect);
            Rectangle formRect = this.Bounds;
            Point newFormPos = new Point(0, 0);

            if (formRect.Height <= workingArea.Bottom - _fieldRect.Bottom)
            {
                newFormPos.Y = _fieldRect.Bottom;
                // Example: a working-area right edge of 1920, a form width of 490 and a field left
                // of 1700 give X = min(1700, 1430) = 1430.
                newFormPos.X = Math.Min(_fieldRect.Left, workingArea.Right - formRect.Width);
            }
            else if (formRect.Height <= _fieldRect.Top - workingArea.Top)
            {
                newFormPos.Y = _fieldRect.Top - formRect.Height;
                newFormPos.X = Math.Min(_fieldRect.Left, workingArea.Right - formRect.Width);
            }
            else if (formRect.Width <= workingArea.Right - _fieldRect.Right)
            {
                newFormPos.X = _fieldRect.Right;
                newFormPos.Y = Math.Min(_fieldRect.Top, workingArea.Bottom - formRect.Height);
            }
            else if (formRect.Width <= _fieldRect.Left - workingArea.Left)
            {
                newFormPos.X = _fieldRect.Left - formRect.Width;
                newFormPos.Y = Math.Min(_fieldRect.Top, workingArea.Bottom - formRect.Height);
            }
            else
            {
                // Centring example: a working area of (0, 0, 1920, 1040) and a 490 by 330 form
                // give a position of (715, 355).
                newFormPos.X = workingArea.Left + (workingArea.Width - formRect.Width) / 2;
                newFormPos.Y = workingArea.Top + (workingArea.Height - formRect.Height) / 2;
            }
            SetBounds(newFormPos.X, newFormPos.Y, formRect.Width, formRect.Height);
        }

        /// <summary>
        /// Copies the list's current text into the comment box; setting Text works even when the
        /// box is read-only.
        /// </summary>
        private void reasons_MouseDown(object sender, MouseEventArgs e)
        {
            customReasons.Text = reasons.Text;
        }

        private void reasons_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Space copies the highlighted entry, the keyboard counterpart of clicking it.
            if (e.KeyChar == ' ')
            {
                customReasons.Text = reasons.Text;
            }
        }
    }
}
