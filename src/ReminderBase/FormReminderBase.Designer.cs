namespace ReminderBase
{
    partial class FormReminderBase
    {
        private string ReadReminderValue(System.Windows.Forms.DataGridViewRow e)
        {
            string str = "";
            ReminderState uploadState;
            string str_new = "";
            decimal unit;
            decimal reference;
            decimal current;
            if (e.Cells["CHANGE"].Value != null)
            {
                uploadState = ((ReminderState) e.Cells["CHANGE"].Value);
            }
            else
            {
                FormatRowByValueMode(e, ReminderState.Normal);
                return "";
            }
            str = e.Cells["CHANGE"].Value.ToString();
            unit = 1.0M;
            if (str.EndsWith("+"))
            {
                str = str.Substring(0, str.Length - 1);
                unit = 0.01M;
            }
            reference = str.ToDecimal() * unit;
            try
            {
                str = e.Cells["今开"].Value.ToString();
                unit = 1.0M;
                if (str.EndsWith("+"))
                {
                    str = str.Substring(0, str.Length - 1);
                    unit = 0.01M;
                }
                current = str.ToDecimal() * unit;
                if (reference > current)
                {
                    if (uploadState != ReminderState.Upload)
                    {
                        str_new = "趋势";
                        FormatRowByValueMode(e, ReminderState.Upload);
                    }
                    return str_new;
                }
                if (uploadState != ReminderState.Normal)
                    FormatRowByValueMode(e, ReminderState.Normal);
            }
            catch { };
            return "";
        }
    }
}
