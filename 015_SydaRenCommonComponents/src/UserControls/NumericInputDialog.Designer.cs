namespace SydaRen.CommonComponents.UserControls
{
    partial class NumericInputDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableControl = new System.Windows.Forms.TableLayoutPanel();
            this.tableNumPad = new System.Windows.Forms.TableLayoutPanel();
            this.btnNumPadSingleClear = new Telerik.WinControls.UI.RadButton();
            this.btnNumPAdNegative = new Telerik.WinControls.UI.RadButton();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.btnNumPad0 = new Telerik.WinControls.UI.RadButton();
            this.btnNumPadDeimal = new Telerik.WinControls.UI.RadButton();
            this.btnNumPad9 = new Telerik.WinControls.UI.RadButton();
            this.btnNumPad7 = new Telerik.WinControls.UI.RadButton();
            this.btnNumPad8 = new Telerik.WinControls.UI.RadButton();
            this.btnNumPad4 = new Telerik.WinControls.UI.RadButton();
            this.btnNumPad6 = new Telerik.WinControls.UI.RadButton();
            this.btnNumPad00 = new Telerik.WinControls.UI.RadButton();
            this.btnNumPad5 = new Telerik.WinControls.UI.RadButton();
            this.btnNumPad2 = new Telerik.WinControls.UI.RadButton();
            this.btnNumPad1 = new Telerik.WinControls.UI.RadButton();
            this.btnNumPad3 = new Telerik.WinControls.UI.RadButton();
            this.btnAccept = new Telerik.WinControls.UI.RadButton();
            this.btnClear = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.lblTitle = new Telerik.WinControls.UI.RadLabel();
            this.txtNumericValue = new SydaRen.CommonComponents.UserControls.NumericTextBox();
            this.tableControl.SuspendLayout();
            this.tableNumPad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnNumPadSingleClear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNumPAdNegative)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNumPad0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNumPadDeimal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNumPad9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNumPad7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNumPad8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNumPad4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNumPad6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNumPad00)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNumPad5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNumPad2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNumPad1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNumPad3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAccept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            this.SuspendLayout();
            // 
            // tableControl
            // 
            this.tableControl.ColumnCount = 1;
            this.tableControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableControl.Controls.Add(this.tableNumPad, 0, 2);
            this.tableControl.Controls.Add(this.lblTitle, 0, 0);
            this.tableControl.Controls.Add(this.txtNumericValue, 0, 1);
            this.tableControl.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableControl.Location = new System.Drawing.Point(0, 0);
            this.tableControl.Name = "tableControl";
            this.tableControl.RowCount = 3;
            this.tableControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tableControl.Size = new System.Drawing.Size(294, 476);
            this.tableControl.TabIndex = 0;
            // 
            // tableNumPad
            // 
            this.tableNumPad.ColumnCount = 3;
            this.tableNumPad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableNumPad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableNumPad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.tableNumPad.Controls.Add(this.btnNumPadSingleClear, 2, 4);
            this.tableNumPad.Controls.Add(this.btnNumPAdNegative, 1, 4);
            this.tableNumPad.Controls.Add(this.radButton1, 2, 3);
            this.tableNumPad.Controls.Add(this.btnNumPad0, 0, 3);
            this.tableNumPad.Controls.Add(this.btnNumPadDeimal, 0, 4);
            this.tableNumPad.Controls.Add(this.btnNumPad9, 2, 0);
            this.tableNumPad.Controls.Add(this.btnNumPad7, 0, 0);
            this.tableNumPad.Controls.Add(this.btnNumPad8, 1, 0);
            this.tableNumPad.Controls.Add(this.btnNumPad4, 0, 1);
            this.tableNumPad.Controls.Add(this.btnNumPad6, 2, 1);
            this.tableNumPad.Controls.Add(this.btnNumPad00, 1, 3);
            this.tableNumPad.Controls.Add(this.btnNumPad5, 1, 1);
            this.tableNumPad.Controls.Add(this.btnNumPad2, 1, 2);
            this.tableNumPad.Controls.Add(this.btnNumPad1, 0, 2);
            this.tableNumPad.Controls.Add(this.btnNumPad3, 2, 2);
            this.tableNumPad.Controls.Add(this.btnAccept, 2, 5);
            this.tableNumPad.Controls.Add(this.btnClear, 1, 5);
            this.tableNumPad.Controls.Add(this.btnCancel, 0, 5);
            this.tableNumPad.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableNumPad.Location = new System.Drawing.Point(3, 121);
            this.tableNumPad.Name = "tableNumPad";
            this.tableNumPad.RowCount = 6;
            this.tableNumPad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tableNumPad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tableNumPad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tableNumPad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tableNumPad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tableNumPad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableNumPad.Size = new System.Drawing.Size(288, 352);
            this.tableNumPad.TabIndex = 1;
            // 
            // btnNumPadSingleClear
            // 
            this.btnNumPadSingleClear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNumPadSingleClear.Font = new System.Drawing.Font("Calibri", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNumPadSingleClear.Location = new System.Drawing.Point(193, 227);
            this.btnNumPadSingleClear.Name = "btnNumPadSingleClear";
            this.btnNumPadSingleClear.Size = new System.Drawing.Size(92, 50);
            this.btnNumPadSingleClear.TabIndex = 13;
            this.btnNumPadSingleClear.Text = "<-";
            this.btnNumPadSingleClear.Click += new System.EventHandler(this.btnNumPadSingleClear_Click);
            // 
            // btnNumPAdNegative
            // 
            this.btnNumPAdNegative.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNumPAdNegative.Font = new System.Drawing.Font("Calibri", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNumPAdNegative.Location = new System.Drawing.Point(98, 227);
            this.btnNumPAdNegative.Name = "btnNumPAdNegative";
            this.btnNumPAdNegative.Size = new System.Drawing.Size(89, 50);
            this.btnNumPAdNegative.TabIndex = 12;
            this.btnNumPAdNegative.Text = "-";
            this.btnNumPAdNegative.Click += new System.EventHandler(this.btnNumeric_Click);
            // 
            // radButton1
            // 
            this.radButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radButton1.Font = new System.Drawing.Font("Calibri", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton1.Location = new System.Drawing.Point(193, 171);
            this.radButton1.Name = "radButton1";
            this.radButton1.Size = new System.Drawing.Size(92, 50);
            this.radButton1.TabIndex = 12;
            this.radButton1.Text = "000";
            this.radButton1.Click += new System.EventHandler(this.btnNumeric_Click);
            // 
            // btnNumPad0
            // 
            this.btnNumPad0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNumPad0.Font = new System.Drawing.Font("Calibri", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNumPad0.Location = new System.Drawing.Point(3, 171);
            this.btnNumPad0.Name = "btnNumPad0";
            this.btnNumPad0.Size = new System.Drawing.Size(89, 50);
            this.btnNumPad0.TabIndex = 11;
            this.btnNumPad0.Text = "0";
            this.btnNumPad0.Click += new System.EventHandler(this.btnNumeric_Click);
            // 
            // btnNumPadDeimal
            // 
            this.btnNumPadDeimal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNumPadDeimal.Font = new System.Drawing.Font("Calibri", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNumPadDeimal.Location = new System.Drawing.Point(3, 227);
            this.btnNumPadDeimal.Name = "btnNumPadDeimal";
            this.btnNumPadDeimal.Size = new System.Drawing.Size(89, 50);
            this.btnNumPadDeimal.TabIndex = 11;
            this.btnNumPadDeimal.Text = ".";
            this.btnNumPadDeimal.Click += new System.EventHandler(this.btnNumeric_Click);
            // 
            // btnNumPad9
            // 
            this.btnNumPad9.Font = new System.Drawing.Font("Calibri", 32F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNumPad9.Location = new System.Drawing.Point(193, 3);
            this.btnNumPad9.Name = "btnNumPad9";
            this.btnNumPad9.Size = new System.Drawing.Size(89, 50);
            this.btnNumPad9.TabIndex = 3;
            this.btnNumPad9.Text = "9";
            this.btnNumPad9.Click += new System.EventHandler(this.btnNumeric_Click);
            // 
            // btnNumPad7
            // 
            this.btnNumPad7.Font = new System.Drawing.Font("Calibri", 32F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNumPad7.Location = new System.Drawing.Point(3, 3);
            this.btnNumPad7.Name = "btnNumPad7";
            this.btnNumPad7.Size = new System.Drawing.Size(89, 50);
            this.btnNumPad7.TabIndex = 2;
            this.btnNumPad7.Text = "7";
            this.btnNumPad7.Click += new System.EventHandler(this.btnNumeric_Click);
            // 
            // btnNumPad8
            // 
            this.btnNumPad8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNumPad8.Font = new System.Drawing.Font("Calibri", 32F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNumPad8.Location = new System.Drawing.Point(98, 3);
            this.btnNumPad8.Name = "btnNumPad8";
            this.btnNumPad8.Size = new System.Drawing.Size(89, 50);
            this.btnNumPad8.TabIndex = 3;
            this.btnNumPad8.Text = "8";
            this.btnNumPad8.Click += new System.EventHandler(this.btnNumeric_Click);
            // 
            // btnNumPad4
            // 
            this.btnNumPad4.Font = new System.Drawing.Font("Calibri", 32F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNumPad4.Location = new System.Drawing.Point(3, 59);
            this.btnNumPad4.Name = "btnNumPad4";
            this.btnNumPad4.Size = new System.Drawing.Size(89, 50);
            this.btnNumPad4.TabIndex = 5;
            this.btnNumPad4.Text = "4";
            this.btnNumPad4.Click += new System.EventHandler(this.btnNumeric_Click);
            // 
            // btnNumPad6
            // 
            this.btnNumPad6.Font = new System.Drawing.Font("Calibri", 32F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNumPad6.Location = new System.Drawing.Point(193, 59);
            this.btnNumPad6.Name = "btnNumPad6";
            this.btnNumPad6.Size = new System.Drawing.Size(89, 50);
            this.btnNumPad6.TabIndex = 7;
            this.btnNumPad6.Text = "6";
            this.btnNumPad6.Click += new System.EventHandler(this.btnNumeric_Click);
            // 
            // btnNumPad00
            // 
            this.btnNumPad00.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNumPad00.Font = new System.Drawing.Font("Calibri", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNumPad00.Location = new System.Drawing.Point(98, 171);
            this.btnNumPad00.Name = "btnNumPad00";
            this.btnNumPad00.Size = new System.Drawing.Size(89, 50);
            this.btnNumPad00.TabIndex = 10;
            this.btnNumPad00.Text = "00";
            this.btnNumPad00.Click += new System.EventHandler(this.btnNumeric_Click);
            // 
            // btnNumPad5
            // 
            this.btnNumPad5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNumPad5.Font = new System.Drawing.Font("Calibri", 32F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNumPad5.Location = new System.Drawing.Point(98, 59);
            this.btnNumPad5.Name = "btnNumPad5";
            this.btnNumPad5.Size = new System.Drawing.Size(89, 50);
            this.btnNumPad5.TabIndex = 6;
            this.btnNumPad5.Text = "5";
            this.btnNumPad5.Click += new System.EventHandler(this.btnNumeric_Click);
            // 
            // btnNumPad2
            // 
            this.btnNumPad2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNumPad2.Font = new System.Drawing.Font("Calibri", 32F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNumPad2.Location = new System.Drawing.Point(98, 115);
            this.btnNumPad2.Name = "btnNumPad2";
            this.btnNumPad2.Size = new System.Drawing.Size(89, 50);
            this.btnNumPad2.TabIndex = 9;
            this.btnNumPad2.Text = "2";
            this.btnNumPad2.Click += new System.EventHandler(this.btnNumeric_Click);
            // 
            // btnNumPad1
            // 
            this.btnNumPad1.Font = new System.Drawing.Font("Calibri", 32F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNumPad1.Location = new System.Drawing.Point(3, 115);
            this.btnNumPad1.Name = "btnNumPad1";
            this.btnNumPad1.Size = new System.Drawing.Size(89, 50);
            this.btnNumPad1.TabIndex = 8;
            this.btnNumPad1.Text = "1";
            this.btnNumPad1.Click += new System.EventHandler(this.btnNumeric_Click);
            // 
            // btnNumPad3
            // 
            this.btnNumPad3.Font = new System.Drawing.Font("Calibri", 32F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNumPad3.Location = new System.Drawing.Point(193, 115);
            this.btnNumPad3.Name = "btnNumPad3";
            this.btnNumPad3.Size = new System.Drawing.Size(89, 50);
            this.btnNumPad3.TabIndex = 10;
            this.btnNumPad3.Text = "3";
            this.btnNumPad3.Click += new System.EventHandler(this.btnNumeric_Click);
            // 
            // btnAccept
            // 
            this.btnAccept.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAccept.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAccept.Location = new System.Drawing.Point(193, 283);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(92, 66);
            this.btnAccept.TabIndex = 1;
            this.btnAccept.Text = "تایید";
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnClear
            // 
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClear.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.Location = new System.Drawing.Point(98, 283);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(89, 66);
            this.btnClear.TabIndex = 3;
            this.btnClear.Text = "پاک";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(3, 283);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(89, 66);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "لغو";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = false;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblTitle.Location = new System.Drawing.Point(3, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.RootElement.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblTitle.Size = new System.Drawing.Size(288, 41);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtNumericValue
            // 
            this.txtNumericValue.AllowDecimal = false;
            this.txtNumericValue.AllowNegative = false;
            this.txtNumericValue.AllowSeparator = false;
            this.txtNumericValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNumericValue.Location = new System.Drawing.Point(3, 50);
            this.txtNumericValue.Multiline = true;
            this.txtNumericValue.Name = "txtNumericValue";
            this.txtNumericValue.Size = new System.Drawing.Size(288, 65);
            this.txtNumericValue.TabIndex = 0;
            this.txtNumericValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // NumericInputDialog
            // 
            this.AcceptButton = this.btnAccept;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(298, 477);
            this.Controls.Add(this.tableControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "NumericInputDialog";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.NumericInputDialog_Load);
            this.tableControl.ResumeLayout(false);
            this.tableControl.PerformLayout();
            this.tableNumPad.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnNumPadSingleClear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNumPAdNegative)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNumPad0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNumPadDeimal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNumPad9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNumPad7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNumPad8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNumPad4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNumPad6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNumPad00)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNumPad5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNumPad2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNumPad1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNumPad3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAccept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableControl;
        private Telerik.WinControls.UI.RadButton btnAccept;
        private Telerik.WinControls.UI.RadLabel lblTitle;
        private System.Windows.Forms.TableLayoutPanel tableNumPad;
        private Telerik.WinControls.UI.RadButton btnClear;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadButton btnNumPad8;
        private Telerik.WinControls.UI.RadButton btnNumPad0;
        private Telerik.WinControls.UI.RadButton btnNumPadDeimal;
        private Telerik.WinControls.UI.RadButton btnNumPad00;
        private Telerik.WinControls.UI.RadButton btnNumPad7;
        private Telerik.WinControls.UI.RadButton btnNumPad9;
        private Telerik.WinControls.UI.RadButton btnNumPad4;
        private Telerik.WinControls.UI.RadButton btnNumPad3;
        private Telerik.WinControls.UI.RadButton btnNumPad5;
        private Telerik.WinControls.UI.RadButton btnNumPad2;
        private Telerik.WinControls.UI.RadButton btnNumPad6;
        private Telerik.WinControls.UI.RadButton btnNumPad1;
        private NumericTextBox txtNumericValue;
        private Telerik.WinControls.UI.RadButton btnNumPadSingleClear;
        private Telerik.WinControls.UI.RadButton btnNumPAdNegative;
        private Telerik.WinControls.UI.RadButton radButton1;
    }
}
