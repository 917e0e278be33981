using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._03Documents.DocumentsBLL;
using System;
using System.Windows.Forms;

namespace ShopAcc._03Documents.DocumentsForms
{
    public partial class FrmPardakhtList
    {
        /// <summary>
        /// The document's receipt opened in FrmPardakhtEdit as the invoices open it; on OK it is saved as a
        /// document of this type (header, receipt with its lines, journal).
        /// </summary>
        partial void EditResid(long id)
        {
            DocRefrenceBLL docRef = id == 0 ? null : DocRefrenceBLL.Retrieve(ConnectionString, id);
            string recordDate = docRef == null ? CommonSetting.GetPersianDate(DateTime.Now) : docRef.RecordDate;
            FrmPardakhtEdit frm = new FrmPardakhtEdit();
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1);
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;
            frm.residBLL = docRef == null ? new ResidBLL() : docRef.Resid[0];
            frm.factorPayed = -frm.residBLL.PriceSum;
            frm.TarafTafsiliID = frm.residBLL.TafsiliID;
            frm.RecordDate = recordDate;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
                FrmEnteghalEdit.SaveResid(ConnectionString, SalMali, UserId, DocTypeID, id, recordDate, frm.residBLL);
        }
    }
}
