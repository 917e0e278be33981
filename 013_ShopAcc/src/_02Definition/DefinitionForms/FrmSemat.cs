/*
 * Dialog for one post (semat). FrmSemat_Load fills the fields from the stored post when Id is set,
 * and btnOk_Click writes them back through SematBLL.Insert. Id 0 stands for a new post, and the
 * caller reads Id back after the dialog closes with OK.
 */
using ShopAcc._02Definition.DefinitionBLL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._02Definition.DefinitionForms
{
    /// <summary>
    /// A person's post (semat): a new one or the one Id names; closes with OK once saved.
    /// </summary>
    public partial class FrmSemat : FrmDefinitionBase
    {
        public FrmSemat()
        {
            InitializeComponent();
        }

        #region Variable
        public int Id = 0;
        SematBLL OriginalBLL = new SematBLL();
        #endregion

        #region Events
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                FormButtons.Refuse("عنوان سمت نمی تواند خالی باشد");
                return;
            }
            OriginalBLL.ID = Id;
            OriginalBLL.Name = txtName.Text;
            OriginalBLL.Sharh = txtSharh.Text;
            // Insert's result replaces Id, so a caller reading Id after DialogResult.OK gets the
            // saved post's id. Setting DialogResult closes a form shown as a dialog.
            Id = SematBLL.Insert(ConnectionString, OriginalBLL);
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmSemat_Load(object sender, EventArgs e)
        {
            FormButtons.Set(this, contextMenuStrip1, ConnectionString, IsAdmin, lstUserAllow, iconColor, iconHoverColor, enterBackColor, leaveBackColor);
            // With Id 0 the fields stay empty and OriginalBLL stays a new SematBLL.
            if (Id == 0) return;
            OriginalBLL = SematBLL.GetList(ConnectionString, Id);
            txtName.Text = OriginalBLL.Name;
            txtSharh.Text = OriginalBLL.Sharh;
        }
        #endregion
    }
}
