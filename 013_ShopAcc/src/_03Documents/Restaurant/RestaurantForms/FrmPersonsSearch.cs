/*
 * Provides a borderless, right-to-left dialog for picking a person from a grid that filters as the
 * user types. On load it wires the search box and grid handlers and adds the single Name column.
 * Each text change splits the input into a group part and a name part, then rebinds the grid to
 * the list returned by PersonsBLL.GetList. Return or Down in the box moves focus to the grid,
 * where Return or a double-click stores the current row's item in personsBLL and closes with OK.
 * button1 is the CancelButton, so Escape closes with Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.Restaurant.RestaurantForms
{
    public class FrmPersonsSearch : RadForm
    {
        public string ConnectionString = "";

        public Color iconColor;
        public Color iconHoverColor;
        public Color enterBackColor;
        public Color leaveBackColor;
        public Color enterForeColor;
        public Color leaveForeColor;

        Font softFont = _00Settings.SettingsBLL.FontColorSettingModel.SoftFont();
        Font gridFont = _00Settings.SettingsBLL.FontColorSettingModel.GridHeaderFont();

        /// <summary>
        /// Holds the latest search result, which is also the grid's DataSource.
        /// </summary>
        List<_02Definition.DefinitionBLL.PersonsBLL> lstPersons = new List<_02Definition.DefinitionBLL.PersonsBLL>();
        /// <summary>
        /// Result read by the caller after the dialog returns OK.
        /// </summary>
        public _02Definition.DefinitionBLL.PersonsBLL personsBLL = new _02Definition.DefinitionBLL.PersonsBLL();
        private Button button1;
        private Panel panel1;
        private Panel panel2;
        private Label label1;
        private Label btnPersonsAdd;
        private RadTextBox txtSearch;
        private Panel panel3;
        public RadGridView radGridView1;
        private IContainer components = null;

        public FrmPersonsSearch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs from Load, so the search-box handlers attach only once the form is first shown.
        /// </summary>
        private void SetFont()
        {
            txtSearch.Font = softFont;
            txtSearch.TextChanged += TxtSearch_TextChanged;
            txtSearch.KeyDown += TxtSearch_KeyDown;
            txtSearch.Paint += TxtSearch_Paint;
        }

        private void setRadColums()
        {

            radGridView1.Columns.Add("Name", "نام شخص", "Name");
            radGridView1.Columns["Name"].Width = 250;

            radGridView1.KeyDown += RadGridView1_KeyDown;
            radGridView1.CellFormatting += rad_CellFormatting;
            radGridView1.ViewCellFormatting += rad_ViewCellFormatting;
            radGridView1.CellDoubleClick += RadGridView1_CellDoubleClick;
        }
        /// <summary>
        /// The first loop takes characters from the start up to the first '+' as the group part;
        /// PersonsNames ends at that '+' position. The second loop takes everything after it, minus
        /// every '+', as the name part. For "12+ali", the group is "12" and the name is "ali". For
        /// "ali", the group is "ali" and the name is empty. For "+ali", the group is empty and the
        /// name is "ali".
        /// </summary>
        private void SearchPersons(string SearchText)
        {
            string GroupPersonID = "";
            string PersonsName = "";
            int GroupPersonIDs = 0;
            int PersonsNames = 0;

            GroupPersonIDs = SearchText.Length;
            for (int i = 0; i < GroupPersonIDs; i++)
            {
                if (SearchText.Substring(i, 1) != "+" && !(PersonsNames < i))
                {
                    GroupPersonID = GroupPersonID + SearchText.Substring(i, 1);
                    PersonsNames = i + 1;
                }
            }

            PersonsName = "";
            for (int i = PersonsNames; i < GroupPersonIDs; i++)
            {
                if (SearchText.Substring(i, 1) != "+") PersonsName += SearchText.Substring(i, 1);
            }

            lstPersons = _02Definition.DefinitionBLL.PersonsBLL.GetList(ConnectionString, GroupPersonID, PersonsName);
            radGridView1.DataSource = lstPersons;
        }
        /// <summary>
        /// Returns null when the grid is empty or has no current row; otherwise returns the
        /// PersonsBLL bound to the current row.
        /// </summary>
        private _02Definition.DefinitionBLL.PersonsBLL SelectItem()
        {
            if (radGridView1.RowCount == 0 || radGridView1.CurrentRow == null)
                return null;
            _02Definition.DefinitionBLL.PersonsBLL personsBLL = (_02Definition.DefinitionBLL.PersonsBLL)radGridView1.CurrentRow.DataBoundItem;
            return personsBLL;

        }
        #region RadGridView1
        /// <summary>
        /// Applies softFont to every cell, while the view handler below overrides only header cells
        /// with gridFont.
        /// </summary>
        private void rad_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            e.CellElement.Font = softFont;
        }

        private void rad_ViewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            GridHeaderCellElement headerCell = e.CellElement as GridHeaderCellElement;
            if (headerCell != null)
            {
                headerCell.Font = this.gridFont;
            }
        }

        /// <summary>
        /// If SelectItem returns null, personsBLL becomes null while DialogResult is still OK.
        /// </summary>
        private void RadGridView1_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            this.personsBLL = SelectItem();
            DialogResult = DialogResult.OK;

        }
        private void RadGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.personsBLL = this.SelectItem();
                DialogResult = DialogResult.OK;
            }

        }
        #endregion
        private void TxtSearch_TextChanged(object sender, EventArgs e)
        {
            SearchPersons(txtSearch.Text);
        }

        /// <summary>
        /// Moves focus to the grid so that a following Return there selects a row.
        /// </summary>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                radGridView1.Focus();
            }
            if (e.KeyCode == Keys.Down)
            {
                radGridView1.Focus();
            }
        }

        /// <summary>
        /// Copies the form's theme to the box on every paint, so it follows any later theme change
        /// on the form.
        /// </summary>
        private void TxtSearch_Paint(object sender, PaintEventArgs e)
        {
            txtSearch.ThemeName = this.ThemeName;

        }

        private void FrmPersonsSearch_Load(object sender, EventArgs e)
        {
            SetFont();
            setRadColums();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            button1 = new Button();
            panel1 = new Panel();
            panel2 = new Panel();
            btnPersonsAdd = new Label();
            txtSearch = new RadTextBox();
            label1 = new Label();
            panel3 = new Panel();
            radGridView1 = new RadGridView();
            panel2.SuspendLayout();
            ((ISupportInitialize)txtSearch).BeginInit();
            panel3.SuspendLayout();
            ((ISupportInitialize)radGridView1).BeginInit();
            ((ISupportInitialize)radGridView1.MasterTemplate).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            SuspendLayout();
            // 
            // button1
            // 
            button1.DialogResult = DialogResult.Cancel;
            button1.Location = new Point(22, 415);
            button1.Name = "button1";
            button1.Size = new Size(75, 23);
            button1.TabIndex = 0;
            button1.Text = "button1";
            button1.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(532, 23);
            panel1.TabIndex = 1;
            // 
            // panel2
            // 
            panel2.Controls.Add(btnPersonsAdd);
            panel2.Controls.Add(txtSearch);
            panel2.Controls.Add(label1);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(0, 23);
            panel2.Name = "panel2";
            panel2.Size = new Size(532, 37);
            panel2.TabIndex = 2;
            // 
            // btnPersonsAdd
            // 
            btnPersonsAdd.AutoSize = true;
            btnPersonsAdd.Dock = DockStyle.Right;
            btnPersonsAdd.Font = new Font("Font Awesome 6 Duotone Solid", 16F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnPersonsAdd.ForeColor = Color.Magenta;
            btnPersonsAdd.Location = new Point(19, 0);
            btnPersonsAdd.Name = "btnPersonsAdd";
            btnPersonsAdd.Size = new Size(29, 22);
            btnPersonsAdd.TabIndex = 127;
            btnPersonsAdd.Text = "plus-square";
            btnPersonsAdd.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txtSearch
            // 
            txtSearch.Dock = DockStyle.Right;
            txtSearch.Location = new Point(48, 0);
            txtSearch.Name = "txtSearch";
            txtSearch.Size = new Size(401, 24);
            txtSearch.TabIndex = 1;
            // 
            // label1
            // 
            label1.Dock = DockStyle.Right;
            label1.Location = new Point(449, 0);
            label1.Name = "label1";
            label1.Size = new Size(83, 37);
            label1.TabIndex = 0;
            label1.Text = "جستجو :";
            label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // panel3
            // 
            panel3.Controls.Add(radGridView1);
            panel3.Dock = DockStyle.Fill;
            panel3.Location = new Point(0, 60);
            panel3.Name = "panel3";
            panel3.Size = new Size(532, 339);
            panel3.TabIndex = 3;
            // 
            // radGridView1
            // 
            radGridView1.BackColor = SystemColors.Control;
            radGridView1.Dock = DockStyle.Fill;
            radGridView1.Location = new Point(0, 0);
            // 
            // radGridView1
            // 
            radGridView1.MasterTemplate.EnableAlternatingRowColor = true;
            radGridView1.MasterTemplate.ViewDefinition = tableViewDefinition1;
            radGridView1.Name = "radGridView1";
            radGridView1.PrintStyle.AlternatingRowColor = Color.DarkGray;
            radGridView1.RootElement.BorderHighlightColor = Color.White;
            radGridView1.RootElement.EnableElementShadow = false;
            radGridView1.RootElement.EnableHighlight = false;
            radGridView1.RootElement.FocusBorderColor = Color.Gray;
            radGridView1.RootElement.HighlightColor = Color.Silver;
            radGridView1.Size = new Size(532, 339);
            radGridView1.TabIndex = 9;
            // 
            // FrmPersonsSearch
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = button1;
            ClientSize = new Size(532, 399);
            Controls.Add(panel3);
            Controls.Add(panel2);
            Controls.Add(panel1);
            Controls.Add(button1);
            Font = new Font("IRANSansFaNum", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.None;
            Name = "FrmPersonsSearch";
            RightToLeft = RightToLeft.Yes;
            Text = "FrmPersonsSearch";
            Load += FrmPersonsSearch_Load;
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((ISupportInitialize)txtSearch).EndInit();
            panel3.ResumeLayout(false);
            ((ISupportInitialize)radGridView1.MasterTemplate).EndInit();
            ((ISupportInitialize)radGridView1).EndInit();
            ((ISupportInitialize)this).EndInit();
            ResumeLayout(false);
        }

    }
}
