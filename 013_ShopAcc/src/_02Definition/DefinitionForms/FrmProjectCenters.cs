/*
 * Project centres list on FrmRowList. ShowRow copies OriginalBLL into the name and description
 * fields. Store copies them back, writes the centre with ProjectCentersBLL.Insert and clears the
 * name. Removed drops the reference to a deleted centre.
 */
using ShopAcc._02Definition.DefinitionBLL;
using System;
using System.Windows.Forms;

namespace ShopAcc._02Definition.DefinitionForms
{
    /// <summary>
    /// Project centres: the list; Ok saves the fields as a new centre, or onto the centre double-clicked; Delete
    /// removes the current row.
    /// </summary>
    public partial class FrmProjectCenters : FrmRowList<ProjectCentersBLL>
    {
        public FrmProjectCenters() : base(ProjectCentersBLL.GetList, ProjectCentersBLL.Delete, x => x.ID, "عنوان مرکز پروژه نمی تواند خالی باشد")
        {
            InitializeComponent();
        }

        protected override void ShowRow()
        {
            txtName.Text = OriginalBLL.Name;
            txtSharh.Text = OriginalBLL.Sharh;
        }

        protected override void Store(ProjectCentersBLL Entry)
        {
            Entry.Name = txtName.Text;
            Entry.Sharh = txtSharh.Text;
            ProjectCentersBLL.Insert(ConnectionString, Entry);
            // Clearing the name leaves the form ready for the next entry.
            txtName.Text = "";
        }

        /// <summary>
        /// Ok calls Save(OriginalBLL), so after a delete it passes a fresh, empty centre rather
        /// than the one just removed.
        /// </summary>
        protected override void Removed(ProjectCentersBLL row) { OriginalBLL = new ProjectCentersBLL(); }

        private void FrmProjectCenters_Load(object sender, EventArgs e)
        {
            FormButtons.Set(this, contextMenuStrip1, ConnectionString, IsAdmin, lstUserAllow, iconColor, iconHoverColor, enterBackColor, leaveBackColor);
            FillGrid();
        }
    }
}
