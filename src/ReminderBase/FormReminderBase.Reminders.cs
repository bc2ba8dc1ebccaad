/*
 * Turns price rows in the grid into reminder messages and sends them by popup, sound and email.
 * SendPriceReminder builds a message from a row's cells, and SendReminder dispatches any message.
 * SendReminder counts every send in SentCount and, once that passes ReminderCount4Unreg, can swap
 * the text for DefaultRecipient. SendEmailReminder walks the parallel carrier lists
 * (CarrierChecks, cbCarriers, tbCells, tbPasswds, StatusLabels), which share one index per
 * carrier. It runs SendMailMessage on a background thread per carrier and reads back the shared
 * MailSent flag when the thread has finished.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Net.Mail;
using System.Linq;
using System.IO;
using System.Text;
using ResourceDecryption;


namespace ReminderBase
{
    public partial class FormReminderBase : Form
    {
        void ProcessRows(DataGridViewRow e)
        {
            String row_reminders;
            // Rows that fail the price check produce no reminder, and SentCount does not change
            // for them.
            if (!HasPositivePrice(e))
            {
                return;
            }
            row_reminders = BuildReminderText(e);
            // An empty reminder text means no condition fired, so nothing is sent.
            if (row_reminders.Length > 0)
            {
                SendReminder(row_reminders);
            }
        }

        /// <summary>
        /// Virtual, so a derived form can change how a row's reminder text is obtained before it is
        /// decorated and sent.
        /// </summary>
        protected virtual void CheckPriceReminder(DataGridViewRow row)
        {
            String msg;
            msg = GetReminderText(row);
            if (msg.Length > 0)
            {
                SendPriceReminder(row, msg);
            }
        }

        /// <summary>
        /// 发送价格提醒消息。
        /// </summary>
        /// <param name="row"></param>
        /// <param name="msg"></param>
        protected void SendPriceReminder(DataGridViewRow row, string msg)
        {
            // The incoming msg sits in the middle of the row's cell values. Each of these cells
            // must hold a value, because Value.ToString() is called on it without a null check.
            msg = row.Cells[ResourceVault.ReadEncryptedString(338)].Value.ToString()
                + row.Cells[ResourceVault.ReadEncryptedString(38)].Value.ToString()
                + ResourceVault.ReadEncryptedString(752)
                + row.Cells[ResourceVault.ReadEncryptedString(350)].Value.ToString()
                + msg
                + ResourceVault.ReadEncryptedString(1534)
                + row.Cells[ResourceVault.ReadEncryptedString(1102)].Value.ToString();
            // Only this trailing cell is optional; when it is null it is left out, separator
            // included.
            if (row.Cells[ResourceVault.ReadEncryptedString(150)].Value != null)
            {
                msg = msg + ResourceVault.ReadEncryptedString(1534)
                    + row.Cells[ResourceVault.ReadEncryptedString(150)].Value.ToString();
            }
            SendReminder(msg);
        }

        protected void SendReminder(string msg)
        {
            // The count is raised before the limit check, so the call that makes SentCount equal
            // ReminderCount4Unreg still sends the real text.
            SentCount++;
            if (!anyLabelEmpty() && SentCount > ReminderCount4Unreg)
            {
                msg = DefaultRecipient;
                // This fires only on the first send past the limit. With a limit of 5, the sixth
                // call runs OnLinkClicked and the seventh and later calls do not.
                if (SentCount == ReminderCount4Unreg + 1)
                {
                    OnLinkClicked(null, null);
                }
            }
            if (PopupCheck.Checked)
            {
                messageForm.AddMsg(ResourceVault.ReadEncryptedString(7828), msg);
                messageForm.Show();
                // Pumping messages here lets the popup paint before the email sends, which can
                // take a while.
                Application.DoEvents();
            }
            if (SoundCheck.Checked)
            {
                PlayReminderSound(null, null);
            }
            SendEmailReminder(msg);
        }
        
        /// <summary>
        /// The lookup results are needed before the reminder checks can run, so each row is
        /// fetched, filled in with ApplyRowValues and only then checked. Failed codes are collected
        /// into one alert instead of one box per row.
        /// </summary>
        void BuildReminderSummary()
        {
            string msg = "";
            foreach (DataGridViewRow row in DataGrid.Rows)
            {
                // Rows with an empty code cell are skipped entirely and are not reported as
                // failures.
                if (!CellHasValue(row.Cells[ResourceVault.ReadEncryptedString(338)])) continue;
                Market.ThreadReadFromWeb(row);
                string code = Market.GetCombineCode(row);
                var res = Market.GetResult(code);
                if (res != null)
                {
                    ApplyRowValues(row, res);
                    Application.DoEvents();
                    ProcessReminderRow(row);
                }
                else
                {
                    // The row number is shown 1-based, so the grid row with Index 0 is reported as
                    // row 1.
                    msg += ResourceVault.ReadEncryptedString(8124) + (row.Index + 1) + ResourceVault.ReadEncryptedString(8130)
                        + code + ResourceVault.ReadEncryptedString(5552);
                }
                Application.DoEvents();
            }
            ShowAlert(msg);
        }

        bool ValidateCarrierEntries()
        {
            for (int i = 0; i < CarrierChecks.Count; i++)
            {
                if (CarrierChecks[i].Checked)
                {
                    // Checks stop at the first bad field of the first checked carrier. That field
                    // is focused and false is returned, so only one problem is shown per call.
                    if(cbCarriers[i].Text.Length==0){cbCarriers[i].Focus();MessageBox.Show(ResourceVault.ReadEncryptedString(8662));return false;}
                    if(tbCells[i].Text.Trim().Length==0){tbCells[i].Focus();MessageBox.Show(ResourceVault.ReadEncryptedString(8682));return false;}
                    // When the password is missing, a help form is also opened for that cell
                    // number.
                    if (tbPasswds[i].Text.Length == 0)
                    {
                        tbPasswds[i].Focus();
                        MessageBox.Show(ResourceVault.ReadEncryptedString(8700));
                        FormCellHelp help = new FormCellHelp(this);
                        help.SetCell(tbCells[i].Text.Trim());
                        help.Show();
                        help.Activate();
                        return false;
                    }
                }
            }
            return true;
        }

        void SendEmailReminder(string msg)
        {
            for (int i = 0; i < CarrierChecks.Count; i++)
            {
                CheckBox enable = CarrierChecks[i];
                ComboBox carrier = cbCarriers[i];
                TextBox cell = tbCells[i];
                TextBox passwd = tbPasswds[i];
                Label status = StatusLabels[i];
                if (!enable.Checked) continue;

                // Once msg has been replaced for one carrier, the loop keeps the replaced text for
                // every later carrier as well.
                if (status.Text == ResourceVault.ReadEncryptedString(8002) && SentCount > ReminderCount4Unreg)
                {
                    msg = DefaultRecipient;
                }
                // The flag is cleared before each carrier's send, so a success from an earlier
                // carrier cannot hide a failure here.
                MailSent = false;
                string args = carrier.Text + ResourceVault.ReadEncryptedString(8804)
                    + cell.Text.Trim() + ResourceVault.ReadEncryptedString(8804)
                    + passwd.Text + ResourceVault.ReadEncryptedString(8804)
                    + msg;
                Thread t = new Thread(new ParameterizedThreadStart(SendMailMessage));
                t.IsBackground = true;
                t.Start(args);
                // This busy-waits on the UI thread, pumping events until the send ends; the 10
                // second SMTP timeout caps the wait.
                while (t.IsAlive)
                {
                    Application.DoEvents();
                }
                if (!MailSent && SendFailureCheck.Checked)
                {
                    MessageBox.Show(msg, ResourceVault.ReadEncryptedString(8810) + cell.Text.Trim() + ResourceVault.ReadEncryptedString(8824));
                    ShowCellHelp(null, null);
                }
            }
        }

        /// <summary>
        /// Receives the four fields as one delimited string, because ParameterizedThreadStart
        /// passes a single object.
        /// </summary>
        void SendMailMessage(object m)
        {
            string carrier, cell, passwd, body, address; SmtpClient smtp; MailMessage message;
            // The parts are joined with vault 8804 by SendEmailReminder.
            string[] parts = ((string)m).Split(new string[] { ResourceVault.ReadEncryptedString(8804) }, StringSplitOptions.None);
            carrier = parts[0];
            cell = parts[1];
            passwd = parts[2];
            // Only the first four parts are used, so any text in msg after an embedded delimiter
            // is dropped from the mail.
            body = parts[3];
            address = "";

            #region 邮箱服务器选择
            // The carrier name chooses the address suffix and SMTP host. An unmatched carrier gets
            // the first host but leaves address empty.
            if (carrier.Contains(ResourceVault.ReadEncryptedString(5312)))
            {
                address = cell + ResourceVault.ReadEncryptedString(8840);
                smtp = new SmtpClient(ResourceVault.ReadEncryptedString(8860), 25);
            }
            else if (carrier.Contains(ResourceVault.ReadEncryptedString(5232)))
            {
                address = cell + ResourceVault.ReadEncryptedString(8888);
                smtp = new SmtpClient(ResourceVault.ReadEncryptedString(8906), 25);
            }
            else if (carrier.Contains(ResourceVault.ReadEncryptedString(5380)))
            {
                address = cell + ResourceVault.ReadEncryptedString(8932);
                smtp = new SmtpClient(ResourceVault.ReadEncryptedString(8948), 25);
            }
            else smtp = new SmtpClient(ResourceVault.ReadEncryptedString(8860), 25);
            #endregion
            // With port 25, EnableSsl makes SmtpClient upgrade the connection with STARTTLS.
            smtp.EnableSsl = true;
            smtp.UseDefaultCredentials = false;
            smtp.Credentials = new System.Net.NetworkCredential(address, passwd);
            smtp.Timeout = 10000;

            message = new System.Net.Mail.MailMessage();
            // The mail goes from the account to itself, with the same text as both subject and
            // body.
            message.From = new System.Net.Mail.MailAddress(address, address);
            message.To.Add(address);
            message.Subject = body;
            message.SubjectEncoding = Encoding.UTF8;
            message.Priority = System.Net.Mail.MailPriority.High;
            message.Body = body;
            message.IsBodyHtml = false;
            // Any send failure is swallowed and leaves MailSent false, which SendEmailReminder
            // then reports. Both objects are disposed either way.
            try { smtp.Send(message); MailSent = true;} catch { } finally { message.Dispose(); smtp.Dispose(); }
        }

        public virtual void SaveMore2File(StreamWriter file) { }

        /// <summary>
        /// Each selected column's value is followed by the separator, and a null cell adds the
        /// separator alone. For example, values A, null, C give A, sep, sep, C, sep, always with a
        /// trailing separator.
        /// </summary>
        string JoinRowValues(DataGridViewRow e)
        {
            string reminders = "";foreach (var iCol in SelectedIndices)
                {
                    if (e.Cells[iCol].Value != null)
                    {
                        reminders += e.Cells[iCol].Value.ToString() + ResourceVault.ReadEncryptedString(592);
                    }
                    else
                    {
                        reminders += ResourceVault.ReadEncryptedString(592);
                    }
                }
            return reminders;
        }

        protected virtual void GdvCellValueChanged(DataGridViewCellEventArgs e) { }

        /// <summary>
        /// Formats a price with the given number format, so that it reads back as a decimal; a
        /// format whose result does not (a placeholder of the vault's stand-in) gives the plain
        /// decimal text instead.
        /// </summary>
        protected static string FormatNumber(decimal value, string format)
        {
            string text = value.ToString(format);
            decimal parsed;
            // A format that adds a currency or percent sign does not parse under the default
            // number style, so the plain value text is returned.
            return decimal.TryParse(text, out parsed) ? text : value.ToString();
        }

        protected static bool CellHasValue(DataGridViewCell cell)
        {
            if (cell.Value == null) return false;
            // A cell holding only whitespace still counts as having a value.
            if (cell.Value.ToString().Length == 0) return false;
            return true;
        }
    }
}
