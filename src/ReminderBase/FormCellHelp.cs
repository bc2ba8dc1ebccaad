/*
 * Guides the user through help for one entry picked from the main form's list. Load fills the
 * combo box and a text-to-position map. Picking an entry reads the carrier and password at that
 * position, then sets up the tutorial link and the one help tab page for that carrier. The
 * confirm, setting and help panels then appear one after another as Yes/No answers come in. A No
 * answer, or any answer in the help panel, shows a message and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using ResourceDecryption;

namespace ReminderBase
{
    public partial class FormCellHelp : System.Windows.Forms.Form
    {
        FormReminderBase mainForm;
        /// <summary>
        /// Maps each trimmed, non-blank entry text to its position in mainForm.tbCells, which is
        /// also its index into cbCarriers and tbPasswds. If two entries have the same text, the
        /// later position wins.
        /// </summary>
        private Dictionary<string, int> tbCellsIdx;

        /// <summary>
        /// These fields are filled by the selection handler and read by the confirm, setting and
        /// link handlers. Only cell comes from outside, through SetCell.
        /// </summary>
        string cell;
        string linkText;
        string mailA;
        string mailSuffix;
        string mailPasswd;
        string url;
        string carrier;



        public FormCellHelp(FormReminderBase mainf)
        {
            tbCellsIdx = new Dictionary<string, int>();
            cell = "";
            // Holds the untouched template, so each selection substitutes into the original text
            // rather than into the previous carrier's name.
            linkText = ResourceVault.ReadEncryptedString(5160);
            mailA = "";
            mailPasswd = "";
            url = "";
            mailSuffix = "";
            carrier = "";
            InitializeBase(this);
            InitializeComponent();
            mainForm = mainf;
        }

        // Nothing is prepared before the designer's controls, so this part has no body and its call
        // compiles away.
        static partial void InitializeBase(FormCellHelp form);

        /// <summary>
        /// This only has an effect if called before the form loads, because Load is the only place
        /// that reads cell.
        /// </summary>
        public void SetCell(string givenCell)
        {
            cell = givenCell;
        }

        private void rbConfirm_CheckedChanged(object sender, EventArgs e)
        {
            var o = "";
            if (rbConfirmYes.Checked)
            {
                // If a password is stored, the message shows the address and password. Otherwise
                // it gives instructions built from carrier and mailSuffix.
                if (mailPasswd.Length > 0)
                {
                    o = ResourceVault.ReadEncryptedString(5502);
                    o = (o + mailA + ResourceVault.ReadEncryptedString(5552));
                    o = (o + mailPasswd + ResourceVault.ReadEncryptedString(5552));
                }
                else
                {
                    o = ResourceVault.ReadEncryptedString(5560);
                    o = (o + ResourceVault.ReadEncryptedString(5610));
                    o = (o + ResourceVault.ReadEncryptedString(5660));
                    o = (o + ResourceVault.ReadEncryptedString(5708) + carrier + ResourceVault.ReadEncryptedString(5730) + mailSuffix + ResourceVault.ReadEncryptedString(5742));
                }
                lblSettingInfo.Text = o;
                pnlSetting.Visible = true;
            }
            else if (rbConfirmNo.Checked)
            {
                pnlSetting.Visible = false;
                MessageBox.Show(ResourceVault.ReadEncryptedString(5748));
                // BeginInvoke delays the close until this CheckedChanged event has finished.
                BeginInvoke(new MethodInvoker(Close));
            }
        }

        private void FormCellHelp_Load(object sender, EventArgs e)
        {
            // Clearing first means a repeated Load does not add duplicate entries.
            tbCellsIdx.Clear();
            cbCell.Items.Clear();
            var o = 0;

            foreach (var el in mainForm.tbCells)
            {
                var t = el.Text.Trim();
                if (t.Length > 0)
                {
                    cbCell.Items.Add(t);
                    tbCellsIdx[t] = o;
                }

                // Counts blank entries too. For example, entries "a", "", "b" put "b" at 2, which
                // matches its row in the parallel lists.
                o++;
            }
            ResetView();
            if (cell.Length > 0)
            {
                // On a DropDownList, setting Text to a listed item selects it, which runs
                // cbCell_SelectedIndexChanged.
                cbCell.Text = cell;
            }
        }

        private void ResetView()
        {
            pnlConfirm.Visible = false;
            pnlSetting.Visible = false;
            pnlHelp.Visible = false;
            // Checking the hidden None buttons unchecks Yes and No. Their handlers then find
            // neither checked and do nothing.
            rbConfirmNone.Checked = true;
            rbSettingNone.Checked = true;
        }

        private void lnkTutorial_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(url);
        }

        private void cbCell_SelectedIndexChanged(object sender, EventArgs e)
        {
            mailA = cbCell.Text;
            var o = tbCellsIdx[mailA];
            carrier = mainForm.cbCarriers[o].Text;
            mailPasswd = mainForm.tbPasswds[o].Text;
            ResetView();
            if (carrier.Length == 0)
            {
                MessageBox.Show(ResourceVault.ReadEncryptedString(5200));
                // An entry with no carrier gets a message and the form closes.
                Close();
                return;
            }

            if (carrier == ResourceVault.ReadEncryptedString(5232))
            {
                url = ResourceVault.ReadEncryptedString(5240);
                mailSuffix = ResourceVault.ReadEncryptedString(5298);
                // A TabPage with Parent set to null is removed from tcHelp, so only this carrier's
                // page is shown. For a carrier that matches no branch, url, mailSuffix and the tab
                // pages keep their earlier values.
                tpHelpB.Parent = tcHelp;
                tpHelpC.Parent = null;
                tpHelpA.Parent = null;
            }
            else if (carrier == ResourceVault.ReadEncryptedString(5312))
            {
                url = ResourceVault.ReadEncryptedString(5320);
                mailSuffix = ResourceVault.ReadEncryptedString(5366);
                tpHelpB.Parent = null;
                tpHelpC.Parent = null;
                tpHelpA.Parent = tcHelp;
            }
            else if (carrier == ResourceVault.ReadEncryptedString(5380))
            {
                url = ResourceVault.ReadEncryptedString(5388);
                mailSuffix = ResourceVault.ReadEncryptedString(5462);
                tpHelpB.Parent = null;
                tpHelpC.Parent = tcHelp;
                tpHelpA.Parent = null;
            }

            lnkTutorial.Text = linkText.Replace(ResourceVault.ReadEncryptedString(5476), carrier);
            pnlConfirm.Visible = true;
            // Showing the confirm panel here ensures it only appears once a carrier has been
            // resolved.
            lblConfirm.Text = (mailA + ResourceVault.ReadEncryptedString(5484) + carrier + ResourceVault.ReadEncryptedString(5490));
        }

        void rbHelp_CheckedChanged(object sender, EventArgs e)
        {
            // Either answer ends the dialog; only the message differs.
            if (rbHelpYes.Checked)
            {
                MessageBox.Show(ResourceVault.ReadEncryptedString(5874));
                BeginInvoke(new MethodInvoker(Close));
            }
            else
            {
                MessageBox.Show(ResourceVault.ReadEncryptedString(5904));
                BeginInvoke(new MethodInvoker(Close));
            }
        }

        void rbSetting_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSettingYes.Checked)
            {
                // Yes reveals the help panel with the carrier's tab page.
                pnlHelp.Visible = true;
            }
            else if (rbSettingNo.Checked)
            {
                pnlHelp.Visible = false;
                MessageBox.Show(ResourceVault.ReadEncryptedString(5786) + carrier + ResourceVault.ReadEncryptedString(5850) + mailSuffix + ResourceVault.ReadEncryptedString(5864));
                BeginInvoke(new MethodInvoker(Close));
            }
        }

    }
}
