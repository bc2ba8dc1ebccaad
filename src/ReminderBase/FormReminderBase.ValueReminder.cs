namespace ReminderBase
{
    partial class FormReminderBase
    {
        /// <summary>
        /// Returns the reminder text only on the call that finds the reference above the current
        /// value. The Upload state in the Tag keeps later calls quiet until the value falls back.
        /// </summary>
        private string ReadReminderValue(System.Windows.Forms.DataGridViewRow e)
        {
            string str = "";
            ReminderState uploadState;
            string str_new = "";
            decimal unit;
            decimal reference;
            decimal current;
            // The state is kept in the quote value cell's Tag by FormatRowByValueMode.
            if (e.Cells[ResourceDecryption.ResourceVault.ReadEncryptedString(890)].Tag != null)
            {
                uploadState = ((ReminderState) e.Cells[ResourceDecryption.ResourceVault.ReadEncryptedString(890)].Tag);
            }
            else
            {
                // A row without state is only seeded as Normal, so its first check never reminds.
                FormatRowByValueMode(e, ReminderState.Normal);
                return "";
            }
            str = e.Cells[ResourceDecryption.ResourceVault.ReadEncryptedString(890)].Value.ToString();
            unit = 1.0M;
            // A trailing suffix scales the value by 0.01, so "1.25" plus the suffix reads as
            // 0.0125.
            if (str.EndsWith(ResourceDecryption.ResourceVault.ReadEncryptedString(2652)))
            {
                str = str.Substring(0, str.Length - ResourceDecryption.ResourceVault.ReadEncryptedString(2652).Length);
                unit = 0.01M;
            }
            reference = str.ToDecimal() * unit;
            try
            {
                str = e.Cells[ResourceDecryption.ResourceVault.ReadEncryptedString(118)].Value.ToString();
                unit = 1.0M;
                if (str.EndsWith(ResourceDecryption.ResourceVault.ReadEncryptedString(2652)))
                {
                    str = str.Substring(0, str.Length - ResourceDecryption.ResourceVault.ReadEncryptedString(2652).Length);
                    unit = 0.01M;
                }
                current = str.ToDecimal() * unit;
                if (reference > current)
                {
                    // When the state is already Upload, str_new stays empty, so one crossing
                    // reminds only once.
                    if (uploadState != ReminderState.Upload)
                    {
                        str_new = "趋势";
                        FormatRowByValueMode(e, ReminderState.Upload);
                    }
                    return str_new;
                }
                // Equal values count as normal too.
                if (uploadState != ReminderState.Normal)
                    FormatRowByValueMode(e, ReminderState.Normal);
            }
            catch { };
            return "";
        }
    }
}
