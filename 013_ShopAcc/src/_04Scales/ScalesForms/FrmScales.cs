/*
 * Keeps the list of scales through the generic FrmRowList base, which gets the list, delete and id
 * functions and the empty-name message from the constructor. The form fills the hooks the base
 * calls: ShowRow copies the stored row into the fields, Store copies the fields back into the
 * entry and saves it, and Choose keeps the picked row's name. The load handler sets up the buttons
 * and then fills the grid.
 */
using ShopAcc._02Definition.DefinitionForms;
using ShopAcc._04Scales.ScalesBLL;
using System;

namespace ShopAcc._04Scales.ScalesForms
{
    /// <summary>
    /// Scales: the list; the fields above it saved as a new scale (Insert) or onto the scale double-clicked
    /// (Edit) (FrmRowList).
    /// </summary>
    public partial class FrmScales : FrmRowList<ScalesModel>
    {
        public FrmScales() : base(ScalesModel.GetList, ScalesModel.Delete, x => x.Id, "عنوان ترازو نمی تواند خالی باشد")
        {
            InitializeComponent();
        }

        #region Variable
        public string ScaleName = "";
        #endregion

        /// <summary>
        /// Every field is copied over the entry, and the entry is then always passed to
        /// ScalesModel.Insert with whatever Id it already carries.
        /// </summary>
        protected override void Store(ScalesModel Entry)
        {
            Entry.Name = txtName.Text;
            Entry.Code = (int)numCode.Value;
            Entry.CompanyId = (int)numCompanyId.Value;
            Entry.Brand = txtBrand.Text;
            Entry.Model = txtModel.Text;
            Entry.ScaleType = txtScaleType.Text;
            Entry.RelationMode = (int)numRelationMode.Value;
            Entry.IPAddress = txtIPAddress.Text;
            Entry.SystemIPAddress = txtSystemIPAddress.Text;
            Entry.NetworkPort = (int)numNetworkPort.Value;
            Entry.ComPortName = txtComPortName.Text;
            Entry.BaudRate = (int)numBaudRate.Value;
            Entry.IsToman = chkIsToman.Checked;
            ScalesModel.Insert(ConnectionString, Entry);
        }

        protected override void ShowRow()
        {
            txtName.Text = OriginalBLL.Name;
            // Setting a NumericUpDown's Value outside its Minimum and Maximum throws
            // ArgumentOutOfRangeException, so a stored number outside the range set by Number()
            // stops the row from showing.
            numCode.Value = OriginalBLL.Code;
            numCompanyId.Value = OriginalBLL.CompanyId;
            txtBrand.Text = OriginalBLL.Brand;
            txtModel.Text = OriginalBLL.Model;
            txtScaleType.Text = OriginalBLL.ScaleType;
            numRelationMode.Value = OriginalBLL.RelationMode;
            txtIPAddress.Text = OriginalBLL.IPAddress;
            txtSystemIPAddress.Text = OriginalBLL.SystemIPAddress;
            numNetworkPort.Value = OriginalBLL.NetworkPort;
            txtComPortName.Text = OriginalBLL.ComPortName;
            numBaudRate.Value = OriginalBLL.BaudRate;
            chkIsToman.Checked = OriginalBLL.IsToman;
        }

        protected override void Choose(ScalesModel row)
        {
            // ScaleName stays empty until a row is chosen and then holds that row's name for the
            // caller.
            ScaleName = row.Name;
        }

        private void FrmScales_Load(object sender, EventArgs e)
        {
            LoadButtons();
            FillGrid();
        }
    }
}
