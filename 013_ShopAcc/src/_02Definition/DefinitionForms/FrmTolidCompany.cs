/*
 * Manufacturers list on FrmRowList. ShowRow and Store move the name, phone, address and
 * description between OriginalBLL and the fields. Store writes them with TolidCompanyBLL.Insert
 * and clears the name, and Removed replaces OriginalBLL once a row is deleted.
 */
using ShopAcc._02Definition.DefinitionBLL;
using System;
using System.Windows.Forms;

namespace ShopAcc._02Definition.DefinitionForms
{
    /// <summary>
    /// Manufacturers: the list; Ok saves the fields as a new manufacturer, or onto the one double-clicked; Delete
    /// removes the current row.
    /// </summary>
    public partial class FrmTolidCompany : FrmRowList<TolidCompanyBLL>
    {
        /// <summary>
        /// The key selector reads Id, the spelling on TolidCompanyBLL, where the other lists use
        /// ID.
        /// </summary>
        public FrmTolidCompany() : base(TolidCompanyBLL.GetList, TolidCompanyBLL.Delete, x => x.Id, "عنوان شرکت نمی تواند خالی باشد")
        {
            InitializeComponent();
        }

        protected override void ShowRow()
        {
            txtName.Text = OriginalBLL.Name;
            txtPhone.Text = OriginalBLL.Phone;
            txtAddress.Text = OriginalBLL.Address;
            txtSharh.Text = OriginalBLL.Sharh;
        }

        protected override void Store(TolidCompanyBLL Entry)
        {
            Entry.Name = txtName.Text;
            Entry.Phone = txtPhone.Text;
            Entry.Address = txtAddress.Text;
            Entry.Sharh = txtSharh.Text;
            TolidCompanyBLL.Insert(ConnectionString, Entry);
            // Clearing the name leaves the form ready for the next manufacturer.
            txtName.Text = "";
        }

        /// <summary>
        /// Ok passes OriginalBLL to Save, so after a delete a fresh, empty manufacturer is passed
        /// rather than the removed one.
        /// </summary>
        protected override void Removed(TolidCompanyBLL row) { OriginalBLL = new TolidCompanyBLL(); }

        private void FrmTolidCompany_Load(object sender, EventArgs e)
        {
            FormButtons.Set(this, contextMenuStrip1, ConnectionString, IsAdmin, lstUserAllow, iconColor, iconHoverColor, enterBackColor, leaveBackColor);
            FillGrid();
        }
    }
}
