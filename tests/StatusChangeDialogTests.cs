/*
 * Drives the status-change dialog opened by Program.Show and checks the StatusInf it returns with
 * the chosen status and comment. The tests also cover the per-status reason lists, the read-only
 * comment box, the localized labels, placement next to a screen rectangle and the custom-reason
 * history kept in the current user's registry. A visible host form supplies the owner handle. The
 * history key is deleted before and after each test so that no history leaks between tests.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Torlatix.OnStatusChangeForm;
using Xunit;

namespace Tests
{
    public class StatusChangeDialogTests : IDisposable
    {
        static readonly string HistoryKey = Torlatix.Shared.Settings.GetFlexiCaptureRegKeyName() + @"\Components\CustomReasons";
        /// <summary>
        /// Passed as both the label keys and their texts, so the dialog shows these words
        /// unchanged.
        /// </summary>
        static readonly string[] Labels = { "OK", "Cancel", "Comment", "Valid", "Exception", "Rejected" };

        // Valid allows no custom reasons, Exception and Rejected do.
        readonly StatusChangeReasons reasons = new StatusChangeReasons(
            new[] { "Checked" }, false, new[] { "Tax mismatch" }, true, new[] { "Duplicate" }, true);
        /// <summary>
        /// Shown in the constructor so it is a live window whose Handle can serve as the dialog's
        /// owner.
        /// </summary>
        readonly Form host = new Form { StartPosition = FormStartPosition.Manual, Bounds = new Rectangle(0, 0, 300, 200) };

        public StatusChangeDialogTests()
        {
            // The false argument means a missing key is not an error.
            Registry.CurrentUser.DeleteSubKeyTree(HistoryKey, false);
            host.Show();
        }

        public void Dispose()
        {
            host.Dispose();
            Registry.CurrentUser.DeleteSubKeyTree(HistoryKey, false);
        }

        /// <summary>
        /// The field rectangle goes in as left, top, right and bottom, and the owner handle as a
        /// 32-bit int.
        /// </summary>
        StatusInf show(string status, string reason, Rectangle field, params Action<Form>[] steps)
        {
            using (new FormDriver(steps))
                return Program.Show(status, reason, reasons, Labels, Labels, host.Handle.ToInt32(), field.Left, field.Top, field.Right, field.Bottom);
        }

        StatusInf show(string status, params Action<Form>[] steps)
        {
            // Default field of 200 by 24 at (100, 100), well away from the screen edges.
            return show(status, "", new Rectangle(100, 100, 200, 24), steps);
        }

        static string[] listed(Form f)
        {
            return FormDriver.Get<ListBox>(f, "reasons").Items.Cast<string>().ToArray();
        }

        static void comment(Form f, string text) { FormDriver.Get<TextBox>(f, "customReasons").Text = text; }
        static void ok(Form f) { FormDriver.Get<Button>(f, "okButton").PerformClick(); }
        static void check(Form f, string status) { FormDriver.Get<RadioButton>(f, status).Checked = true; }

        [Fact]
        public void ReturnsStatusAndCommentAndRemembersCustomReason()
        {
            // A lower-case status still selects Exception. The comment is not one of its presets,
            // so it is added to that status's history.
            var result = show("exception", f => comment(f, "Supplier unknown"), ok);
            Assert.Equal("Exception", result.Status);
            Assert.Equal("Supplier unknown", result.Reason);

            string[] next = null;
            show("Exception", f => next = listed(f), f => f.Close());
            // The list shows the status's presets first, followed by its remembered custom
            // reasons.
            Assert.Equal(new[] { "Tax mismatch", "Supplier unknown" }, next);
        }

        [Fact]
        public void ReasonsListAndReadOnlyCommentFollowTheChosenStatus()
        {
            string[] valid = null, rejected = null;
            bool validReadOnly = false, rejectedReadOnly = true;
            string text = null;
            // Valid allows no custom reasons, so its comment box is read-only. Choosing Rejected
            // swaps the list and makes the box editable with empty text.
            show("Valid", f =>
            {
                valid = listed(f);
                validReadOnly = FormDriver.Get<TextBox>(f, "customReasons").ReadOnly;
                check(f, "rejected");
                rejected = listed(f);
                rejectedReadOnly = FormDriver.Get<TextBox>(f, "customReasons").ReadOnly;
                text = FormDriver.Get<TextBox>(f, "customReasons").Text;
            }, f => f.Close());
            Assert.Equal(new[] { "Checked" }, valid);
            Assert.True(validReadOnly);
            Assert.Equal(new[] { "Duplicate" }, rejected);
            Assert.False(rejectedReadOnly);
            Assert.Equal("", text);
        }

        [Fact]
        public void LabelsAreLocalized()
        {
            string[] texts = null;
            // The first array differs in case from Labels. The control texts read back all come
            // from the second array.
            using (new FormDriver(f => texts = new[] { "okButton", "cancelButton", "reasonLabel", "valid", "exception", "rejected" }
                       .Select(n => FormDriver.Get<Control>(f, n).Text).ToArray(), f => f.Close()))
                Program.Show("Valid", "", reasons, new[] { "ok", "CANCEL", "Comment", "Valid", "Exception", "Rejected" },
                    new[] { "Ja", "Nein", "Kommentar:", "Gültig", "Ausnahme", "Abgelehnt" }, host.Handle.ToInt32(), 0, 0, 10, 10);
            Assert.Equal(new[] { "Ja", "Nein", "Kommentar:", "Gültig", "Ausnahme", "Abgelehnt" }, texts);
        }

        [Fact]
        public void DialogIsPlacedBesideTheField()
        {
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            Point below = Point.Empty, above = Point.Empty, centred = Point.Empty;
            Size size = Size.Empty;
            show("Valid", "", new Rectangle(100, 100, 200, 24), f => below = f.Location, f => f.Close());
            show("Valid", "", new Rectangle(100, area.Bottom - 30, 200, 24), f => { above = f.Location; size = f.Size; }, f => f.Close());
            show("Valid", "", new Rectangle(0, 0, area.Width, area.Height), f => centred = f.Location, f => f.Close());
            // A field at (100, 100) with height 24 has its bottom at 124, and the dialog opens one
            // pixel left of the field and two below it, at (99, 126).
            Assert.Equal(new Point(99, 126), below);
            // A field whose top is 30 above the working area's bottom leaves no room below, so the
            // dialog sits above it: the field top minus two pixels minus the dialog height.
            Assert.Equal(new Point(99, area.Bottom - 32 - size.Height), above);
            // A field covering the whole working area leaves no room on either side, so the dialog
            // is centred in that area.
            Assert.Equal(new Point(area.Left + (area.Width - size.Width) / 2, area.Top + (area.Height - size.Height) / 2), centred);
        }

        [Fact]
        public void BlankCommentIsRefusedAndCancelReturnsEmpty()
        {
            FormDriver driver = null;
            StatusInf result;
            // A comment of only spaces is refused on OK with one message box, and the later Cancel
            // makes the dialog return an empty status and reason.
            using (driver = new FormDriver(f => comment(f, "   "), ok, f => FormDriver.Get<Button>(f, "cancelButton").PerformClick()))
                result = Program.Show("Rejected", "", reasons, Labels, Labels, host.Handle.ToInt32(), 100, 100, 300, 124);
            Assert.Equal(new[] { "Error" }, driver.MessageBoxes);
            Assert.Equal("", result.Status);
            Assert.Equal("", result.Reason);
        }

        [Fact]
        public void HistoryKeepsMostRecentFirstAndEscapesSeparators()
        {
            // The last comment repeats the first, which moves it to the front instead of storing a
            // second copy.
            foreach (var reason in new[] { @"a,b", @"c\d", "e", @"a,b" })
                show("Rejected", f => comment(f, reason), ok);
            using (var key = Registry.CurrentUser.OpenSubKey(HistoryKey))
                Assert.Equal(@"a\,b,e,c\\d,,,,,,,", key.GetValue("Rejected"));

            string[] next = null;
            show("Rejected", f => next = listed(f), f => f.Close());
            // Read back, the escapes are undone, and the presets still come before the history.
            Assert.Equal(new[] { "Duplicate", "a,b", "e", @"c\d" }, next);

            // A preset is not stored, and a status without custom reasons keeps no history.
            show("Rejected", f => comment(f, "Duplicate"), ok);
            show("Valid", f => comment(f, "Checked"), ok);
            using (var key = Registry.CurrentUser.OpenSubKey(HistoryKey))
            {
                // The preset was not added to the history. Valid, which allows no custom reasons,
                // left no value at all.
                Assert.Equal(@"a\,b,e,c\\d,,,,,,,", key.GetValue("Rejected"));
                Assert.Null(key.GetValue("Valid"));
            }
        }
    }
}
