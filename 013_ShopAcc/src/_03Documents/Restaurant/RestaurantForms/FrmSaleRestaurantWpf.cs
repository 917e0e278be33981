/*
 * Drives the restaurant quick-sale screen from a WPF button panel by polling. A timer tick reads
 * the group id, item id and right-click command that RestaurantWpf.Controls.WpfFastSale leaves in
 * its static fields. It then either applies a left-clicked button to the invoice or opens the
 * matching configuration dialog. Button layouts are held in buttonList, a list of SaleCashGroupBLL
 * groups, each holding SaleCashSubGroup buttons; most edit methods end by calling SetSubGroupName
 * or SetGroupName on the WPF control and reloading buttonList with SaleCashGroupBLL.Get. Payment
 * buttons take the amount from txtPayablePrice and, after asking the user, may add the prior
 * balance shown in lblMandeHesab. The dispatcher clears the shared static fields before calling a
 * handler, and that handshake is what stops one click from being handled twice.
 */
using AlriLio;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._03Documents.DocumentsForms;
using ShopAcc._03Documents.Restaurant.RestaurantBLL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.Restaurant.RestaurantForms
{
    public partial class FrmSaleRestaurantWpf : FrmSaleRestaurantBase
    {
        /// <summary>
        /// Runs on each tick and acts on at most one pending command. A non-zero item id means a
        /// button inside a group was clicked. With the item id at zero, a non-zero group id means
        /// the group header itself was right-clicked. When both ids are zero, nothing happens.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            // Copies the shared values into form fields, so the cases below work on a snapshot
            // that stays the same even after the static fields are reset.
            _GroupId = RestaurantWpf.Controls.WpfFastSale._GroupID;
            _ItemId = RestaurantWpf.Controls.WpfFastSale._ItemID;
            _RClick = RestaurantWpf.Controls.WpfFastSale._RClick;
            if (_ItemId != 0)
            {
                // Resolved for every case in this branch, not only for the plain click. Both ids
                // must exist in buttonList; otherwise Find returns null and the chained access
                // throws before any case runs.
                int ItemId = buttonList.Find(x => x.Id == _GroupId).SaleCashSubGroup.Find(x => x.Id == _ItemId).ItemId;
                string itemType = "";
                switch (_RClick)
                {
                    // An empty command is a plain left click. Only the static item id is cleared
                    // here and the static group id stays set. With the item id at zero and the
                    // command empty, the next tick matches no case in either branch.
                    case "":
                        itemType = buttonList.Find(x => x.Id == _GroupId).SaleCashSubGroup.Find(x => x.Id == _ItemId).ItemType;
                        RestaurantWpf.Controls.WpfFastSale._ItemID = 0;
                        // Called after the static reset, so any tick handled while a balance
                        // prompt inside it is open sees no pending item.
                        btnSubGroup_ClickEvent(ItemId, itemType);
                        _ItemId = 0;
                        break;
                    // At item level, AddGroup and DeleteGroup receive the clicked item's id as
                    // their group id. Only the static item id and command are cleared, not the
                    // static group id.
                    case "AddGroup":
                        RestaurantWpf.Controls.WpfFastSale._ItemID = 0;
                        RestaurantWpf.Controls.WpfFastSale._RClick = "";
                        AddGroup(_ItemId);
                        _ItemId = 0;
                        _RClick = "";
                        break;
                    case "DeleteGroup":
                        RestaurantWpf.Controls.WpfFastSale._ItemID = 0;
                        RestaurantWpf.Controls.WpfFastSale._RClick = "";
                        DeleteGroup(_ItemId);
                        _ItemId = 0;
                        _RClick = "";
                        break;
                    // The remaining cases share one pattern: clear all three static fields, call
                    // the handler with the group and button ids, then clear the local copies. Most
                    // handlers open a modal dialog, so resetting first means a tick that runs
                    // while that dialog is open finds nothing pending and cannot start the same
                    // action again.
                    case "AddCommodity":
                        RestaurantWpf.Controls.WpfFastSale._GroupID = 0;
                        RestaurantWpf.Controls.WpfFastSale._ItemID = 0;
                        RestaurantWpf.Controls.WpfFastSale._RClick = "";
                        AddCommodity(_GroupId, _ItemId);
                        _GroupId = 0;
                        _ItemId = 0;
                        _RClick = "";
                        break;
                    case "AddPersons":
                        RestaurantWpf.Controls.WpfFastSale._GroupID = 0;
                        RestaurantWpf.Controls.WpfFastSale._ItemID = 0;
                        RestaurantWpf.Controls.WpfFastSale._RClick = "";
                        PersonsAdd(_GroupId, _ItemId);
                        _GroupId = 0;
                        _ItemId = 0;
                        _RClick = "";
                        break;
                    case "AddAnbar":
                        RestaurantWpf.Controls.WpfFastSale._GroupID = 0;
                        RestaurantWpf.Controls.WpfFastSale._ItemID = 0;
                        RestaurantWpf.Controls.WpfFastSale._RClick = "";
                        AnbarAdd(_GroupId, _ItemId);
                        _GroupId = 0;
                        _ItemId = 0;
                        _RClick = "";
                        break;
                    case "AddCashPay":
                        RestaurantWpf.Controls.WpfFastSale._GroupID = 0;
                        RestaurantWpf.Controls.WpfFastSale._ItemID = 0;
                        RestaurantWpf.Controls.WpfFastSale._RClick = "";
                        CashAdd(_GroupId, _ItemId);
                        _GroupId = 0;
                        _ItemId = 0;
                        _RClick = "";
                        break;
                    case "AddPosPay":
                        RestaurantWpf.Controls.WpfFastSale._GroupID = 0;
                        RestaurantWpf.Controls.WpfFastSale._ItemID = 0;
                        RestaurantWpf.Controls.WpfFastSale._RClick = "";
                        PosAdd(_GroupId, _ItemId);
                        _GroupId = 0;
                        _ItemId = 0;
                        _RClick = "";
                        break;
                    // TotalPayedAdd shows no dialog and writes the button at once.
                    case "AddTotalPay":
                        RestaurantWpf.Controls.WpfFastSale._GroupID = 0;
                        RestaurantWpf.Controls.WpfFastSale._ItemID = 0;
                        RestaurantWpf.Controls.WpfFastSale._RClick = "";
                        TotalPayedAdd(_GroupId, _ItemId);
                        _GroupId = 0;
                        _ItemId = 0;
                        _RClick = "";
                        break;
                    case "AddBankPay":
                        RestaurantWpf.Controls.WpfFastSale._GroupID = 0;
                        RestaurantWpf.Controls.WpfFastSale._ItemID = 0;
                        RestaurantWpf.Controls.WpfFastSale._RClick = "";
                        BankAdd(_GroupId, _ItemId);
                        _GroupId = 0;
                        _ItemId = 0;
                        _RClick = "";
                        break;
                    case "AddDiscount":
                        RestaurantWpf.Controls.WpfFastSale._GroupID = 0;
                        RestaurantWpf.Controls.WpfFastSale._ItemID = 0;
                        RestaurantWpf.Controls.WpfFastSale._RClick = "";
                        DiscountAdd(_GroupId, _ItemId);
                        _GroupId = 0;
                        _ItemId = 0;
                        _RClick = "";
                        break;
                    // The SizeColor command leads to the button appearance dialog, not to a
                    // handler of the same name.
                    case "SizeColor":
                        RestaurantWpf.Controls.WpfFastSale._GroupID = 0;
                        RestaurantWpf.Controls.WpfFastSale._ItemID = 0;
                        RestaurantWpf.Controls.WpfFastSale._RClick = "";
                        CashSaleButtonSetting(_GroupId, _ItemId);
                        _GroupId = 0;
                        _ItemId = 0;
                        _RClick = "";
                        break;
                    // DeleteItem asks for confirmation and then blanks the button.
                    case "DeleteItem":
                        RestaurantWpf.Controls.WpfFastSale._GroupID = 0;
                        RestaurantWpf.Controls.WpfFastSale._ItemID = 0;
                        RestaurantWpf.Controls.WpfFastSale._RClick = "";
                        ItemDelete(_GroupId, _ItemId);
                        _GroupId = 0;
                        _ItemId = 0;
                        _RClick = "";
                        break;
                }
            }
            else if (_ItemId == 0 && _GroupId != 0)
            {
                switch (_RClick)
                {
                    case "AddGroup":
                        RestaurantWpf.Controls.WpfFastSale._GroupID = 0;
                        RestaurantWpf.Controls.WpfFastSale._RClick = "";
                        AddGroup(_GroupId);
                        _GroupId = 0;
                        _RClick = "";
                        break;
                    case "DeleteGroup":
                        RestaurantWpf.Controls.WpfFastSale._GroupID = 0;
                        RestaurantWpf.Controls.WpfFastSale._RClick = "";
                        DeleteGroup(_GroupId);
                        _GroupId = 0;
                        _RClick = "";
                        break;
                }
            }
        }

        /// <summary>
        /// Applies a left-clicked button to the current invoice according to its ItemType. An
        /// ItemType outside the listed cases does nothing.
        /// </summary>
        void btnSubGroup_ClickEvent(int itemId, string itemType)
        {
            // The prior balance is parsed before the switch. A non-empty label that
            // Convert.ToDecimal cannot parse under the current culture therefore throws
            // FormatException, even for a commodity or person button. An empty label counts as
            // zero.
            decimal MandeHesab = 0;
            if (lblMandeHesab.Text != "")
                MandeHesab = Convert.ToDecimal(lblMandeHesab.Text);
            switch (itemType)
            {
                // Commodity buttons need no payable amount and never trigger the balance prompt;
                // 1f is passed as SetCommodity's second argument.
                case "Commodity":
                    SetCommodity(itemId, 1f);
                    break;
                // Cash, Bank, Pos and TotalPayed follow the same rule. Nothing happens while
                // txtPayablePrice is empty. The amount sent is the payable price, with the prior
                // balance added only when the balance is non-zero, MandeHesabShow is on and the
                // user answers Yes.
                case "Cash":
                    if (txtPayablePrice.Text != "")
                    {
                        #region messageBox
                        // Example: a payable amount of 150000 with a balance of 20000 sends 170000
                        // on Yes and 150000 on No. A balance of -20000 sends 130000 on Yes,
                        // because the balance is added with its sign. With a zero balance or the
                        // setting off, no prompt appears and 150000 is sent.
                        if (MandeHesab != 0 && settingModel.MandeHesabShow == true)
                        {
                            string message2caption = "مانده حساب";
                            string message2 = "طرف حساب دارای مانده حساب قبلی می باشد" + Environment.NewLine +
                                              "آیا می خواهید مانده حساب قبلی اعمال شود؟";
                            string message2YesDesc = "مانده حساب قبلی نیز اعمال شود";
                            string message2NoDesc = "فقط مبلغ فاکتور اعمال شود";
                            FrmMessageYesNo frm2 = new FrmMessageYesNo()
                            {
                                caption = message2caption,
                                message = message2,
                                YesDesc = message2YesDesc,
                                NoDesc = message2NoDesc,
                                Width = 480,
                                Height = 300
                            };
                            // ShowDialog blocks until the prompt closes. Any result other than
                            // Yes, including closing the window, falls through to the invoice-only
                            // amount.
                            frm2.ShowDialog();
                            if (frm2.DialogResult == DialogResult.Yes)
                            {
                                SetCash(itemId, Convert.ToDecimal(txtPayablePrice.Text) + MandeHesab);
                            }
                            else
                            {
                                SetCash(itemId, Convert.ToDecimal(txtPayablePrice.Text));
                            }
                        }
                        else
                        {
                            // txtPayablePrice must hold text that Convert.ToDecimal accepts;
                            // otherwise this throws FormatException before SetCash is reached.
                            SetCash(itemId, Convert.ToDecimal(txtPayablePrice.Text));
                        }
                        #endregion
                    }
                    break;
                // Same flow as Cash, ending in SetBank.
                case "Bank":
                    if (txtPayablePrice.Text != "")
                    {
                        #region messageBox
                        if (MandeHesab != 0 && settingModel.MandeHesabShow == true)
                        {
                            string message2caption = "مانده حساب";
                            string message2 = "طرف حساب دارای مانده حساب قبلی می باشد" + Environment.NewLine +
                                              "آیا می خواهید مانده حساب قبلی اعمال شود؟";
                            string message2YesDesc = "مانده حساب قبلی نیز اعمال شود";
                            string message2NoDesc = "فقط مبلغ فاکتور اعمال شود";
                            FrmMessageYesNo frm2 = new FrmMessageYesNo()
                            {
                                caption = message2caption,
                                message = message2,
                                YesDesc = message2YesDesc,
                                NoDesc = message2NoDesc,
                                Width = 480,
                                Height = 300
                            };
                            frm2.ShowDialog();
                            if (frm2.DialogResult == DialogResult.Yes)
                            {
                                SetBank(itemId, Convert.ToDecimal(txtPayablePrice.Text) + MandeHesab);
                            }
                            else
                            {
                                SetBank(itemId, Convert.ToDecimal(txtPayablePrice.Text));
                            }
                        }
                        else
                        {
                            SetBank(itemId, Convert.ToDecimal(txtPayablePrice.Text));
                        }
                        #endregion
                    }
                    break;
                // Same flow again, ending in SetPos.
                case "Pos":
                    if (txtPayablePrice.Text != "")
                    {
                        #region messageBox
                        if (MandeHesab != 0 && settingModel.MandeHesabShow == true)
                        {
                            string message2caption = "مانده حساب";
                            string message2 = "طرف حساب دارای مانده حساب قبلی می باشد" + Environment.NewLine +
                                              "آیا می خواهید مانده حساب قبلی اعمال شود؟";
                            string message2YesDesc = "مانده حساب قبلی نیز اعمال شود";
                            string message2NoDesc = "فقط مبلغ فاکتور اعمال شود";
                            FrmMessageYesNo frm2 = new FrmMessageYesNo()
                            {
                                caption = message2caption,
                                message = message2,
                                YesDesc = message2YesDesc,
                                NoDesc = message2NoDesc,
                                Width = 480,
                                Height = 300
                            };
                            frm2.ShowDialog();
                            if (frm2.DialogResult == DialogResult.Yes)
                            {
                                SetPos(itemId, Convert.ToDecimal(txtPayablePrice.Text) + MandeHesab);
                            }
                            else
                            {
                                SetPos(itemId, Convert.ToDecimal(txtPayablePrice.Text));
                            }
                        }
                        else
                        {
                            SetPos(itemId, Convert.ToDecimal(txtPayablePrice.Text));
                        }
                        #endregion
                    }
                    break;
                // Persons, Anbar and Discount buttons pass only the button's item id: no amount
                // and no balance prompt.
                case "Persons":
                    SetPersons(itemId);
                    break;
                case "Anbar":
                    SetAnbar(itemId);
                    break;
                // Same amount-and-balance flow, ending in SetTotalPayed.
                case "TotalPayed":
                    if (txtPayablePrice.Text != "")
                    {
                        #region messageBox
                        if (MandeHesab != 0 && settingModel.MandeHesabShow == true)
                        {
                            string message2caption = "مانده حساب";
                            string message2 = "طرف حساب دارای مانده حساب قبلی می باشد" + Environment.NewLine +
                                              "آیا می خواهید مانده حساب قبلی اعمال شود؟";
                            string message2YesDesc = "مانده حساب قبلی نیز اعمال شود";
                            string message2NoDesc = "فقط مبلغ فاکتور اعمال شود";
                            FrmMessageYesNo frm2 = new FrmMessageYesNo()
                            {
                                caption = message2caption,
                                message = message2,
                                YesDesc = message2YesDesc,
                                NoDesc = message2NoDesc,
                                Width = 480,
                                Height = 300
                            };
                            frm2.ShowDialog();
                            if (frm2.DialogResult == DialogResult.Yes)
                            {
                                SetTotalPayed(itemId, Convert.ToDecimal(txtPayablePrice.Text) + MandeHesab);
                            }
                            else
                            {
                                SetTotalPayed(itemId, Convert.ToDecimal(txtPayablePrice.Text));
                            }
                        }
                        else
                        {
                            SetTotalPayed(itemId, Convert.ToDecimal(txtPayablePrice.Text));
                        }
                        #endregion
                    }
                    break;
                case "Discount":
                    SetDiscount(itemId);
                    break;
            }
        }

        /// <summary>
        /// Opens FrmSaleCashGroup in admin mode for the given group, passing the connection string
        /// and the form's enter, leave and icon colours. Only an OK result refreshes the group
        /// names on the WPF panel.
        /// </summary>
        void AddGroup(int GroupId)
        {
            FrmSaleCashGroup frm = new FrmSaleCashGroup();
            // This is the only dialog here whose context menu is also passed to FormSetting.
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1);
            frm.IsAdmin = true;
            frm.ConnectionString = ConnectionString;
            frm.groupId = GroupId;
            frm.leaveBackColor = leaveBackColor;
            frm.leaveForeColor = leaveForeColor;
            frm.enterBackColor = enterBackColor;
            frm.enterForeColor = enterForeColor;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
                RestaurantWpf.Controls.WpfFastSale.SetGroupName();
        }

        /// <summary>
        /// Clears every button of one group after the user confirms, and resets the group name to
        /// its id.
        /// </summary>
        void DeleteGroup(int GroupId)
        {
            // Reloaded before the prompt, so the edit and the later Set start from what Get
            // returns now rather than from an older in-memory copy.
            buttonList = SaleCashGroupBLL.Get();
            FrmMessageDelete FormDelete = new FrmMessageDelete();
            CommonSetting.FormSetting(FormDelete);
            FormDelete.iconColor = iconColor;
            FormDelete.iconHoverColor = iconHoverColor;
            FormDelete.ShowDialog();
            if (FormDelete.DialogResult == DialogResult.Yes)
            {
                SaleCashGroupBLL updateGroup = new SaleCashGroupBLL();
                // List Find returns the group object held inside buttonList itself, so the edits
                // below change the list that Set receives. A GroupId with no match gives null, and
                // the loop then throws.
                updateGroup = buttonList.Find(x => x.Id == GroupId);
                foreach (var item in updateGroup.SaleCashSubGroup)
                {
                    item.ItemId = 0;
                    item.ItemName = "";
                    item.ItemType = "";
                }
                // Example: after clearing, group 3 gets the name "3".
                updateGroup.Name = updateGroup.Id.ToString();

                // The whole list is written back, not only the edited group.
                SaleCashGroupBLL.Set(buttonList);
            }
        }

        /// <summary>
        /// Opens FrmSearchSmall with ItemType Commodity for the button at GroupId and ItemId. On
        /// OK, the WPF buttons are relabelled and buttonList is reloaded, so later clicks in
        /// Timer_Tick resolve against the new layout. On any other result, nothing changes here.
        /// </summary>
        void AddCommodity(int GroupId, int ItemId)
        {
            FrmSearchSmall frm = new FrmSearchSmall();
            CommonSetting.FormSetting(frm);
            frm.ConnectionString = ConnectionString;
            frm.groupId = GroupId;
            frm.subGroupId = ItemId;
            frm.ItemType = "Commodity";
            frm.leaveBackColor = leaveBackColor;
            frm.leaveForeColor = leaveForeColor;
            frm.enterBackColor = enterBackColor;
            frm.enterForeColor = enterForeColor;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                RestaurantWpf.Controls.WpfFastSale.SetSubGroupName();
                buttonList = SaleCashGroupBLL.Get();
            }
        }
        /// <summary>
        /// Same as AddCommodity, but the search dialog gets ItemType Pos.
        /// </summary>
        void PosAdd(int GroupId, int ItemId)
        {
            FrmSearchSmall frm = new FrmSearchSmall();
            CommonSetting.FormSetting(frm);
            frm.ConnectionString = ConnectionString;
            frm.groupId = GroupId;
            frm.subGroupId = ItemId;
            frm.ItemType = "Pos";
            frm.leaveBackColor = leaveBackColor;
            frm.leaveForeColor = leaveForeColor;
            frm.enterBackColor = enterBackColor;
            frm.enterForeColor = enterForeColor;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                RestaurantWpf.Controls.WpfFastSale.SetSubGroupName();
                buttonList = SaleCashGroupBLL.Get();
            }
        }
        /// <summary>
        /// Same search-dialog pattern with ItemType Persons; OK relabels and reloads.
        /// </summary>
        void PersonsAdd(int GroupId, int ItemId)
        {
            FrmSearchSmall frm = new FrmSearchSmall();
            CommonSetting.FormSetting(frm);
            frm.ConnectionString = ConnectionString;
            frm.groupId = GroupId;
            frm.subGroupId = ItemId;
            frm.ItemType = "Persons";
            frm.leaveBackColor = leaveBackColor;
            frm.leaveForeColor = leaveForeColor;
            frm.enterBackColor = enterBackColor;
            frm.enterForeColor = enterForeColor;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                RestaurantWpf.Controls.WpfFastSale.SetSubGroupName();
                buttonList = SaleCashGroupBLL.Get();
            }
        }
        /// <summary>
        /// Same pattern with ItemType Bank.
        /// </summary>
        void BankAdd(int GroupId, int ItemId)
        {
            FrmSearchSmall frm = new FrmSearchSmall();
            CommonSetting.FormSetting(frm);
            frm.ConnectionString = ConnectionString;
            frm.groupId = GroupId;
            frm.subGroupId = ItemId;
            frm.ItemType = "Bank";
            frm.leaveBackColor = leaveBackColor;
            frm.leaveForeColor = leaveForeColor;
            frm.enterBackColor = enterBackColor;
            frm.enterForeColor = enterForeColor;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                RestaurantWpf.Controls.WpfFastSale.SetSubGroupName();
                buttonList = SaleCashGroupBLL.Get();
            }
        }

        /// <summary>
        /// Same pattern with ItemType Cash.
        /// </summary>
        void CashAdd(int GroupId, int ItemId)
        {
            FrmSearchSmall frm = new FrmSearchSmall();
            CommonSetting.FormSetting(frm);
            frm.ConnectionString = ConnectionString;
            frm.groupId = GroupId;
            frm.subGroupId = ItemId;
            frm.ItemType = "Cash";
            frm.leaveBackColor = leaveBackColor;
            frm.leaveForeColor = leaveForeColor;
            frm.enterBackColor = enterBackColor;
            frm.enterForeColor = enterForeColor;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                RestaurantWpf.Controls.WpfFastSale.SetSubGroupName();
                buttonList = SaleCashGroupBLL.Get();
            }
        }

        /// <summary>
        /// Same pattern with ItemType Anbar.
        /// </summary>
        void AnbarAdd(int GroupId, int ItemId)
        {
            FrmSearchSmall frm = new FrmSearchSmall();
            CommonSetting.FormSetting(frm);
            frm.ConnectionString = ConnectionString;
            frm.groupId = GroupId;
            frm.subGroupId = ItemId;
            frm.ItemType = "Anbar";
            frm.leaveBackColor = leaveBackColor;
            frm.leaveForeColor = leaveForeColor;
            frm.enterBackColor = enterBackColor;
            frm.enterForeColor = enterForeColor;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                RestaurantWpf.Controls.WpfFastSale.SetSubGroupName();
                buttonList = SaleCashGroupBLL.Get();
            }
        }

        /// <summary>
        /// Assigns the button without any dialog. It loads a fresh list, sets a fixed ItemId, a
        /// fixed name and ItemType TotalPayed on the chosen button, writes the list, relabels the
        /// WPF buttons and reloads buttonList.
        /// </summary>
        void TotalPayedAdd(int GroupId, int ItemId)
        {
            List<SaleCashGroupBLL> itemList = new List<SaleCashGroupBLL>();
            itemList = SaleCashGroupBLL.Get();
            // Each of these lines repeats the group and button lookup. Both ids must exist, or
            // Find returns null and the assignment throws before Set runs.
            itemList.Find(x => x.Id == GroupId).SaleCashSubGroup.Find(x => x.Id == ItemId).ItemId = 8820;
            itemList.Find(x => x.Id == GroupId).SaleCashSubGroup.Find(x => x.Id == ItemId).ItemName = "تسویه ترکیبی";
            // TotalPayed is the type that btnSubGroup_ClickEvent later routes to SetTotalPayed
            // with the payable amount.
            itemList.Find(x => x.Id == GroupId).SaleCashSubGroup.Find(x => x.Id == ItemId).ItemType = "TotalPayed";
            SaleCashGroupBLL.Set(itemList);
            RestaurantWpf.Controls.WpfFastSale.SetSubGroupName();
            buttonList = SaleCashGroupBLL.Get();
        }
        /// <summary>
        /// Opens FrmSaleCashDiscount for the button. Unlike the search dialogs, it is given no
        /// connection string. OK relabels the panel and reloads buttonList.
        /// </summary>
        void DiscountAdd(int GroupId, int ItemId)
        {
            FrmSaleCashDiscount frm = new FrmSaleCashDiscount();
            CommonSetting.FormSetting(frm);
            frm.groupId = GroupId;
            frm.subGroupId = ItemId;
            frm.ItemType = "Discount";
            frm.leaveBackColor = leaveBackColor;
            frm.leaveForeColor = leaveForeColor;
            frm.enterBackColor = enterBackColor;
            frm.enterForeColor = enterForeColor;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                RestaurantWpf.Controls.WpfFastSale.SetSubGroupName();
                buttonList = SaleCashGroupBLL.Get();
            }
        }
        /// <summary>
        /// Reached from the SizeColor command. Opens the button settings dialog with ItemType
        /// ButtonSetting and, on OK, relabels and reloads as the other handlers do.
        /// </summary>
        void CashSaleButtonSetting(int GroupId, int ItemId)
        {
            FrmCashSaleBottonSetting frm = new FrmCashSaleBottonSetting();
            CommonSetting.FormSetting(frm);
            frm.groupId = GroupId;
            frm.subGroupId = ItemId;
            frm.ItemType = "ButtonSetting";
            frm.leaveBackColor = leaveBackColor;
            frm.leaveForeColor = leaveForeColor;
            frm.enterBackColor = enterBackColor;
            frm.enterForeColor = enterForeColor;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                RestaurantWpf.Controls.WpfFastSale.SetSubGroupName();
                buttonList = SaleCashGroupBLL.Get();
            }
        }
        /// <summary>
        /// Empties one button after confirmation and restores its default look, then saves,
        /// relabels and reloads.
        /// </summary>
        void ItemDelete(int GroupId, int ItemId)
        {
            FrmMessageDelete frm = new FrmMessageDelete();
            // Only Yes continues; any other result leaves the layout untouched.
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.Yes)
            {
                // Reloaded so the edit starts from what Get returns now, not from an older
                // in-memory list.
                buttonList = SaleCashGroupBLL.Get();
                buttonList.Find(x => x.Id == GroupId).SaleCashSubGroup.Find(x => x.Id == ItemId).ItemId = 0;
                buttonList.Find(x => x.Id == GroupId).SaleCashSubGroup.Find(x => x.Id == ItemId).ItemName = "";
                buttonList.Find(x => x.Id == GroupId).SaleCashSubGroup.Find(x => x.Id == ItemId).ItemType = "";
                // The background colour comes from GroupButtons, indexed by the form field groupId
                // as a 1-based position: groupId 1 reads GroupButtons[0]. A groupId of zero or
                // past the end of the collection throws.
                buttonList.Find(x => x.Id == GroupId).SaleCashSubGroup.Find(x => x.Id == ItemId).ItemColor = GroupButtons[groupId - 1].BackColor;
                // Convert.ToInt32 rounds the float size to the nearest whole number, with ties
                // going to the even number: 9.5 becomes 10 and 10.5 also becomes 10.
                buttonList.Find(x => x.Id == GroupId).SaleCashSubGroup.Find(x => x.Id == ItemId).FontSize = Convert.ToInt32(softFont.Size);
                buttonList.Find(x => x.Id == GroupId).SaleCashSubGroup.Find(x => x.Id == ItemId).FontColor = Color.Black;

                // The list is saved as a whole before the panel is relabelled, then reloaded so
                // buttonList matches what was written.
                SaleCashGroupBLL.Set(buttonList);
                RestaurantWpf.Controls.WpfFastSale.SetSubGroupName();
                buttonList = SaleCashGroupBLL.Get();
            }
        }
    }
}
