using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentsBLL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.DocumentsForms
{
    /// <summary>
    /// What the main menu and the lists hand every warehouse, treasury and production form: the
    /// session (connection, fiscal year, user, rights), the colours, and the document header to edit.
    /// </summary>
    public class FrmDocBase : RadForm
    {
        public string ConnectionString = "";
        public string SalMali = "";
        public int UserId = 0;
        public bool IsAdmin = false;
        public long refId = 0;
        public Color iconColor;
        public Color iconHoverColor;
        public Color enterBackColor;
        public Color leaveBackColor;
        public Color enterForeColor;
        public Color leaveForeColor;
        public List<UserAllowBLL> lstUserAllow = new List<UserAllowBLL>();

        /// <summary>A non-admin user gets only the buttons his rights name (by the ControlsTableBLL code of the button's name).</summary>
        protected void SetUserAllow(params Control[] buttons)
        {
            if (IsAdmin) return;
            foreach (Control btn in buttons)
                btn.Enabled = lstUserAllow.Exists(x => x.ButtonsId == (int)typeof(ControlsTableBLL).GetField(btn.Name).GetValue(null));
        }

        /// <summary>Opens another document form modally with this form's session and the user's rights on that form.</summary>
        protected void ShowDoc(FrmDocBase frm, long id)
        {
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;
            frm.UserId = UserId;
            frm.IsAdmin = IsAdmin;
            if (!IsAdmin)
                frm.lstUserAllow = UserAllowBLL.Retrieve(ConnectionString, UserId, (int)typeof(FormsTableBLL).GetField(frm.GetType().Name).GetValue(null));
            frm.refId = id;
            frm.enterBackColor = enterBackColor;
            frm.leaveBackColor = leaveBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveForeColor = leaveForeColor;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            CommonSetting.FormSetting(frm);
            frm.ShowDialog();
        }

        /// <summary>
        /// Saves a document header of a type (a new one numbered in its type and fiscal year, and by day;
        /// a changed date numbered again by day) and returns it as read before the save, with its id.
        /// </summary>
        public static DocRefrenceBLL SaveDocRefrence(string ConnectionString, string SalMali, int UserId, int DocTypeID, long refId, string RecordDate, string Sharh)
        {
            DocRefrenceBLL docRef = refId == 0 ? new DocRefrenceBLL() : DocRefrenceBLL.Retrieve(ConnectionString, refId);
            docRef.ID = InvoiceForm.SaveHeader(ConnectionString, docRef, refId, DocTypeID, SalMali, RecordDate, Sharh, UserId);
            return docRef;
        }
    }
}
