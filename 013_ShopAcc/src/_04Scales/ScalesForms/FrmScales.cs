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
            Entry.NetworkPort = (int)numNetworkPort.Value;
            Entry.ComPortName = txtComPortName.Text;
            Entry.BaudRate = (int)numBaudRate.Value;
            Entry.IsToman = chkIsToman.Checked;
            ScalesModel.Insert(ConnectionString, Entry);
        }

        protected override void ShowRow(ScalesModel row)
        {
            txtName.Text = row.Name;
            numCode.Value = row.Code;
            numCompanyId.Value = row.CompanyId;
            txtBrand.Text = row.Brand;
            txtModel.Text = row.Model;
            txtScaleType.Text = row.ScaleType;
            numRelationMode.Value = row.RelationMode;
            txtIPAddress.Text = row.IPAddress;
            numNetworkPort.Value = row.NetworkPort;
            txtComPortName.Text = row.ComPortName;
            numBaudRate.Value = row.BaudRate;
            chkIsToman.Checked = row.IsToman;
        }

        protected override void Choose(ScalesModel row)
        {
            ScaleName = row.Name;
        }

        private void FrmScales_Load(object sender, EventArgs e)
        {
            LoadButtons();
            FillGrid();
        }
    }
}
