using System.Drawing;
using System.Windows.Forms;

namespace ShopAcc._02Definition.DefinitionForms
{
    partial class FrmCommodityGroupChange
    {
        private System.ComponentModel.IContainer components = null;
        public ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem tsOk, tsCancel;
        private Label lblName, label1, label2;
        private ComboBox cmbCommodityGroup, cmbCommoditySubGroup;
        private Telerik.WinControls.UI.RadButton btnOk, btnCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            contextMenuStrip1 = new ContextMenuStrip(components);
            tsOk = new ToolStripMenuItem { Text = "ثبت", ShortcutKeys = Keys.F2 };
            tsCancel = new ToolStripMenuItem { Text = "انصراف", ShortcutKeys = Keys.F10 };
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { tsOk, tsCancel });
            tsOk.Click += btnOk_Click;
            tsCancel.Click += btnCancel_Click;
            lblName = new Label { Location = new Point(20, 15), Size = new Size(360, 28), TextAlign = ContentAlignment.MiddleRight };
            label1 = new Label { Text = "گروه کالا :", Location = new Point(270, 55), Size = new Size(110, 28), TextAlign = ContentAlignment.MiddleRight };
            label2 = new Label { Text = "زیرگروه کالا :", Location = new Point(270, 95), Size = new Size(110, 28), TextAlign = ContentAlignment.MiddleRight };
            cmbCommodityGroup = new ComboBox { Name = "cmbCommodityGroup", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(20, 55), Size = new Size(240, 28) };
            cmbCommoditySubGroup = new ComboBox { Name = "cmbCommoditySubGroup", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(20, 95), Size = new Size(240, 28) };
            cmbCommodityGroup.SelectedIndexChanged += cmbCommodityGroup_SelectedIndexChanged;
            btnOk = new Telerik.WinControls.UI.RadButton { Name = "btnOk", Text = "ثبت", Location = new Point(270, 140), Size = new Size(110, 36) };
            btnCancel = new Telerik.WinControls.UI.RadButton { Name = "btnCancel", Text = "انصراف", Location = new Point(20, 140), Size = new Size(110, 36) };
            btnOk.Click += btnOk_Click;
            btnCancel.Click += btnCancel_Click;
            ClientSize = new Size(400, 195);
            Controls.AddRange(new Control[] { lblName, label1, label2, cmbCommodityGroup, cmbCommoditySubGroup, btnOk, btnCancel });
            ContextMenuStrip = contextMenuStrip1;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "FrmCommodityGroupChange";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Text = "تغییر گروه کالا";
            Load += FrmCommodityGroupChange_Load;
        }
    }
}
