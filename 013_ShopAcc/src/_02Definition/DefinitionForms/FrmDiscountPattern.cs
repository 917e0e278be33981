/*
 * Edits one discount pattern in a modal dialog around the single OriginalBLL object. Load reads
 * the public Id once: when it is nonzero, the stored pattern fills the boxes. Ok writes the boxes
 * back onto that same object and stores it.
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
    /// A discount pattern (name, percent, note) given to persons: a new one or the one Id names; closes
    /// with OK once saved.
    /// </summary>
    public partial class FrmDiscountPattern : FrmDefinitionBase
    {
        public FrmDiscountPattern()
        {
            InitializeComponent();
        }

        #region Variable
        public int Id = 0;
        DiscountPatternBLL OriginalBLL = new DiscountPatternBLL();
        #endregion

        #region Events
        private void btnOk_Click(object sender, EventArgs e)
        {
            // A blank or spaces-only title is refused and the form stays open with nothing stored.
            if (txtName.Text.Trim() == "")
            {
                FormButtons.Refuse("عنوان الگو نمی تواند خالی باشد");
                return;
            }
            OriginalBLL.Id = Id;
            OriginalBLL.Name = txtName.Text;
            OriginalBLL.DiscountPercent = (int)numDiscountPercent.Value;
            OriginalBLL.Sharh = txtSharh.Text;
            // Id takes the value Insert returns. Setting DialogResult then closes the modal dialog
            // with OK.
            Id = DiscountPatternBLL.Insert(ConnectionString, OriginalBLL);
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmDiscountPattern_Load(object sender, EventArgs e)
        {
            FormButtons.Set(this, contextMenuStrip1, ConnectionString, IsAdmin, lstUserAllow, iconColor, iconHoverColor, enterBackColor, leaveBackColor);
            // Id 0 means a new pattern, so the boxes keep their defaults.
            if (Id == 0) return;
            // The whole list is read and searched for Id, and OriginalBLL becomes the found
            // object, which Ok later overwrites.
            OriginalBLL = DiscountPatternBLL.GetList(ConnectionString).Find(x => x.Id == Id);
            txtName.Text = OriginalBLL.Name;
            numDiscountPercent.Value = OriginalBLL.DiscountPercent;
            txtSharh.Text = OriginalBLL.Sharh;
        }
        #endregion
    }
}
