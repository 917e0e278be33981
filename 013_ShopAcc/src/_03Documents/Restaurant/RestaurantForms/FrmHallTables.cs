/*
 * Maintains the restaurant's halls and their tables in two grids. The hall grid is bound to id and
 * name pairs from a cached list of halls. The table grid shows the tables cached with whichever
 * hall row is current. Every save or delete writes through the BLL and then reloads the whole
 * cache with FillHalls, so both grids are rebuilt from what was stored. ConnectionString must be
 * set before the form loads, since Load reads the halls with it.
 */
using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.Restaurant.RestaurantBLL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.Restaurant.RestaurantForms
{
    /// <summary>The restaurant's halls and the tables of each hall.</summary>
    public partial class FrmHallTables : RadForm
    {
        public FrmHallTables()
        {
            InitializeComponent();
        }

        #region Variable
        public string ConnectionString = "";
        public bool IsAdmin = false;
        public Color iconColor;
        public Color iconHoverColor;
        public Color enterBackColor;
        public Color leaveBackColor;
        public Color enterForeColor;
        public Color leaveForeColor;
        public List<UserAllowBLL> lstUserAllow = new List<UserAllowBLL>();
        List<HallsBLL> lstHalls = new List<HallsBLL>();
        Font softFont = FontColorSettingModel.SoftFont();
        #endregion

        void FillHalls()
        {
            lstHalls = HallsBLL.GetList(ConnectionString);
            // The anonymous rows give the grid ID and Name columns; HallId reads the current row's
            // ID cell.
            radGridView1.DataSource = lstHalls.Select(x => new { x.ID, x.Name }).ToList();
            FillTables();
        }

        int HallId()
        {
            // Zero stands for no hall chosen, which the callers check before writing.
            return radGridView1.CurrentRow == null ? 0 : Convert.ToInt32(radGridView1.CurrentRow.Cells["ID"].Value);
        }

        void FillTables()
        {
            // Tables come from the cached hall, so they reflect the last FillHalls rather than a
            // fresh read. With no current row, or no tables, the grid is emptied.
            HallsBLL hall = lstHalls.Find(x => x.ID == HallId());
            radGridView2.DataSource = (hall == null || hall.HallTables == null ? new List<HallTablesBLL>() : hall.HallTables).Select(x => new { x.ID, x.Name }).ToList();
        }

        void Message(string message)
        {
            FrmMessageOk frm = new FrmMessageOk();
            frm.message = message;
            frm.caption = "خطای ذخیره اطلاعات";
            frm.font = softFont;
            frm.iconText = "times-circle";
            frm.iconColor = Color.Red;
            frm.Width = 480;
            frm.Height = 200;
            CommonSetting.FormSetting(frm);
            frm.ShowDialog();
        }

        private void FrmHallTables_Load(object sender, EventArgs e)
        {
            FillHalls();
        }

        private void btnHallSave_Click(object sender, EventArgs e)
        {
            // Only the emptiness check trims; the name is stored as typed.
            if (txtHallName.Text.Trim() == "") { Message("نام سالن نمی تواند خالی باشد"); return; }
            HallsBLL.Insert(ConnectionString, new HallsBLL { Name = txtHallName.Text, Sharh = "" });
            txtHallName.Text = "";
            FillHalls();
        }

        private void btnHallDelete_Click(object sender, EventArgs e)
        {
            int id = HallId();
            if (id == 0) return;
            // The hall's tables are deleted before the hall itself.
            HallTablesBLL.DeleteAll(ConnectionString, id);
            HallsBLL.Delete(ConnectionString, id);
            FillHalls();
        }

        private void btnTableSave_Click(object sender, EventArgs e)
        {
            int hallId = HallId();
            if (hallId == 0) { Message("ابتدا سالن را انتخاب کنید"); return; }
            // A table needs both a chosen hall and a non-blank name, checked in that order.
            if (txtTableName.Text.Trim() == "") { Message("نام میز نمی تواند خالی باشد"); return; }
            HallTablesBLL.Insert(ConnectionString, new HallTablesBLL { HallID = hallId, Name = txtTableName.Text, Sharh = "" });
            txtTableName.Text = "";
            // FillHalls rebinds the hall grid, so the current hall's index is kept, reselected
            // afterwards and its tables shown again, leaving the user on the same hall.
            int row = radGridView1.CurrentRow.Index;
            FillHalls();
            radGridView1.CurrentRow = radGridView1.Rows[row];
            FillTables();
        }

        private void btnTableDelete_Click(object sender, EventArgs e)
        {
            if (radGridView2.CurrentRow == null) return;
            HallTablesBLL.Delete(ConnectionString, Convert.ToInt32(radGridView2.CurrentRow.Cells["ID"].Value));
            // Same restore as after saving a table: keep the hall row, reload, reselect, refill
            // tables.
            int row = radGridView1.CurrentRow.Index;
            FillHalls();
            radGridView1.CurrentRow = radGridView1.Rows[row];
            FillTables();
        }

        private void radGridView1_SelectionChanged(object sender, EventArgs e)
        {
            FillTables();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
