using System;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// Message boxes with the icon that matches their kind.
    /// </summary>
    public static class ShowMessage
    {
        public static void Error(string message, string caption)
        {
            MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void InformationOK(string message, string caption)
        {
            MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void WarningOK(string message, string caption)
        {
            MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static DialogResult WarningOKCancel(string message, string caption)
        {
            return MessageBox.Show(message, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
        }
    }

    /// <summary>
    /// A tester state as TosControl and Test name it. Any string (or null) converts to it, and
    /// ToString gives that text back. The int cast gives the row/column of
    /// Test.InitfunctionTable and throws for a text that is not in the table.
    /// </summary>
    public struct StatusValue
    {
        private static readonly string[] Names =
            { "READY", "IDLE", "RISE", "TEST", "FALL", "PASS", "STOP", "L_FAIL", "U_FAIL", "PROTECTION" };

        private readonly string text;

        private StatusValue(string text)
        {
            this.text = text;
        }

        public static implicit operator StatusValue(string text)
        {
            return new StatusValue(text);
        }

        public static explicit operator int(StatusValue status)
        {
            int index = Array.IndexOf(Names, status.text);
            if (index < 0)
            {
                throw new InvalidCastException("Unknown status: " + status.text);
            }
            return index;
        }

        public override string ToString()
        {
            return text;
        }
    }

    /// <summary>
    /// The tester state seen at the last timer tick (Current) and at this one (Next).
    /// </summary>
    public static class Status
    {
        public static StatusValue Current = "READY";
        public static StatusValue Next = "READY";

        /// <summary>
        /// True while the tester outputs: RISE, TEST or FALL.
        /// </summary>
        public static bool IsTestRunning()
        {
            string current = Current.ToString();
            return current == "RISE" || current == "TEST" || current == "FALL";
        }
    }
}
