using ShopAcc._02Definition.DefinitionBLL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._02Definition.DefinitionForms
{
    /// <summary>
    /// A commodity group: a new one (its code the next group code, given by CommodityGroupBLL.Insert) or
    /// the group Id names, renamed with its code kept; closes with OK once saved.
    /// </summary>
    public partial class FrmComGroup : FrmDefinitionBase
    {
        public FrmComGroup()
        {
            InitializeComponent();
        }

        #region Variable
        public int Id = 0;
        CommodityGroupBLL OriginalBLL = new CommodityGroupBLL();
        #endregion

        #region Events
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                FormButtons.Refuse("عنوان گروه نمی تواند خالی باشد");
                return;
            }
            OriginalBLL.ID = Id;
            OriginalBLL.Name = txtName.Text;
            Id = CommodityGroupBLL.Insert(ConnectionString, OriginalBLL);
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmComGroup_Load(object sender, EventArgs e)
        {
            FormButtons.Set(this, contextMenuStrip1, ConnectionString, IsAdmin, lstUserAllow, iconColor, iconHoverColor, enterBackColor, leaveBackColor);
            if (Id == 0) return;
            OriginalBLL = CommodityGroupBLL.GetList(ConnectionString, Id);
            txtName.Text = OriginalBLL.Name;
        }
        #endregion
    }
}
