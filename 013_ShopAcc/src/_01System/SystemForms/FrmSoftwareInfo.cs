/*
 * Fills a read-only two-column list with facts about the running installation when the form loads,
 * one ListViewItem per fact. The caller must set ConnectionString, SalMali and UserId before
 * showing the form, because the Load handler reads them to find the signed-in user and to print
 * the fiscal year.
 */
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ShopAcc._01System.SystemForms
{
    /// <summary>
    /// What this installation is: the program's version, the database it works on, the signed-in user and
    /// fiscal year, and the licence holder recorded in the licence file (none when it is not registered).
    /// </summary>
    public partial class FrmSoftwareInfo : Telerik.WinControls.UI.RadForm
    {
        public Color iconColor;
        public Color iconHoverColor;
        public Color enterBackColor;
        public Color leaveBackColor;
        public Color enterForeColor;
        public Color leaveForeColor;
        public string ConnectionString = "";
        public string SalMali = "";
        public int UserId = 0;
        public bool IsAdmin = false;
        public List<UserAllowBLL> lstUserAllow = new List<UserAllowBLL>();

        public FrmSoftwareInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The caption becomes the first column and the value a sub-item in the second, and rows
        /// appear in the order they are added.
        /// </summary>
        private void AddRow(string caption, string value)
        {
            ListViewItem item = new ListViewItem(caption);
            item.SubItems.Add(value);
            lstInfo.Items.Add(item);
        }

        private void FrmSoftwareInfo_Load(object sender, EventArgs e)
        {
            lstInfo.Font = FontColorSettingModel.SoftFont();
            ConnectionBLL connection = ConnectionBLL.Get();
            // The whole user list is fetched and then searched by ID. An unknown UserId, including
            // the default 0, leaves user null, and the user row then shows an empty value.
            UserTableBLL user = UserTableBLL.GetList(ConnectionString).Find(x => x.ID == UserId);
            AddRow("نسخه نرم افزار", Application.ProductVersion);
            AddRow("سرور", connection.ServerName);
            AddRow("پایگاه داده", connection.DatabaseName);
            AddRow("کاربر", user == null ? "" : user.Name);
            AddRow("سال مالی", SalMali);
            AlriLio.RegData.CustomersBLL customer = AlriLio.RegData.CustomersBLL.Get();
            // Without a licence record the list ends in a single status row; otherwise five detail
            // rows take its place.
            if (customer == null)
                AddRow("وضعیت ثبت", "ثبت نشده");
            else
            {
                AddRow("نام", customer.Name);
                AddRow("فروشگاه", customer.StoreName);
                AddRow("محصول", customer.ProductName);
                AddRow("تلفن", customer.Phone);
                AddRow("تعداد سیستم", customer.SystemCount.ToString());
            }
        }

        private void tsClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
