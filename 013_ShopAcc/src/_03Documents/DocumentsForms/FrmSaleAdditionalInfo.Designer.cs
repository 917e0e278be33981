namespace ShopAcc._03Documents.DocumentsForms
{
    partial class FrmSaleAdditionalInfo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.cmbVisitor = new System.Windows.Forms.ComboBox();
            this.cmbDelivery = new System.Windows.Forms.ComboBox();
            this.cmbMarkaz = new System.Windows.Forms.ComboBox();
            this.cmbAnbarAmani = new System.Windows.Forms.ComboBox();
            this.chkPishFactor = new System.Windows.Forms.CheckBox();
            this.chkDelivered = new System.Windows.Forms.CheckBox();
            this.btnOk = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            this.tlp.ColumnCount = 2;
            this.tlp.RowCount = 6;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp.Name = "tlp";
            string[] captions = { "ویزیتور :", "پیک :", "مرکز :", "انبار امانی :" };
            System.Windows.Forms.ComboBox[] combos = { this.cmbVisitor, this.cmbDelivery, this.cmbMarkaz, this.cmbAnbarAmani };
            for (int i = 0; i < 4; i++)
            {
                combos[i].Dock = System.Windows.Forms.DockStyle.Fill;
                combos[i].DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.tlp.Controls.Add(new System.Windows.Forms.Label { Text = captions[i], Dock = System.Windows.Forms.DockStyle.Fill }, 0, i);
                this.tlp.Controls.Add(combos[i], 1, i);
            }
            this.cmbVisitor.Name = "cmbVisitor";
            this.cmbDelivery.Name = "cmbDelivery";
            this.cmbMarkaz.Name = "cmbMarkaz";
            this.cmbAnbarAmani.Name = "cmbAnbarAmani";
            this.chkPishFactor.Name = "chkPishFactor";
            this.chkPishFactor.Text = "پیش فاکتور";
            this.chkDelivered.Name = "chkDelivered";
            this.chkDelivered.Text = "تحویل شده";
            this.tlp.Controls.Add(this.chkPishFactor, 0, 4);
            this.tlp.Controls.Add(this.chkDelivered, 1, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Text = "تایید";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.tlp.Controls.Add(this.btnOk, 0, 5);
            this.tlp.Controls.Add(this.btnCancel, 1, 5);
            this.ClientSize = new System.Drawing.Size(420, 240);
            this.Controls.Add(this.tlp);
            this.Font = new System.Drawing.Font("Tahoma", 10F);
            this.Name = "FrmSaleAdditionalInfo";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اطلاعات تکمیلی فروش";
            this.Load += new System.EventHandler(this.FrmSaleAdditionalInfo_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tlp;
        private System.Windows.Forms.ComboBox cmbVisitor;
        private System.Windows.Forms.ComboBox cmbDelivery;
        private System.Windows.Forms.ComboBox cmbMarkaz;
        private System.Windows.Forms.ComboBox cmbAnbarAmani;
        private System.Windows.Forms.CheckBox chkPishFactor;
        private System.Windows.Forms.CheckBox chkDelivered;
        private Telerik.WinControls.UI.RadButton btnOk;
        private Telerik.WinControls.UI.RadButton btnCancel;
    }
}
