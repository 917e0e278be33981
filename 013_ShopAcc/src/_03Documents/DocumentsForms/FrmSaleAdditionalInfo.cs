/*
 * Shows the sale's extra details in a dialog. The caller sets ConnectionString and the current ids
 * and flags in the public fields before showing it. The Load handler fills the four lists and
 * ticks the boxes from those fields. OK copies the selections back into the same fields and closes
 * with OK. Cancel closes without touching the fields.
 */
using ShopAcc._02Definition.DefinitionBLL;
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.DocumentsForms
{
    /// <summary>
    /// The sale's extra details: visitor, delivery person, cost centre, consignment warehouse,
    /// pro-forma and delivered flags.
    /// </summary>
    public partial class FrmSaleAdditionalInfo : RadForm
    {
        /// <summary>
        /// Must be set before the dialog is shown, because the Load handler reads it for all four
        /// lists.
        /// </summary>
        public string ConnectionString = "";
        public int visitorTafsiliId = 0;
        public int deliveryTafsiliId = 0;
        public int markazId = 0;
        public int AnbarAmani = 0;
        public bool isPishFactor = false;
        public bool isDelivered = false;
        public Color enterBackColor, leaveBackColor, enterForeColor, leaveForeColor;

        public FrmSaleAdditionalInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// DisplayMember and ValueMember are set before DataSource so the binding uses them. The
        /// wanted entry is picked by value only once the data is in place.
        /// </summary>
        void Fill(ComboBox cmb, object list, string value, object selected)
        {
            cmb.ValueMember = value; cmb.DisplayMember = "Name"; cmb.DataSource = list;
            cmb.SelectedValue = selected;
        }

        private void FrmSaleAdditionalInfo_Load(object sender, EventArgs e)
        {
            Fill(cmbVisitor, PersonsBLL.GetList(ConnectionString), "TafsiliID", visitorTafsiliId);
            Fill(cmbDelivery, PersonsBLL.GetList(ConnectionString), "TafsiliID", deliveryTafsiliId);
            Fill(cmbMarkaz, ProjectCentersBLL.GetList(ConnectionString), "ID", markazId);
            Fill(cmbAnbarAmani, AnbarBLL.GetList(ConnectionString), "TafsiliID", AnbarAmani);
            chkPishFactor.Checked = isPishFactor;
            chkDelivered.Checked = isDelivered;
        }

        /// <summary>
        /// An empty selection reads as 0, the same value the id fields start with.
        /// </summary>
        static int Id(ComboBox cmb) => cmb.SelectedValue == null ? 0 : Convert.ToInt32(cmb.SelectedValue);

        /// <summary>
        /// The fields are written only here, so a cancelled dialog leaves the caller's values as
        /// they were.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            visitorTafsiliId = Id(cmbVisitor);
            deliveryTafsiliId = Id(cmbDelivery);
            markazId = Id(cmbMarkaz);
            AnbarAmani = Id(cmbAnbarAmani);
            isPishFactor = chkPishFactor.Checked;
            isDelivered = chkDelivered.Checked;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
