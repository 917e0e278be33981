/*
 * Person lookup for the two person combo boxes on a payment edit form, plus the save prompt on
 * closing. When a combo loses focus without a valid selection, its text is searched in the persons
 * list. One match is selected directly, several are shown in the lstSearch pop-up, and none opens
 * a quick person-entry dialog. The searched combo's name is stored in cmbName so the pop-up's
 * Enter handler knows which combo to fill and where to move focus next.
 */
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._02Definition.DefinitionForms;
using ShopAcc._03Documents.DocumentsBLL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.DocumentsForms
{
    public partial class FrmPardakhtEdit : RadForm
    {
        private void cmbPersons_Leave(object sender, EventArgs e)
        {           
            ComboBox cmb = (ComboBox)sender;

            // A negative SelectedIndex means the typed text picked no item, so the text is used as
            // a search term.
            if (cmb.SelectedIndex < 0)
            {
                List<PersonsBLL> list = new List<PersonsBLL>();

                // Matches when the name contains the text or when the code, persons code or either
                // mobile equals it exactly. Empty text matches every person, since string.Contains
                // with an empty string is always true.
                list = persons.FindAll(x => x.Name.Contains(cmb.Text) || x.Code == cmb.Text || x.PersonsCode == cmb.Text || x.Mobile1 == cmb.Text || x.Mobile2 == cmb.Text);
                // Stored before branching, because lstSearch_KeyDown reads it later to decide
                // which combo receives the pick.
                cmbName = cmb.Name;
                if (list.Count != 0)
                {
                    if (list.Count == 1)
                    {
                        switch (cmb.Name)
                        {
                            case "cmbPersons":
                                // A single match is chosen by its TafsiliID, the value the combos
                                // are keyed on.
                                cmbPersons.SelectedValue = list[0].TafsiliID; break;
                            case "cmbEnteghalPersons":
                                cmbEnteghalPersons.SelectedValue = list[0].TafsiliID; break;
                        }
                    }
                    else
                    {
                        lstSearch.DataSource = list;
                        lstSearch.Visible = true;
                        lstSearch.ValueMember = "TafsiliID";
                        lstSearch.DisplayMember = "Name";
                        lstSearch.Width = cmb.Width;
                        // Sized to show about five rows at the combo's own height.
                        lstSearch.Height = 5 * cmb.Height;
                        lstSearch.BackColor = enterBackColor;
                        lstSearch.ForeColor = enterForeColor;

                        switch (cmb.Name)
                        {
                            case "cmbPersons":
                                // Placed just below the panel that holds the combo being searched.
                                lstSearch.Location = new Point(cmb.Location.X, pnlBox1.Location.Y + pnlBox1.Height); break;
                            case "cmbEnteghalPersons":
                                lstSearch.Location = new Point(cmb.Location.X, pnlBox2.Location.Y + pnlBox2.Height); break;
                        }


                        cmb.BackColor = leaveBackColor;
                        // Focus moves into the list so that pressing Enter there reaches
                        // lstSearch_KeyDown.
                        lstSearch.Focus();
                    }
                }
                else
                {
                    // With no match, a quick-entry persons form opens so a new person can be
                    // added.
                    FrmPersons frm = new FrmPersons();
                    CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
                    frm.IsAdmin = true;
                    frm.ConnectionString = ConnectionString;
                    frm.IsFast = true;
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        // The combo is refilled before the new TafsiliId is assigned, so the new
                        // person is already among its items.
                        FillPersons(cmb);
                        cmb.SelectedValue = frm.TafsiliId;
                        cmb.BackColor = leaveBackColor;
                    }
                }
            }
            else
            {
                // With a valid selection, any open pop-up is hidden and focus moves to the field
                // that follows this combo.
                lstSearch.Visible = false;
                cmb.BackColor = leaveBackColor;
                switch (cmb.Name)
                {
                    case "cmbPersons":
                        txtSharh.Focus();
                        txtSharh.SelectAll();
                        break;
                    case "cmbEnteghalPersons":
                        txtEnteghalPrice.Focus();
                        txtEnteghalPrice.SelectAll();
                        break;
                }


            }
        }


        private void lstSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter commits the highlighted person, and it uses the combo recorded in
            // cmbName.
            if (e.KeyCode == Keys.Return)
            {

                switch (cmbName)
                {
                    case "cmbPersons":
                        cmbPersons.SelectedValue = lstSearch.SelectedValue;
                        lstSearch.Visible = false;
                        txtSharh.Focus();
                        txtSharh.Select();
                        break;
                    case "cmbEnteghalPersons":
                        cmbEnteghalPersons.SelectedValue = lstSearch.SelectedValue;
                        lstSearch.Visible = false;
                        txtEnteghalPrice.Focus();
                        txtEnteghalPrice.Select();
                        break;
                }
            }
        }

        private void FrmPardakhtEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only when wantSave is false and the payment grid has rows. Yes
            // saves before closing, Cancel keeps the form open, and any other answer closes it
            // without saving.
            if (!wantSave)
            {
                if (radPardakht.RowCount != 0)
                {
                    var result = CloseMessage();
                    if (result == DialogResult.Yes)
                    {
                        Save();
                    }
                    if (result == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
