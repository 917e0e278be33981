/*
 * Fiscal years on FrmRowList. ShowRow and Store move the year text, tax and duty percents and lock
 * flag between OriginalBLL and the fields. Store writes them with SalMaliBLL.Insert, and Removed
 * replaces OriginalBLL after a delete.
 */
using ShopAcc._02Definition.DefinitionBLL;
using System;
using System.Windows.Forms;

namespace ShopAcc._02Definition.DefinitionForms
{
    /// <summary>
    /// Fiscal years: the list; Ok saves the fields as a new year, or onto the year double-clicked; Delete
    /// removes the current row.
    /// </summary>
    public partial class FrmSalMali : FrmRowList<SalMaliBLL>
    {
        public FrmSalMali() : base(SalMaliBLL.GetList, SalMaliBLL.Delete, x => x.ID, "سال مالی نمی تواند خالی باشد")
        {
            InitializeComponent();
        }

        protected override void ShowRow()
        {
            txtName.Text = OriginalBLL.SalMali;
            // Percents are stored as float and shown as decimal; a value outside the NumericUpDown
            // range makes Value throw.
            numMaliatPercent.Value = (decimal)OriginalBLL.MaliatPercent;
            numAvarezPercent.Value = (decimal)OriginalBLL.AvarezPercent;
            chkIsLocked.Checked = OriginalBLL.IsLocked;
        }

        protected override void Store(SalMaliBLL Entry)
        {
            Entry.SalMali = txtName.Text;
            // The decimal from the control becomes a float, so a value such as 9.5 is kept as a
            // float, not as an exact decimal.
            Entry.MaliatPercent = (float)numMaliatPercent.Value;
            Entry.AvarezPercent = (float)numAvarezPercent.Value;
            Entry.IsLocked = chkIsLocked.Checked;
            SalMaliBLL.Insert(ConnectionString, Entry);
            txtName.Text = "";
        }

        /// <summary>
        /// Ok passes OriginalBLL to Save, so a fresh SalMaliBLL here keeps the deleted year from
        /// being passed again.
        /// </summary>
        protected override void Removed(SalMaliBLL row) { OriginalBLL = new SalMaliBLL(); }

        private void FrmSalMali_Load(object sender, EventArgs e)
        {
            FormButtons.Set(this, contextMenuStrip1, ConnectionString, IsAdmin, lstUserAllow, iconColor, iconHoverColor, enterBackColor, leaveBackColor);
            FillGrid();
        }
    }
}
