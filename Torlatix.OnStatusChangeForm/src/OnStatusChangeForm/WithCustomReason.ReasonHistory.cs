/*
 * Persists each status's recently used reasons as one string value under the current user's
 * registry key. initCustomReasons clears an array and decodes the stored value into it.
 * saveCustomReasonsIfNeed moves the accepted comment to the front of the array and writes the
 * whole array back.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Torlatix.OnStatusChangeForm
{
    public partial class WithCustomReason: Form
    {
        /// <summary>
        /// A missing subkey opens as null, which leaves the array unchanged.
        /// </summary>
        private void readReasons(string valueName, string[] reasons)
        {
            using (RegistryKey keyRead = Registry.CurrentUser.OpenSubKey(_regKeyName))
                readReasons(keyRead, valueName, reasons);
        }

        private void readReasons(RegistryKey key, string valueName, string[] reasons)
        {
            if (key != null)
            {
                string currentReasons = key.GetValue(valueName, "").ToString();

                int i = 0;
                bool storeAsIs = false;
                // Decodes a comma-separated list in which a backslash makes the next character
                // literal: a\,b,c\\d yields slot 0 as a,b and slot 1 as c\d. Characters are
                // appended, so the slots must be cleared first.
                for (int j = 0; j < currentReasons.Length; j++)
                {
                    if (storeAsIs)
                    {
                        reasons[i] += currentReasons[j];
                        storeAsIs = false;
                    }
                    else
                        switch (currentReasons[j])
                        {
                            case '\\':
                                storeAsIs = true;
                                break;
                            case ',':
                                i++;
                                break;
                            default:
                                reasons[i] += currentReasons[j];
                                break;
                        }
                }
            }
        }

        /// <summary>
        /// CreateSubKey opens the subkey for writing and creates it when it is missing.
        /// </summary>
        private void saveReasons(string valueName, string[] reasons)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(_regKeyName))
                saveReasons(key, valueName, reasons);
        }

        private void saveReasons(RegistryKey key, string valueName, string[] reasons)
        {
            if (key != null)
            {
                string reasonsText = "";
                // Encodes the reverse of readReasons and writes every slot, empty ones included,
                // so a history holding only x is stored as x followed by nine commas.
                for (int i = 0; i < reasons.Length; i++)
                {
                    string reason = reasons[i];
                    for (int j = 0; j < reason.Length; j++)
                    {
                        switch (reason[j])
                        {
                            case '\\':
                                reasonsText += @"\\";
                                break;
                            case ',':
                                reasonsText += @"\,";
                                break;
                            default:
                                reasonsText += reason[j];
                                break;
                        }
                    }
                    if (i < reasons.Length - 1)
                        reasonsText += @",";
                }
                key.SetValue(valueName, reasonsText);
            }
        }

        private void initCustomReasons(string valueName, string[] reasonsArray)
        {
            for (int i = 0; i < MaxCustomReasonsCount; i++)
                reasonsArray[i] = "";

            readReasons(valueName, reasonsArray);
        }

        /// <summary>
        /// After the first loop, i is the history slot equal to the box text, or
        /// MaxCustomReasonsCount when the text is absent. inList tells whether any listed entry,
        /// preset or history, equals the text. A text already in history moves to slot 0. A new
        /// text that is not in the list goes to slot 0 and the last slot drops out. A text that
        /// matches only a preset is not stored.
        /// </summary>
        private void saveCustomReasonsIfNeed(string valueName, string[] reasonsArray)
        {
            bool inList = false;
            int i;
            for (i = 0; i < MaxCustomReasonsCount; i++)
                if (reasonsArray[i] == customReasons.Text)
                    break;
            for (int j = 0; j < reasons.Items.Count; j++)
                if (reasons.GetItemText(reasons.Items[j]) == customReasons.Text)
                {
                    inList = true;
                    break;
                }
            if ((!inList) || (i < MaxCustomReasonsCount))
            {
                // Example: a history of A, B, C with the text C gives i = 2, and the shift yields
                // C, A, B.
                for (int j = Math.Min(i, MaxCustomReasonsCount - 1); j > 0; j--)
                    reasonsArray[j] = reasonsArray[j - 1];
                reasonsArray[0] = customReasons.Text;
                saveReasons(valueName, reasonsArray);
            }
        }
    }
}
