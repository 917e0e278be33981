using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ShopAcc._02Definition.DefinitionForms
{
    /// <summary>
    /// What the commodity and persons forms share: their message boxes, the tooltip of the small
    /// icon buttons, Enter to the next field, and the small definition dialogs (units, companies,
    /// warehouses...) they open to add a row to one of their combos.
    /// </summary>
    static class DefFormTools
    {
        public static void Message(string message, string caption, bool isError)
        {
            FrmMessageOk frm = new FrmMessageOk();
            frm.message = message;
            frm.caption = caption;
            frm.font = FontColorSettingModel.SoftFont();
            frm.iconText = isError ? "times-circle" : "info-circle";
            frm.iconColor = isError ? Color.Red : Color.Blue;
            frm.Width = 480;
            frm.Height = 200;
            CommonSetting.FormSetting(frm);
            frm.ShowDialog();
        }

        /// <summary>True when the user answers Yes to the delete question.</summary>
        public static bool AskDelete()
        {
            FrmMessageDelete frm = new FrmMessageDelete();
            CommonSetting.FormSetting(frm);
            return frm.ShowDialog() == DialogResult.Yes;
        }

        public static void SmallTip(object sender)
        {
            Label btn = (Label)sender;
            string tip = btn.Name.EndsWith("Insert") || btn.Name.EndsWith("Add") ? "افزودن" : btn.Name.EndsWith("Edit") ? "ویرایش"
                : btn.Name.EndsWith("Delete") ? "حذف" : btn.Name.EndsWith("Refresh") ? "بروزرسانی" : btn.Name.EndsWith("Print") ? "چاپ"
                : btn.Name.EndsWith("Tree") ? "نمایش درختی" : "تنظیمات";
            new ToolTip().SetToolTip(btn, tip);
        }

        /// <summary>Enter moves to the next field.</summary>
        public static void Next(Form frm, Control sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                frm.SelectNextControl(sender, true, true, true, true);
        }

        /// <summary>
        /// Opens a definition dialog of this namespace by name with the caller's connection and
        /// colours; true when it closed with OK. A form that is not part of the program opens nothing.
        /// </summary>
        public static bool OpenDefinition(string formName, string ConnectionString, int Id)
        {
            Type type = typeof(DefFormTools).Assembly.GetType("ShopAcc._02Definition.DefinitionForms." + formName);
            if (type == null) return false;
            Form frm = (Form)Activator.CreateInstance(type);
            foreach (string name in new[] { "ConnectionString", "IsAdmin", "IsFast", "Id" })
            {
                var field = type.GetField(name);
                if (field != null) field.SetValue(frm, name == "ConnectionString" ? (object)ConnectionString : name == "Id" ? (object)Id : true);
            }
            CommonSetting.FormSetting(frm);
            return frm.ShowDialog() == DialogResult.OK;
        }
    }
}
