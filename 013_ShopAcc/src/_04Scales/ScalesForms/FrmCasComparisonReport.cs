using ShopAcc._03Documents.DocumentsForms;
using ShopAcc._04Scales.CasScale;
using System;
using System.Windows.Forms;

namespace ShopAcc._04Scales.ScalesForms
{
    /// <summary>
    /// Sales of the CAS scales beside the cash desk's sales, per commodity, between two days. The CAS
    /// software keeps its sales (TAKIN_*) in the shop's database, so both come through ConnectionString.
    /// </summary>
    public partial class FrmCasComparisonReport : FrmDocBase
    {
        public FrmCasComparisonReport()
        {
            InitializeComponent();
        }

        private void FrmCasComparisonReport_Load(object sender, EventArgs e)
        {
            SetUserAllow(btnRefresh, btnClose);
            FillGrid();
        }

        public void FillGrid()
        {
            radGridView1.DataSource = CasComparisonReport.GetList(ConnectionString, ConnectionString, dtFrom.Value, dtTo.Value);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
