using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI;
using System.Drawing;

namespace ShopAcc._02Definition.DefinitionForms
{
    partial class FrmCommodityV1
    {
        private void btnImgDelete_Click(object sender, EventArgs e)
        {
          

            ShopAcc._02Definition.DefinitionBLL.CommodityImageBLL temp;

            // find in List sent Image
            temp = commodityBLL.CommodityImage.Find(x => x.ImageNo == imageNo);
            if (temp == null) return;

            // delete image from BLL
            temp.image.Dispose();
            temp.image = null;

            // delete image from directory
            DeleteImage(commodityBLL.Code, temp.ImageName);

            // remove image from ImageList 
            commodityBLL.CommodityImage.Remove(temp);
 
            // re set ImageNo on ImageList
            for (int i = 0; i < commodityBLL.CommodityImage.Count; i++)
            {
                commodityBLL.CommodityImage[i].ImageNo = i + 1;

            }

            if (commodityBLL.CommodityImage.Count == 0)
            {
                imageNo = 0;
                imgCommodity.Image = null;
                lblImageNo.Text = "0 / 0";
                btnImgLeft.Enabled = false;
                btnImgRight.Enabled = false;
                btnImgSave.Enabled = false;
                imgEditMode = false;
                return;
            }

            if (commodityBLL.CommodityImage.Count < imageNo)
                temp = commodityBLL.CommodityImage.Find(x => x.ImageNo == imageNo - 1);
            else
                temp = commodityBLL.CommodityImage.Find(x => x.ImageNo == imageNo);

            imgCommodity.Image = temp.image;
            imageNo = temp.ImageNo;
            btnImgLeft.Enabled = imageNo > 1;
            btnImgRight.Enabled = imageNo < commodityBLL.CommodityImage.Count;

            lblImageNo.Text = commodityBLL.CommodityImage.Count.ToString() + " / " + temp.ImageNo.ToString();

            btnImgSave.Enabled = false;
            btnImgDelete.Enabled = true;
            imgEditMode = false;
        }

        private void btnImgRotateLeft_Click(object sender, EventArgs e)
        {
            Image img = imgCommodity.Image;
            img.RotateFlip(RotateFlipType.Rotate270FlipNone);
            imgCommodity.Image = img;

            btnImgSave.Enabled = true;
            btnImgDelete.Enabled = true;
            imgEditMode = true;
        }

        private void btnImgRotateRight_Click(object sender, EventArgs e)
        {
            Image img = imgCommodity.Image;
            img.RotateFlip(RotateFlipType.Rotate90FlipNone);
            imgCommodity.Image = img;

            btnImgSave.Enabled = true;
            btnImgDelete.Enabled = true;
            imgEditMode = true;
        }

        private void btnImgSave_Click(object sender, EventArgs e)
        {
            if (imgCommodity.Image != null)
            {

                ShopAcc._02Definition.DefinitionBLL.CommodityImageBLL temp = new ShopAcc._02Definition.DefinitionBLL.CommodityImageBLL();

                if (imgEditMode == true) // edit mode
                {

                    // find in List sent Image
                    temp = commodityBLL.CommodityImage.Find(x => x.ImageNo == imageNo);

                    // change image on ImageList
                    temp.image = imgCommodity.Image;
                }
                else
                {
                    // add list


                    if (commodityBLL.CommodityImage == null)
                        commodityBLL.CommodityImage = new List<ShopAcc._02Definition.DefinitionBLL.CommodityImageBLL>();

                    temp.CommodityID = Id;
                    temp.ImageNo = commodityBLL.CommodityImage.Count + 1;
                    temp.image = imgCommodity.Image;

                    // add image to ImageList
                    commodityBLL.CommodityImage.Add(temp);

                }
                imageNo = temp.ImageNo;

                lblImageNo.Text = commodityBLL.CommodityImage.Count.ToString() + " / " + temp.ImageNo.ToString();

                btnImgSave.Enabled = false;
                btnImgDelete.Enabled = true;
                imgEditMode = false;


                if (temp.ImageNo == commodityBLL.CommodityImage.Count)
                {
                    if (commodityBLL.CommodityImage.Count == 1)
                    {
                        btnImgRight.Enabled = false;
                        btnImgLeft.Enabled = false;
                    }
                    else
                    {
                        btnImgRight.Enabled = false;
                        btnImgLeft.Enabled = true;
                    }
                }
                else
                {
                    if (temp.ImageNo == 1)
                    {
                        btnImgLeft.Enabled = false;
                        btnImgRight.Enabled = true;
                    }
                    else
                    {
                        btnImgLeft.Enabled = true;
                        btnImgRight.Enabled = true;
                    }
                }

            }
            else
            {

                string message = "عکسی برای ذخیره انتخاب نشده است";
                ShopAcc._00Settings.SettingForms.FrmMessageOk printMessage = new ShopAcc._00Settings.SettingForms.FrmMessageOk();
                printMessage.message = message;
                printMessage.caption = "خطای ذخیره اطلاعات";

                printMessage.font = softFont;
                printMessage.iconText = "times-circle";
                printMessage.iconColor = System.Drawing.Color.Red;



                printMessage.Width = 480;
                printMessage.Height = 200;

                ShopAcc._00Settings.SettingsBLL.CommonSetting.FormSetting(printMessage);
                printMessage.ShowDialog();
            }


        }

        private void btnImgLeft_Click(object sender, EventArgs e)
        {
            ShopAcc._02Definition.DefinitionBLL.CommodityImageBLL temp = new ShopAcc._02Definition.DefinitionBLL.CommodityImageBLL();
            imageNo -= 1;

            // find in List sent Image
            temp = commodityBLL.CommodityImage.Find(x => x.ImageNo == imageNo);


            imgCommodity.Image = temp.image;
            lblImageNo.Text = commodityBLL.CommodityImage.Count.ToString() + " / " + temp.ImageNo.ToString();

            btnImgSave.Enabled = false;
            btnImgDelete.Enabled = true;
            imgEditMode = false;


            if (temp.ImageNo == commodityBLL.CommodityImage.Count)
            {
                if (commodityBLL.CommodityImage.Count == 1)
                {
                    btnImgRight.Enabled = false;
                    btnImgLeft.Enabled = false;
                }
                else
                {
                    btnImgRight.Enabled = false;
                    btnImgLeft.Enabled = true;
                }
            }
            else
            {
                if (temp.ImageNo == 1)
                {
                    btnImgLeft.Enabled = false;
                    btnImgRight.Enabled = true;
                }
                else
                {
                    btnImgLeft.Enabled = true;
                    btnImgRight.Enabled = true;
                }
            }
        }

        private void btnImgRight_Click(object sender, EventArgs e)
        {
            ShopAcc._02Definition.DefinitionBLL.CommodityImageBLL temp = new ShopAcc._02Definition.DefinitionBLL.CommodityImageBLL();
            imageNo += 1;

            // find in List sent Image
            temp = commodityBLL.CommodityImage.Find(x => x.ImageNo == imageNo);


            imgCommodity.Image = temp.image;
            lblImageNo.Text = commodityBLL.CommodityImage.Count.ToString() + " / " + temp.ImageNo.ToString();

            btnImgSave.Enabled = false;
            btnImgDelete.Enabled = true;
            imgEditMode = false;


            if (temp.ImageNo == commodityBLL.CommodityImage.Count)
            {
                if (commodityBLL.CommodityImage.Count == 1)
                {
                    btnImgRight.Enabled = false;
                    btnImgLeft.Enabled = false;
                }
                else
                {
                    btnImgRight.Enabled = false;
                    btnImgLeft.Enabled = true;
                }
            }
            else
            {
                if (temp.ImageNo == 1)
                {
                    btnImgLeft.Enabled = false;
                    btnImgRight.Enabled = true;
                }
                else
                {
                    btnImgLeft.Enabled = true;
                    btnImgRight.Enabled = true;
                }
            }
        }
        private void FrmCommodity_Load(object sender, EventArgs e)
        {

            fontColor = ShopAcc._00Settings.SettingsBLL.FontColorSettingModel.GetFontColor();

            LoadForm();
            SetButtons();
            SetIcons();
            setRadColums();
            // setRadColumnsBarcode

            setRadColumsBarcode();
            FillGroup();
            cmbCommodityGroup.BackColor = leaveBackColor;
            cmbCommoditySubGroup.BackColor = leaveBackColor;

            cmbCommodityGroup.ForeColor = leaveForeColor;
            cmbCommoditySubGroup.ForeColor = leaveForeColor;


            cmbCommodityUnit.BackColor = leaveBackColor;
            cmbCommodityUnit.ForeColor = leaveForeColor;

            cmbSubUnit.BackColor = leaveBackColor;
            cmbSubUnit.ForeColor = leaveForeColor;

            cmbUnitKind.BackColor = leaveBackColor;
            cmbUnitKind.ForeColor = leaveForeColor;

            cmbCommodityKind.BackColor = leaveBackColor;
            cmbCommodityKind.ForeColor = leaveForeColor;

            numDiscountPercent.BackColor = leaveBackColor;
            numDiscountPercent.ForeColor = leaveForeColor;

            numSubUnitZarib.BackColor = leaveBackColor;
            numSubUnitZarib.ForeColor = leaveForeColor;

            numQuantity.BackColor = leaveBackColor;
            numQuantity.ForeColor = leaveForeColor;

            numDefaultQnt.BackColor = leaveBackColor;
            numDefaultQnt.ForeColor = leaveForeColor;

            numPrintCount.BackColor = leaveBackColor;
            numPrintCount.ForeColor = leaveForeColor;

            ShopAcc._00Settings.SettingsBLL.CommonSetting.MiniGridViewSetting(this.radBarcode, softFont);

            if (CommodityId != 0)
            {
                cmbCommodityGroup.SelectedValue = CommodityGroupId;
                cmbCommoditySubGroup.SelectedValue = CommoditySubGroupId;

                ShopAcc._02Definition.DefinitionBLL.CommodityBLL temp = new ShopAcc._02Definition.DefinitionBLL.CommodityBLL();
                temp = lst.Find(x => x.ID == CommodityId);
                // find in dataGridView and select
                this.radGridView1.SelectionMode = GridViewSelectionMode.FullRowSelect;
                foreach (GridViewRowInfo row in radGridView1.Rows)
                {
                    if (row.Cells[2].Value.ToString() == temp.Name)
                    {
                        row.IsSelected = true;
                        row.Cells[0].BeginEdit();
                        break;
                    }
                }

            }
        }

        private void cmbCommodityGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillSubGroup(Convert.ToInt32(cmbCommodityGroup.SelectedValue));
        }


        private void cmbCommoditySubGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillDataGrid(Convert.ToInt32(cmbCommoditySubGroup.SelectedValue));
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

            switch (tabControl1.TabIndex)
            {
                case (0):
                    {
                        break;
                    }

                case (1):
                    {
                        break;
                    }

                case (2):
                    {
                        break;
                    }
                case (3):
                    {
                        break;
                    }
            }
        }
        private void rad_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            e.CellElement.Font = softFont;
        }

        private void rad_ViewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.CellElement is GridHeaderCellElement)
            {
                e.CellElement.Font = gridFont;
            }
        }

        //-----------------------------------

        private void button1_Click(object sender, EventArgs e)
        {
            ShopAcc._04Scales.CasScale.TAKIN_Products.GetProduct(ConnectionString);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            GetRowID();

            commodityBLL = ShopAcc._02Definition.DefinitionBLL.CommodityBLL.Retrieve(ConnectionString, Id);
            
            List<ShopAcc._04Scales.CasScale.TAKIN_Products> lstSend = new List<ShopAcc._04Scales.CasScale.TAKIN_Products>();
            ShopAcc._04Scales.CasScale.TAKIN_Products takinProducts = new ShopAcc._04Scales.CasScale.TAKIN_Products();
            takinProducts.PluType = commodityBLL.UnitKind;
            takinProducts.ItemCode = commodityBLL.ID;
            takinProducts.Name1 = commodityBLL.Name;
            takinProducts.UnitPrice = Convert.ToInt32(commodityBLL.SaleTable[0].Price);
            lstSend.Add(takinProducts);

            ShopAcc._04Scales.CasScale.TAKIN_Products.Send(ConnectionString, lstSend);
            //----

            string message = "کالا ارسال شد";
            ShopAcc._00Settings.SettingForms.FrmMessageOk printMessage = new ShopAcc._00Settings.SettingForms.FrmMessageOk();
            printMessage.message = message;
            printMessage.caption = "ذخیره موفق";
            printMessage.font = softFont;
            printMessage.iconText = "info-circle";
            printMessage.iconColor = System.Drawing.Color.Blue;

            printMessage.Width = 480;
            printMessage.Height = 200;
            ShopAcc._00Settings.SettingsBLL.CommonSetting.FormSetting(printMessage);
            printMessage.ShowDialog();
        }



        //----------------



        private void txtName_Leave(object sender, EventArgs e)
        {
            if (IsNameExist(txtName.Text, commodityBLL.ID) == true)
            {
                string message = "کالای دیگری با همین نام در سیستم موجود است";
                ShopAcc._00Settings.SettingForms.FrmMessageOk printMessage = new ShopAcc._00Settings.SettingForms.FrmMessageOk();
                printMessage.message = message;
                printMessage.caption = "خطای نام تکراری";
                printMessage.font = softFont;
                printMessage.iconText = "times-circle";
                printMessage.iconColor = System.Drawing.Color.Red;
                printMessage.Width = 480;
                printMessage.Height = 200;
                ShopAcc._00Settings.SettingsBLL.CommonSetting.FormSetting(printMessage);
                printMessage.ShowDialog();
                txtName.Focus();
                txtName.SelectAll();
            }
            else
            {
                txtName.BackColor = this.leaveBackColor;
            }
        }



        private void txtFastCode_Leave(object sender, EventArgs e)
        {
            if (pnlEditButton.Visible == false)
                return;

            if (IsFastCodeExist(txtFastCode.Text, commodityBLL.ID) == true)
            {
                string message = "کد کالا تکراری است، لطفا کد دیگری برای کالا انتخاب کنید";
                ShopAcc._00Settings.SettingForms.FrmMessageOk printMessage = new ShopAcc._00Settings.SettingForms.FrmMessageOk();
                printMessage.message = message;
                printMessage.caption = "خطای کد تکراری";
                printMessage.font = softFont;
                printMessage.iconText = "times-circle";
                printMessage.iconColor = System.Drawing.Color.Red;
                printMessage.Width = 480;
                printMessage.Height = 200;
                ShopAcc._00Settings.SettingsBLL.CommonSetting.FormSetting(printMessage);
                printMessage.ShowDialog();
                txtFastCode.Focus();
                txtFastCode.SelectAll();
            }
            else
            {
                txtFastCode.BackColor = this.leaveBackColor;
            }
        }





        private void txtMainBarcode_Leave(object sender, EventArgs e)
        {
            SetBarcode(txtMainBarcode.Text.ToString(), "Main");
        }

        private void radGridView1_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            FastSelect();
        }

        private void radGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                FastSelect();
        }




        private void txtDiscountPercent_ValueChanged(object sender, EventArgs e)
        {
            if (txtSalePrice.Text.Trim() != "")
            {
                decimal mainPrice = Convert.ToDecimal(txtSalePrice.Text);
                float percent = float.Parse(numDiscountPercent.Value.ToString());
                txtDiscount.Text = CalDoscount(mainPrice, percent).ToString("###,###");
            }

        }

        private void txtDiscount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                decimal mainPrice = 0;
                decimal discountPrice = 0;

                if (txtSalePrice.Text.Trim() != "" && txtDiscount.Text.Trim() != "")
                {
                    mainPrice = Convert.ToDecimal(txtSalePrice.Text);
                    discountPrice = Convert.ToDecimal(txtDiscount.Text);
                    numDiscountPercent.Value = Convert.ToDecimal(CalDiscountPercent(mainPrice, discountPrice));
                    cmbCommodityKind.Focus();
                }
                cmbCommodityKind.Focus();
            }
        }



        private void tabControl1_Paint(object sender, PaintEventArgs e)
        {

            tabControl1.ThemeName = this.ThemeName;
        }

        private void btnChangeGroup_Click(object sender, EventArgs e)
        {
            int index = radGridView1.CurrentRow.Index;

            FrmCommodityGroupChange frm = new FrmCommodityGroupChange();
            ShopAcc._00Settings.SettingsBLL.CommonSetting.FormSetting(frm, frm.contextMenuStrip1);
            ShopAcc._02Definition.DefinitionBLL.CommodityBLL comBLL = (ShopAcc._02Definition.DefinitionBLL.CommodityBLL)radGridView1.CurrentRow.DataBoundItem;
            frm.IsAdmin = this.IsAdmin;
            frm.ConnectionString = ConnectionString;
            frm.comBLL = comBLL;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.enterBackColor = enterBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveBackColor = leaveBackColor;
            frm.leaveForeColor = leaveForeColor;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                FillDataGrid(Convert.ToInt32(cmbCommoditySubGroup.SelectedValue));
                if (radGridView1.RowCount != 0)
                {
                    if (index <= radGridView1.RowCount - 1)
                        this.radGridView1.CurrentRow = this.radGridView1.Rows[index];
                    else
                        this.radGridView1.CurrentRow = this.radGridView1.Rows[index - 1];
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
