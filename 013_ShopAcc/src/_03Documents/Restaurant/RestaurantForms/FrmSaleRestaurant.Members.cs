/*
 * Holds the restaurant sale screen's saving and its group and item button panels. Save writes
 * every part of one order, then reloads the stored document and the day's reservations into the
 * shared fields. FillGroupButtons rebuilds the group buttons from the stored layout and, when a
 * group is chosen, FillSubGroup rebuilds that group's item buttons. The context-menu handlers open
 * editors for a group or an item slot and refresh button names when these return OK. Deleting a
 * group only blanks its slots and name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._03Documents.DocumentsForms;
using ShopAcc._03Documents.Restaurant.RestaurantBLL;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.Restaurant.RestaurantForms
{
    /// <summary>The restaurant sale screen: the members its other pieces share, and the save, settlement and slips.</summary>
    public partial class FrmSaleRestaurant : FrmSaleRestaurantBase
    {
        public FrmSaleRestaurant()
        {
            InitializeComponent();
        }

        #region Variable
        /// <summary>
        /// Static, so one value is shared by every instance of the screen.
        /// </summary>
        public static bool IsOn = false;
        #endregion

        #region Save, settlement, slips
        /// <summary>Saves the order of the screen as one document: header, invoice, stock, receipt, accounting entry and the
        /// tables it reserves; the document is read back so the slips print what was stored.</summary>
        protected override bool Save()
        {
            // An order with no invoice lines is not saved and false is returned.
            if (factorBLL == null || factorBLL.FactorDetail == null || factorBLL.FactorDetail.Count == 0)
                return false;
            SaveDocReference();
            SaveFactor();
            SaveKardex();
            SaveResid();
            SaveDocument();
            SaveReservation();
            // The pending reservations list is emptied once SaveReservation has run.
            lstNewReserve = new List<ReservasionBLL>();
            docRef = DocRefrenceBLL.Retrieve(ConnectionString, refId);
            // The screen's invoice is replaced by the first invoice of the stored document, and
            // reservations are reloaded for the chosen date and meal.
            factorBLL = docRef.Factor[0];
            lstReserve = ReservasionBLL.GetList(ConnectionString, txtReserveDate.Text, cmbReserveMeal.SelectedIndex);
            return true;
        }
        #endregion

        #region Buttons of groups and items
        void FillGroupButtons()
        {
            buttonList = SaleCashGroupBLL.Get();
            // Old buttons are removed from the panel first, so repeated calls replace the buttons
            // instead of adding to them.
            foreach (RadButton btn in GroupButtons)
                pnlGroup.Controls.Remove(btn);
            GroupButtons = new List<RadButton>();
            foreach (SaleCashGroupBLL item in buttonList)
            {
                // Each button's Name holds its group id as text.
                RadButton button = new RadButton { Height = 80, Text = item.Name, Name = item.Id.ToString(), TabStop = false, Font = softFont };
                button.Click += btnGroup_Click;
                button.MouseHover += btnGroup_MouseHover;
                button.ContextMenuStrip = cmsGroup;
                GroupButtons.Add(button);
                pnlGroup.Controls.Add(button);
            }
            SetGroupButtonWidth();
            // A groupId of zero means no group is chosen, so no item buttons are built;
            // Color.Empty keeps their default back colour.
            if (buttonList.Count != 0 && groupId != 0)
                FillSubGroup(Color.Empty);
        }

        void FillSubGroup(Color groupColor)
        {
            foreach (RadButton btn in SubGroupButtons)
                pnlSubGroup.Controls.Remove(btn);
            SubGroupButtons = new List<RadButton>();
            // groupId must match a group in buttonList as last loaded.
            foreach (SaleCashSubGroupBLL item in buttonList.Find(x => x.Id == groupId).SaleCashSubGroup)
            {
                RadButton button = new RadButton { Height = 80, Name = item.Id.ToString(), TabStop = false };
                if (!groupColor.IsEmpty) button.BackColor = groupColor;
                button.Click += btnSubGroup_Click;
                button.MouseHover += btnSubGroup_MouseHover;
                button.ContextMenuStrip = cmsSubGroup;
                SubGroupButtons.Add(button);
                pnlSubGroup.Controls.Add(button);
            }
            // The buttons are created without text; SetSubGroupButtonName supplies it once all are
            // added.
            SetSubGroupButtonName();
            SetSubGroupButtonWidth();
        }
        #endregion

        #region Events
        private void btnNextFactor_Click(object sender, EventArgs e) { GetNextFactor(); }
        private void btnPrivFactor_Click(object sender, EventArgs e) { GetPrevFactor(); }
        private void btnScale_Click(object sender, EventArgs e) { GetScaleBarcode(); }

        private void tsGroupAdd_Click(object sender, EventArgs e)
        {
            FrmSaleCashGroup frm = new FrmSaleCashGroup();
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1);
            frm.IsAdmin = true;
            frm.ConnectionString = ConnectionString;
            frm.groupId = groupId;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
                SetGroupButtonName();
        }

        private void tsGroupDelete_Click(object sender, EventArgs e)
        {
            // The layout is read again so the change applies to the stored list, which Set then
            // writes back whole.
            buttonList = SaleCashGroupBLL.Get();
            SaleCashGroupBLL group = buttonList.Find(x => x.Id == groupId);
            foreach (var item in group.SaleCashSubGroup)
            {
                item.ItemId = 0;
                item.ItemName = "";
                item.ItemType = "";
            }
            // The group is kept but emptied: every slot loses its item and the name becomes the
            // id, so group 3 is named 3.
            group.Name = group.Id.ToString();
            SaleCashGroupBLL.Set(buttonList);
            SetGroupButtonName();
        }

        void SearchSmall(string itemType)
        {
            FrmSearchSmall frm = new FrmSearchSmall();
            CommonSetting.FormSetting(frm);
            frm.ConnectionString = ConnectionString;
            frm.groupId = groupId;
            frm.subGroupId = subGroupId;
            frm.ItemType = itemType;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
                SetSubGroupButtonName();
        }
        private void tsCommodityAdd_Click(object sender, EventArgs e) { SearchSmall("Commodity"); }
        private void tsPosAdd_Click(object sender, EventArgs e) { SearchSmall("Pos"); }
        #endregion
    }
}
