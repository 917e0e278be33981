/*
 * Handles the sale form's quick-button editing and its hall and table reservation grid. The first
 * group of handlers fills the sub-group button slot picked by groupId and subGroupId: they load
 * the stored button list through SaleCashGroupBLL, change that one slot, save it, and redraw with
 * SetSubGroupButtonName. FillHallsButtons builds one button per hall; clicking a hall sets hallsId
 * and calls FillHallTablesBtn, which rebuilds the table grid and lays it out with
 * SetHallTablesButtonWidth. A table button's back colour holds its state (red for saved in
 * lstReserve, orange for pending in lstNewReserve, green for free), and btnHallTables_Click reads
 * and changes that colour. A right-click stores hallTablesId, which the context-menu handlers
 * tsFreeTable_Click and tsShowFactor_Click then use.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net.Http;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._03Documents.DocumentsForms;
using ShopAcc._03Documents.Restaurant.RestaurantBLL;

namespace ShopAcc._03Documents.Restaurant.RestaurantForms
{
    public partial class FrmSaleRestaurant : FrmSaleRestaurantBase
    {
        /// <summary>
        /// Opens FrmSearchSmall in "Persons" mode for the slot named by groupId and subGroupId,
        /// passing the connection and the colour theme. The sub-group buttons are redrawn only when
        /// the dialog returns OK; any other result leaves them as they were.
        /// </summary>
        private void tsPersonsAdd_Click(object sender, EventArgs e)
        {
            FrmSearchSmall frmSearchSmall = new FrmSearchSmall();
            CommonSetting.FormSetting(frmSearchSmall);
            frmSearchSmall.ConnectionString = ConnectionString;
            frmSearchSmall.groupId = groupId;
            frmSearchSmall.subGroupId = subGroupId;
            frmSearchSmall.ItemType = "Persons";
            frmSearchSmall.leaveBackColor = leaveBackColor;
            frmSearchSmall.leaveForeColor = leaveForeColor;
            frmSearchSmall.enterBackColor = enterBackColor;
            frmSearchSmall.enterForeColor = enterForeColor;
            frmSearchSmall.iconColor = iconColor;
            frmSearchSmall.iconHoverColor = iconHoverColor;
            // ShowDialog blocks until the dialog closes, so the DialogResult checked next is the
            // user's final choice.
            frmSearchSmall.ShowDialog();
            if (frmSearchSmall.DialogResult == DialogResult.OK)
                SetSubGroupButtonName();
        }

        /// <summary>
        /// Same flow as the persons handler; only the ItemType passed to the search dialog differs
        /// ("Bank").
        /// </summary>
        private void tsBankAdd_Click(object sender, EventArgs e)
        {
            FrmSearchSmall frmSearchSmall = new FrmSearchSmall();
            CommonSetting.FormSetting(frmSearchSmall);
            frmSearchSmall.ConnectionString = ConnectionString;
            frmSearchSmall.groupId = groupId;
            frmSearchSmall.subGroupId = subGroupId;
            frmSearchSmall.ItemType = "Bank";
            frmSearchSmall.leaveBackColor = leaveBackColor;
            frmSearchSmall.leaveForeColor = leaveForeColor;
            frmSearchSmall.enterBackColor = enterBackColor;
            frmSearchSmall.enterForeColor = enterForeColor;
            frmSearchSmall.iconColor = iconColor;
            frmSearchSmall.iconHoverColor = iconHoverColor;
            frmSearchSmall.ShowDialog();
            if (frmSearchSmall.DialogResult == DialogResult.OK)
                SetSubGroupButtonName();
        }

        /// <summary>
        /// Same search-dialog flow, with ItemType "Cash".
        /// </summary>
        private void txCashAdd_Click(object sender, EventArgs e)
        {
            FrmSearchSmall frmSearchSmall = new FrmSearchSmall();
            CommonSetting.FormSetting(frmSearchSmall);
            frmSearchSmall.ConnectionString = ConnectionString;
            frmSearchSmall.groupId = groupId;
            frmSearchSmall.subGroupId = subGroupId;
            frmSearchSmall.ItemType = "Cash";
            frmSearchSmall.leaveBackColor = leaveBackColor;
            frmSearchSmall.leaveForeColor = leaveForeColor;
            frmSearchSmall.enterBackColor = enterBackColor;
            frmSearchSmall.enterForeColor = enterForeColor;
            frmSearchSmall.iconColor = iconColor;
            frmSearchSmall.iconHoverColor = iconHoverColor;
            frmSearchSmall.ShowDialog();
            if (frmSearchSmall.DialogResult == DialogResult.OK)
                SetSubGroupButtonName();
        }

        /// <summary>
        /// Same search-dialog flow, with ItemType "Anbar".
        /// </summary>
        private void tsAnbarAdd_Click(object sender, EventArgs e)
        {
            FrmSearchSmall frmSearchSmall = new FrmSearchSmall();
            CommonSetting.FormSetting(frmSearchSmall);
            frmSearchSmall.ConnectionString = ConnectionString;
            frmSearchSmall.groupId = groupId;
            frmSearchSmall.subGroupId = subGroupId;
            frmSearchSmall.ItemType = "Anbar";
            frmSearchSmall.leaveBackColor = leaveBackColor;
            frmSearchSmall.leaveForeColor = leaveForeColor;
            frmSearchSmall.enterBackColor = enterBackColor;
            frmSearchSmall.enterForeColor = enterForeColor;
            frmSearchSmall.iconColor = iconColor;
            frmSearchSmall.iconHoverColor = iconHoverColor;
            frmSearchSmall.ShowDialog();
            if (frmSearchSmall.DialogResult == DialogResult.OK)
                SetSubGroupButtonName();
        }

        /// <summary>
        /// Fills the slot directly, with no dialog, writing a fixed item id, label and ItemType
        /// "TotalPayed". Both groupId and subGroupId must exist in the stored list, because Find
        /// returns null for a missing id and the chained member access would then throw.
        /// </summary>
        private void tsTotalPayed_Click(object sender, EventArgs e)
        {
            List<SaleCashGroupBLL> buttonList = new List<SaleCashGroupBLL>();
            buttonList = SaleCashGroupBLL.Get();

            // Each line repeats the two Find calls and reaches the same element object, so all
            // three assignments change the one entry that Set writes back.
            buttonList.Find(x => x.Id == groupId).SaleCashSubGroup.Find(x => x.Id == subGroupId).ItemId = 8820;
            buttonList.Find(x => x.Id == groupId).SaleCashSubGroup.Find(x => x.Id == subGroupId).ItemName = "تسویه ترکیبی";
            buttonList.Find(x => x.Id == groupId).SaleCashSubGroup.Find(x => x.Id == subGroupId).ItemType = "TotalPayed";

            // The whole list is saved in one call, so the Get, change and Set steps must stay in
            // this order or the edits are lost.
            SaleCashGroupBLL.Set(buttonList);
            SetSubGroupButtonName();
        }

        /// <summary>
        /// Uses the discount dialog in "Discount" mode. Unlike the search dialogs, it is given no
        /// connection string, only the slot ids and the colours.
        /// </summary>
        private void tsDiscountAdd_Click(object sender, EventArgs e)
        {
            FrmSaleCashDiscount frmSearchSmall = new FrmSaleCashDiscount();
            CommonSetting.FormSetting(frmSearchSmall);
            frmSearchSmall.groupId = groupId;
            frmSearchSmall.subGroupId = subGroupId;
            frmSearchSmall.ItemType = "Discount";
            frmSearchSmall.leaveBackColor = leaveBackColor;
            frmSearchSmall.leaveForeColor = leaveForeColor;
            frmSearchSmall.enterBackColor = enterBackColor;
            frmSearchSmall.enterForeColor = enterForeColor;
            frmSearchSmall.iconColor = iconColor;
            frmSearchSmall.iconHoverColor = iconHoverColor;
            frmSearchSmall.ShowDialog();
            if (frmSearchSmall.DialogResult == DialogResult.OK)
                SetSubGroupButtonName();
        }

        /// <summary>
        /// Opens the button-setting dialog for the current slot and redraws the buttons when it
        /// returns OK.
        /// </summary>
        private void tsCashSaleButtonSetting_Click(object sender, EventArgs e)
        {
            FrmCashSaleBottonSetting frmSearchSmall = new FrmCashSaleBottonSetting();
            CommonSetting.FormSetting(frmSearchSmall);
            frmSearchSmall.groupId = groupId;
            frmSearchSmall.subGroupId = subGroupId;
            frmSearchSmall.ItemType = "ButtonSetting";
            frmSearchSmall.leaveBackColor = leaveBackColor;
            frmSearchSmall.leaveForeColor = leaveForeColor;
            frmSearchSmall.enterBackColor = enterBackColor;
            frmSearchSmall.enterForeColor = enterForeColor;
            frmSearchSmall.iconColor = iconColor;
            frmSearchSmall.iconHoverColor = iconHoverColor;
            frmSearchSmall.ShowDialog();
            if (frmSearchSmall.DialogResult == DialogResult.OK)
                SetSubGroupButtonName();
        }

        /// <summary>
        /// Clears the current slot after the user confirms. This confirmation checks
        /// DialogResult.Yes, not OK. The reloaded list goes into the buttonList field, not a local
        /// variable.
        /// </summary>
        private void tsItemDelete_Click(object sender, EventArgs e)
        {
            FrmMessageDelete frmMessageDelete = new FrmMessageDelete();
            frmMessageDelete.ShowDialog();
            if (frmMessageDelete.DialogResult == DialogResult.Yes)
            {
                buttonList = SaleCashGroupBLL.Get();
                // The item id is reset to 0 and the name and type to empty strings, which marks
                // the slot as unassigned.
                buttonList.Find(x => x.Id == groupId).SaleCashSubGroup.Find(x => x.Id == subGroupId).ItemId = 0;
                buttonList.Find(x => x.Id == groupId).SaleCashSubGroup.Find(x => x.Id == subGroupId).ItemName = "";
                buttonList.Find(x => x.Id == groupId).SaleCashSubGroup.Find(x => x.Id == subGroupId).ItemType = "";
                // GroupButtons is indexed from 0 while groupId starts at 1, so group 3 takes the
                // back colour of GroupButtons[2].
                buttonList.Find(x => x.Id == groupId).SaleCashSubGroup.Find(x => x.Id == subGroupId).ItemColor = GroupButtons[groupId - 1].BackColor;
                // softFont.Size is a float; Convert.ToInt32 rounds it to the nearest integer (ties
                // go to even) instead of cutting it off, so 9.75 is stored as 10.
                buttonList.Find(x => x.Id == groupId).SaleCashSubGroup.Find(x => x.Id == subGroupId).FontSize = Convert.ToInt32(softFont.Size);
                buttonList.Find(x => x.Id == groupId).SaleCashSubGroup.Find(x => x.Id == subGroupId).FontColor = Color.Black;
                SaleCashGroupBLL.Set(buttonList);
                SetSubGroupButtonName();
            }
        }

        /// <summary>
        /// Rebuilds the table grid for the hall in hallsId. Each table gets a 100-pixel framed
        /// panel: its top 70-pixel part holds the table button and the rest holds a name label. The
        /// button's colour is chosen from lstReserve first, then from lstNewReserve.
        /// </summary>
        private void FillHallTablesBtn()
        {
            HallsBLL hall = new HallsBLL();
            hall = lstHalls.Find(x => x.ID == hallsId);
            // Controls.Clear only detaches child controls, so the old panels are disposed one by
            // one here to release their handles.
            pnlHallTables.Controls.Clear();
            if (lstBasePanel != null)
                foreach (Panel oldPanel in lstBasePanel)
                    oldPanel.Dispose();
            // The three lists are recreated, not cleared, so they hold only the controls of the
            // new grid and stay in the same order as hall.HallTables.
            lstBasePanel = new List<Panel>();
            HallTablesButtons = new List<RadButton>();
            lstPersonsName = new List<Label>();
            // When no hall matches hallsId, the grid stays empty but the layout step below still
            // runs.
            if (hall != null)
            {
                foreach (HallTablesBLL item in hall.HallTables)
                {
                    Panel panel = new Panel();
                    panel.Height = 100;
                    panel.BorderStyle = BorderStyle.FixedSingle;

                    Panel panelBorder = new Panel();
                    panelBorder.Dock = DockStyle.Top;
                    panelBorder.Height = 70;

                    Panel panelLabel = new Panel();
                    panelLabel.Dock = DockStyle.Fill;

                    RadButton button = new RadButton();
                    button.Dock = DockStyle.Fill;
                    // The button's Name carries the table ID as text. The click handlers parse it
                    // back, and the matching label is found by the name "lbl" plus this ID.
                    button.Name = item.ID.ToString();
                    button.Text = item.Name;
                    button.Font = softFont;
                    button.ContextMenuStrip = cmsHalls;
                    // Right-clicks are handled by BtnHallTables_MouseClick, which records the
                    // table for the context menu; ordinary clicks go to btnHallTables_Click,
                    // attached below.
                    button.MouseClick += BtnHallTables_MouseClick;

                    // A saved reservation outranks a pending one, so a table in both lists is
                    // shown red.
                    if (lstReserve.Find(x => x.HallTableID == item.ID) != null)
                    {
                        button.BackColor = Color.Red;
                    }
                    else
                    {
                        if (lstNewReserve.Find(x => x.HallTableID == item.ID) != null)
                            button.BackColor = Color.Orange;
                        else
                            button.BackColor = Color.Green;
                    }

                    button.Click += btnHallTables_Click;
                    HallTablesButtons.Add(button);
                    panelBorder.Controls.Add(button);

                    Label label = new Label();
                    label.Name = "lbl" + item.ID.ToString();
                    // A saved reservation shows the name of its first person, so Persons must hold
                    // at least one entry. A pending one shows the current cmbPersons text, and a
                    // free table shows the fixed empty label.
                    if (lstReserve.Find(x => x.HallTableID == item.ID) != null)
                        label.Text = lstReserve.Find(x => x.HallTableID == item.ID).Persons[0].Name;
                    else
                    {
                        if (lstNewReserve.Find(x => x.HallTableID == item.ID) != null)
                            label.Text = cmbPersons.Text;
                        else
                            label.Text = "خالی";
                    }
                    label.Dock = DockStyle.Fill;
                    label.TextAlign = ContentAlignment.MiddleCenter; 
                    
                    label.Font = softFont;
                    label.ForeColor = Color.Red;

                    lstPersonsName.Add(label);
                    panelLabel.Controls.Add(label);

                    // The Fill panel is added before the Top panel. WinForms docks the later-added
                    // control first, so the button strip takes the top 70 pixels and the label
                    // fills the 30 pixels left below it.
                    panel.Controls.Add(panelLabel);
                    panel.Controls.Add(panelBorder);

                    lstBasePanel.Add(panel);
                    pnlHallTables.Controls.Add(panel);
                }
            }
            // Panels are positioned only after all of them exist, because the layout reads the
            // complete lstBasePanel.
            SetHallTablesButtonWidth();

        }

        /// <summary>
        /// Only the right button is handled. It records which table the context menu was opened on,
        /// and later menu commands read hallTablesId instead of the sender.
        /// </summary>
        private void BtnHallTables_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                RadButton button = (RadButton)sender;
                hallTablesId = Convert.ToInt32(button.Name);
            }
        }

        /// <summary>
        /// Reloads the halls from the database and replaces the hall buttons. HallsButtons must
        /// already be a list on the first call, since the old buttons are removed by looping over
        /// it. Removed buttons are taken off the panel but not disposed.
        /// </summary>
        private void FillHallsButtons()
        {
            Color oldColor, pinkColor, indigoColor, teelColor, violetColor;
            oldColor = Color.PeachPuff;
            pinkColor = Color.Aqua;
            indigoColor = Color.BlueViolet;
            teelColor = Color.CadetBlue;
            violetColor = Color.PaleVioletRed;

            lstHalls = HallsBLL.GetList(ConnectionString);
            foreach (RadButton btn in HallsButtons)
            {
                pnlHalls.Controls.Remove(btn);
            }
            int width = pnlHalls.Width;
            int i = 0;
            HallsButtons = new List<RadButton>();
            foreach (HallsBLL item in lstHalls)
            {
                RadButton button = new RadButton();
                button.Height = 80;
                button.Width = width - 20;
                button.Text = item.Name.ToString();
                button.Name = item.ID.ToString();

                // Buttons are stacked 83 pixels apart: 80 for the height plus a 3-pixel gap. The
                // third hall (i = 2) starts at y = 166.
                button.Location = new System.Drawing.Point(0, i * 83);

                button.TabStop = false;           
                button.Font = softFont;
                HallsButtons.Add(button);
                pnlHalls.Controls.Add(button);

                // Colours depend on the position index. Indexes 0 to 28 use i mod 5 to pick one of
                // the five colours, index 29 takes PeachPuff, and indexes from 30 up match no case
                // and keep the default back colour.
                switch (i)
                {
                    case 0:
                    case 5:
                    case 10:
                    case 15:
                    case 20:
                    case 25:
                    case 29:
                        button.BackColor = oldColor;
                        break;
                }
                switch (i)
                {
                    case 1:
                    case 6:
                    case 11:
                    case 16:
                    case 21:
                    case 26:
                        button.BackColor = pinkColor;
                        break;
                } 
                switch (i)
                {
                    case 2:
                    case 7:
                    case 12:
                    case 17:
                    case 22:
                    case 27:
                        button.BackColor = indigoColor;
                        break;
                }
                switch (i)
                {
                    case 3:
                    case 8:
                    case 13:
                    case 18:
                    case 23:
                    case 28:
                        button.BackColor = teelColor;
                        break;
                }
                switch (i)
                {
                    case 4:
                    case 9:
                    case 14:
                    case 19:
                    case 24:
                        button.BackColor = violetColor;
                        break;
                }
                // HallsButtons[i] is the button just added, because the list was emptied before
                // the loop and i grows with each hall.
                HallsButtons[i].Click += btnHalls_Click;
                i++;
            }
            // This resets each width set above (panel width minus 20), using whether the panel's
            // vertical scroll bar is showing.
            SetHallsButtonWidth();
        }

        /// <summary>
        /// Sizes the hall buttons to the panel width: 20 pixels are left for a visible vertical
        /// scroll bar, otherwise 5. Locations are set again at the same 83-pixel steps.
        /// </summary>
        private void SetHallsButtonWidth()
        {
            int hallWidth = 0;
            if (pnlHalls.VerticalScroll.Visible)
            {
                hallWidth = pnlHalls.Width - 20;
            }
            else
            {
                hallWidth = pnlHalls.Width - 5;
            }
            for (int i = 0; i < HallsButtons.Count; i++)
            {
                HallsButtons[i].Width = hallWidth;
                HallsButtons[i].Location = new System.Drawing.Point(0, i * 83);
            }
        }

        /// <summary>
        /// Lays the table panels out in a grid, filling each row left to right. The column count
        /// comes from settingModel and is 0 when settingModel is null; with any panel present, that
        /// count must be at least 1, or the integer division throws DivideByZeroException.
        /// </summary>
        private void SetHallTablesButtonWidth()
        {
            hallTablesColumnCount = settingModel?.HallTablesColumnCount ?? 0;
            int hallTablesWidth = 0;
            if (pnlHallTables.VerticalScroll.Visible)
            {
                hallTablesWidth = pnlHallTables.Width - 20;
            }
            else
            {
                hallTablesWidth = pnlHallTables.Width - 5;
            }
            // i is the current column. It goes back to 0 once it reaches the column count, and
            // only counts from 1 to 5 are handled. With more columns, i reaches 5, no case
            // matches, and the remaining panels keep their default location.
            int i = 0;
            for (int j = 0; j < lstBasePanel.Count; j++)
            {
                // Example: with a 500-pixel panel and no scroll bar, the usable width is 495. With
                // 3 columns each cell is 165 wide and each panel 160. Panel j = 4 lands in column
                // 1 and row 4 / 3 = 1, at (165, 103).
                lstBasePanel[j].Width = hallTablesWidth / hallTablesColumnCount - 5;
                switch (i)
                {
                    case 0:
                        // The row is j divided by the column count, and each row is 103 pixels
                        // tall: the 100-pixel panel plus a 3-pixel gap.
                        lstBasePanel[j].Location = new System.Drawing.Point(i * (hallTablesWidth / hallTablesColumnCount), (j / (hallTablesColumnCount)) * 103);
                        if (hallTablesColumnCount == 1)
                            i = 0;
                        else
                            i = 1;
                        break;
                    case 1:
                        lstBasePanel[j].Location = new System.Drawing.Point(i * (hallTablesWidth / hallTablesColumnCount), (j / hallTablesColumnCount) * 103);
                        if (hallTablesColumnCount == 2)
                            i = 0;
                        else
                            i = 2;
                        break;
                    case 2:
                        lstBasePanel[j].Location = new System.Drawing.Point(i * (hallTablesWidth / hallTablesColumnCount), (j / hallTablesColumnCount) * 103);
                        if (hallTablesColumnCount == 3)
                            i = 0;
                        else
                            i = 3;
                        break;
                    case 3:
                        lstBasePanel[j].Location = new System.Drawing.Point(i * (hallTablesWidth / hallTablesColumnCount), (j / hallTablesColumnCount) * 103);
                        if (hallTablesColumnCount == 4)
                            i = 0;
                        else
                            i = 4;
                        break;
                    case 4:
                        lstBasePanel[j].Location = new System.Drawing.Point(i * (hallTablesWidth / hallTablesColumnCount), (j / hallTablesColumnCount) * 103);
                        if (hallTablesColumnCount == 5)
                            i = 0;
                        else
                            i = 5;
                        break;
                }
            }
        }

        /// <summary>
        /// Marks the chosen hall by giving its button gridFont and softFont to all the others, then
        /// rebuilds the tables for the new hallsId.
        /// </summary>
        private void btnHalls_Click(object sender, EventArgs e)
        {
            RadButton btn = (RadButton)sender;
            hallsId = Convert.ToInt32(btn.Name);
            foreach (RadButton item in HallsButtons)
                item.Font = softFont;
            btn.Font = gridFont;
            FillHallTablesBtn();
        }


        /// <summary>
        /// Acts on the table's state as held by its back colour. Red offers to open the saved
        /// document. Green becomes orange and adds a pending reservation. Orange goes back to green
        /// and removes the pending one. A red button keeps its colour, so the later checks do not
        /// fire after the red branch.
        /// </summary>
        private void btnHallTables_Click(object sender, EventArgs e)
        {
            RadButton btn = (RadButton)sender;
            if (btn.BackColor == Color.Red)
            {
                string msg = "میز انتخابی رزرو شده است" + Environment.NewLine + "آیا میخواهید سند ثبت شده را مشاهده نمایید؟";
                FrmMessageYesNo frmMessageYesNo = new FrmMessageYesNo();
                frmMessageYesNo.message = msg;
                frmMessageYesNo.caption = "خطای دسترسی";
                frmMessageYesNo.font = softFont;
                frmMessageYesNo.iconText = "info-circle";
                frmMessageYesNo.iconColor = Color.Blue;
                frmMessageYesNo.Width = 480;
                frmMessageYesNo.Height = 300;
                frmMessageYesNo.iconColor = iconColor;
                frmMessageYesNo.iconHoverColor = iconHoverColor;
                frmMessageYesNo.YesDesc = "مشاهده سند";
                frmMessageYesNo.NoDesc = "انصراف و خروج";
                CommonSetting.FormSetting(frmMessageYesNo);
                frmMessageYesNo.ShowDialog();

                // The "view document" choice comes back as OK. The document is loaded through the
                // saved reservation's DocRefrenceID, and the order-year box is locked. If Retrieve
                // finds nothing, the form is left unchanged.
                if (frmMessageYesNo.DialogResult == DialogResult.OK)
                {
                    long id = lstReserve.Find(x => x.HallTableID == Convert.ToInt32(btn.Name)).DocRefrenceID;
                    docRef = DocRefrenceBLL.Retrieve(ConnectionString, id);
                    if (docRef != null)
                    {
                        FillBox(docRef);
                        txtOrderYear.ReadOnly = true;
                        txtOrderYear.BackColor = leaveBackColor;
                    }
                }
            }
            if (btn.BackColor == Color.Green)
            {
                btn.BackColor = Color.Orange;
                // The pending reservation records the table, the reserve date text, the selected
                // person and the meal's combo index. SetTableFree filters saved reservations by
                // that same index.
                ReservasionBLL lstNR = new ReservasionBLL();
                    lstNR.HallTableID = Convert.ToInt32(btn.Name);
                    lstNR.ReserveDate = txtReserveDate.Text;
                    lstNR.PersonsID = Convert.ToInt32(cmbPersons.SelectedValue);
                    lstNR.MealID = cmbReserveMeal.SelectedIndex;
                lstNewReserve.Add(lstNR);

                // The label is found by the same "lbl" + ID naming used when the grid was built,
                // so the name appears without a rebuild.
                lstPersonsName.Find(x => x.Name == "lbl" + btn.Name).Text = cmbPersons.Text;
            }
            else if (btn.BackColor == Color.Orange)
            {
                btn.BackColor = Color.Green;
                // The pending entry is found by table ID. Since a green table can add only one
                // entry, each table has at most one pending reservation in the list.
                lstNewReserve.Remove(lstNewReserve.Find(x => x.HallTableID == Convert.ToInt32(btn.Name)));
                lstPersonsName.Find(x => x.Name == "lbl" + btn.Name).Text = "خالی";
            }
        }

        /// <summary>
        /// Deletes the reservation rows for the given document reference, then reloads the saved
        /// reservations for the current date and meal and redraws the grid. lstNewReserve is not
        /// touched, so pending orange tables survive the redraw.
        /// </summary>
        protected override void SetTableFree(long docRefId)
        {
            ReservasionBLL.Delete(ConnectionString, docRefId);
            lstReserve = ReservasionBLL.GetList(ConnectionString, txtReserveDate.Text, cmbReserveMeal.SelectedIndex);
            FillHallTablesBtn();
        }

        /// <summary>
        /// Frees the table last right-clicked. When it has no saved reservation, Find returns null
        /// and reading DocRefrenceID throws; the catch turns that, or any failure during the
        /// delete, into the same message.
        /// </summary>
        private void tsFreeTable_Click(object sender, EventArgs e)
        {
            try
            {
                long docRefId = lstReserve.Find(x => x.HallTableID == hallTablesId).DocRefrenceID;
                SetTableFree(docRefId);
            }
            catch
            {
                string msg = "میز انتخابی خالی است";
                FrmMessageOk frmMessageOk = new FrmMessageOk();
                frmMessageOk.message = msg;
                frmMessageOk.caption = "خطا";
                frmMessageOk.font = softFont;
                frmMessageOk.iconText = "info-circle";
                frmMessageOk.iconColor = Color.Blue;
                frmMessageOk.Width = 480;
                frmMessageOk.Height = 240;
                CommonSetting.FormSetting(frmMessageOk);
                frmMessageOk.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the saved document of the right-clicked table through the same lookup as the
        /// table-freeing handler, and also calls UnLockForm, which the red-button path does not do.
        /// A table with no saved reservation throws at the lookup and shows the message instead.
        /// </summary>
        private void tsShowFactor_Click(object sender, EventArgs e)
        {
            try
            {
                long id = lstReserve.Find(x => x.HallTableID == hallTablesId).DocRefrenceID;
                docRef = DocRefrenceBLL.Retrieve(ConnectionString, id);
                if (docRef != null)
                {
                    FillBox(docRef);
                    txtOrderYear.ReadOnly = true;
                    txtOrderYear.BackColor = leaveBackColor;
                    UnLockForm();
                }
            }
            catch
            {
                string msg = "میز انتخابی خالی است";
                FrmMessageOk frmMessageOk = new FrmMessageOk();
                frmMessageOk.message = msg;
                frmMessageOk.caption = "خطا";
                frmMessageOk.font = softFont;
                frmMessageOk.iconText = "info-circle";
                frmMessageOk.iconColor = Color.Blue;
                frmMessageOk.Width = 480;
                frmMessageOk.Height = 240;
                CommonSetting.FormSetting(frmMessageOk);
                frmMessageOk.ShowDialog();
            }
        }
    }
}
