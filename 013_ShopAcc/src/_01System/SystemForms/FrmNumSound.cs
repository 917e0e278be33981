/*
 * A numeric keypad dialog that collects up to three digits in a text box and, when the announce
 * button is clicked, parses them and passes the number to NumSound.PlayNumber. All ten digit
 * buttons share one click handler that appends the button's caption, and the clear button deletes
 * the last character. Both announce and pressing Enter copy the text into res, but only Enter sets
 * DialogResult; announce leaves the form open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ShopAcc._01System.SystemBLL;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI;

namespace ShopAcc._01System.SystemForms
{
    public class FrmNumSound : RadForm
    {
        public FrmNumSound()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to every digit button, so sender is cast to Button and its caption is used as the
        /// digit. Appending stops at three characters: for example, "12" plus "7" gives "127", and
        /// any later press is ignored. The check is needed because MaxLength only limits typing,
        /// not text set by code.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            bool flag = txtLCD.Text.Length >= 3;
            if (!flag)
            {
                Button button = (Button)sender;
                txtLCD.Text += button.Text;
            }
        }

        /// <summary>
        /// Removes one trailing character per click; the empty check keeps Substring from getting a
        /// length of -1.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            bool flag = txtLCD.Text != "";
            if (flag)
            {
                txtLCD.Text = txtLCD.Text.Substring(0, txtLCD.TextLength - 1);
            }
        }

        /// <summary>
        /// res is stored even when parsing fails, so empty or typed non-numeric text reaches res
        /// but plays nothing. Three digits cap the number at 999.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            res = txtLCD.Text;
            int number;
            if (int.TryParse(txtLCD.Text, out number))
            {
                NumSound.PlayNumber(number);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Stores the text without playing it; setting DialogResult closes the form when it is
        /// shown modally.
        /// </summary>
        private void txtLCD_KeyDown(object sender, KeyEventArgs e)
        {
            bool flag = e.KeyCode == Keys.Return;
            if (flag)
            {
                res = txtLCD.Text;
                DialogResult = DialogResult.OK;
            }
        }

        protected override void Dispose(bool disposing)
        {
            bool flag = disposing && components != null;
            if (flag)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            panel1 = new Panel();
            panel2 = new Panel();
            txtLCD = new TextBox();
            panel3 = new Panel();
            panel30 = new Panel();
            btnClose = new Button();
            panel29 = new Panel();
            btnOk = new Button();
            panel28 = new Panel();
            panel27 = new Panel();
            panel11 = new Panel();
            panel26 = new Panel();
            button11 = new Button();
            panel25 = new Panel();
            btnClear = new Button();
            panel24 = new Panel();
            panel10 = new Panel();
            panel9 = new Panel();
            panel20 = new Panel();
            button7 = new Button();
            panel21 = new Panel();
            button8 = new Button();
            panel22 = new Panel();
            button9 = new Button();
            panel23 = new Panel();
            panel8 = new Panel();
            panel7 = new Panel();
            panel16 = new Panel();
            button4 = new Button();
            panel17 = new Panel();
            button5 = new Button();
            panel18 = new Panel();
            button6 = new Button();
            panel19 = new Panel();
            panel6 = new Panel();
            panel4 = new Panel();
            panel15 = new Panel();
            button3 = new Button();
            panel14 = new Panel();
            button2 = new Button();
            panel13 = new Panel();
            button1 = new Button();
            panel12 = new Panel();
            panel5 = new Panel();
            office2019DarkTheme1 = new Office2019DarkTheme();
            office2019LightTheme1 = new Office2019LightTheme();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            panel11.SuspendLayout();
            panel9.SuspendLayout();
            panel7.SuspendLayout();
            panel4.SuspendLayout();
            ((ISupportInitialize)this).BeginInit();
            SuspendLayout();
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(267, 10);
            panel1.TabIndex = 0;
            panel2.Controls.Add(txtLCD);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(0, 10);
            panel2.Name = "panel2";
            panel2.Size = new Size(267, 49);
            panel2.TabIndex = 1;
            txtLCD.BorderStyle = BorderStyle.FixedSingle;
            txtLCD.Dock = DockStyle.Fill;
            txtLCD.Font = new Font("IRANSansFaNum", 20f);
            txtLCD.Location = new Point(0, 0);
            txtLCD.MaxLength = 3;
            txtLCD.Name = "txtLCD";
            txtLCD.Size = new Size(267, 49);
            txtLCD.TabIndex = 1;
            txtLCD.KeyDown += txtLCD_KeyDown;
            panel3.Controls.Add(panel30);
            panel3.Controls.Add(btnClose);
            panel3.Controls.Add(panel29);
            panel3.Controls.Add(btnOk);
            panel3.Controls.Add(panel28);
            panel3.Controls.Add(panel27);
            panel3.Controls.Add(panel11);
            panel3.Controls.Add(panel10);
            panel3.Controls.Add(panel9);
            panel3.Controls.Add(panel8);
            panel3.Controls.Add(panel7);
            panel3.Controls.Add(panel6);
            panel3.Controls.Add(panel4);
            panel3.Controls.Add(panel5);
            panel3.Dock = DockStyle.Top;
            panel3.Location = new Point(0, 59);
            panel3.Name = "panel3";
            panel3.Size = new Size(267, 348);
            panel3.TabIndex = 2;
            panel30.Dock = DockStyle.Right;
            panel30.Location = new Point(1, 290);
            panel30.Name = "panel30";
            panel30.Size = new Size(10, 58);
            panel30.TabIndex = 19;
            btnClose.BackColor = Color.FromArgb(255, 128, 128);
            btnClose.Dock = DockStyle.Right;
            btnClose.FlatStyle = FlatStyle.Flat;
            btnClose.Location = new Point(11, 290);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(118, 58);
            btnClose.TabIndex = 18;
            btnClose.Text = "خروج";
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += btnClose_Click;
            panel29.Dock = DockStyle.Right;
            panel29.Location = new Point(129, 290);
            panel29.Name = "panel29";
            panel29.Size = new Size(10, 58);
            panel29.TabIndex = 17;
            btnOk.BackColor = Color.FromArgb(128, 255, 128);
            btnOk.Dock = DockStyle.Right;
            btnOk.FlatStyle = FlatStyle.Flat;
            btnOk.Location = new Point(139, 290);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(118, 58);
            btnOk.TabIndex = 16;
            btnOk.Text = "اعلام";
            btnOk.UseVisualStyleBackColor = false;
            btnOk.Click += btnOk_Click;
            panel28.Dock = DockStyle.Right;
            panel28.Location = new Point(257, 290);
            panel28.Name = "panel28";
            panel28.Size = new Size(10, 58);
            panel28.TabIndex = 15;
            panel27.Dock = DockStyle.Top;
            panel27.Location = new Point(0, 280);
            panel27.Name = "panel27";
            panel27.Size = new Size(267, 10);
            panel27.TabIndex = 10;
            panel11.Controls.Add(panel26);
            panel11.Controls.Add(button11);
            panel11.Controls.Add(panel25);
            panel11.Controls.Add(btnClear);
            panel11.Controls.Add(panel24);
            panel11.Dock = DockStyle.Top;
            panel11.Location = new Point(0, 220);
            panel11.Name = "panel11";
            panel11.Size = new Size(267, 60);
            panel11.TabIndex = 9;
            panel26.Dock = DockStyle.Right;
            panel26.Location = new Point(2, 0);
            panel26.Name = "panel26";
            panel26.Size = new Size(10, 60);
            panel26.TabIndex = 14;
            button11.BackColor = Color.FromArgb(64, 64, 64);
            button11.Dock = DockStyle.Right;
            button11.FlatStyle = FlatStyle.Flat;
            button11.ForeColor = Color.White;
            button11.Location = new Point(12, 0);
            button11.Name = "button11";
            button11.Size = new Size(75, 60);
            button11.TabIndex = 13;
            button11.Text = "0";
            button11.UseVisualStyleBackColor = false;
            button11.Click += button11_Click;
            panel25.Dock = DockStyle.Right;
            panel25.Location = new Point(87, 0);
            panel25.Name = "panel25";
            panel25.Size = new Size(10, 60);
            panel25.TabIndex = 12;
            btnClear.BackColor = Color.FromArgb(255, 192, 128);
            btnClear.Dock = DockStyle.Right;
            btnClear.FlatStyle = FlatStyle.Flat;
            btnClear.Location = new Point(97, 0);
            btnClear.Name = "btnClear";
            btnClear.Size = new Size(160, 60);
            btnClear.TabIndex = 9;
            btnClear.Text = "پاک کردن";
            btnClear.UseVisualStyleBackColor = false;
            btnClear.Click += btnClear_Click;
            panel24.Dock = DockStyle.Right;
            panel24.Location = new Point(257, 0);
            panel24.Name = "panel24";
            panel24.Size = new Size(10, 60);
            panel24.TabIndex = 8;
            panel10.Dock = DockStyle.Top;
            panel10.Location = new Point(0, 210);
            panel10.Name = "panel10";
            panel10.Size = new Size(267, 10);
            panel10.TabIndex = 8;
            panel9.Controls.Add(panel20);
            panel9.Controls.Add(button7);
            panel9.Controls.Add(panel21);
            panel9.Controls.Add(button8);
            panel9.Controls.Add(panel22);
            panel9.Controls.Add(button9);
            panel9.Controls.Add(panel23);
            panel9.Dock = DockStyle.Top;
            panel9.Location = new Point(0, 150);
            panel9.Name = "panel9";
            panel9.Size = new Size(267, 60);
            panel9.TabIndex = 7;
            panel20.Dock = DockStyle.Right;
            panel20.Location = new Point(2, 0);
            panel20.Name = "panel20";
            panel20.Size = new Size(10, 60);
            panel20.TabIndex = 13;
            button7.BackColor = Color.FromArgb(64, 64, 64);
            button7.Dock = DockStyle.Right;
            button7.FlatStyle = FlatStyle.Flat;
            button7.ForeColor = Color.White;
            button7.Location = new Point(12, 0);
            button7.Name = "button7";
            button7.Size = new Size(75, 60);
            button7.TabIndex = 12;
            button7.Text = "1";
            button7.UseVisualStyleBackColor = false;
            button7.Click += button11_Click;
            panel21.Dock = DockStyle.Right;
            panel21.Location = new Point(87, 0);
            panel21.Name = "panel21";
            panel21.Size = new Size(10, 60);
            panel21.TabIndex = 11;
            button8.BackColor = Color.FromArgb(64, 64, 64);
            button8.Dock = DockStyle.Right;
            button8.FlatStyle = FlatStyle.Flat;
            button8.ForeColor = Color.White;
            button8.Location = new Point(97, 0);
            button8.Name = "button8";
            button8.Size = new Size(75, 60);
            button8.TabIndex = 10;
            button8.Text = "2";
            button8.UseVisualStyleBackColor = false;
            button8.Click += button11_Click;
            panel22.Dock = DockStyle.Right;
            panel22.Location = new Point(172, 0);
            panel22.Name = "panel22";
            panel22.Size = new Size(10, 60);
            panel22.TabIndex = 9;
            button9.BackColor = Color.FromArgb(64, 64, 64);
            button9.Dock = DockStyle.Right;
            button9.FlatStyle = FlatStyle.Flat;
            button9.ForeColor = Color.White;
            button9.Location = new Point(182, 0);
            button9.Name = "button9";
            button9.Size = new Size(75, 60);
            button9.TabIndex = 8;
            button9.Text = "3";
            button9.UseVisualStyleBackColor = false;
            button9.Click += button11_Click;
            panel23.Dock = DockStyle.Right;
            panel23.Location = new Point(257, 0);
            panel23.Name = "panel23";
            panel23.Size = new Size(10, 60);
            panel23.TabIndex = 7;
            panel8.Dock = DockStyle.Top;
            panel8.Location = new Point(0, 140);
            panel8.Name = "panel8";
            panel8.Size = new Size(267, 10);
            panel8.TabIndex = 6;
            panel7.Controls.Add(panel16);
            panel7.Controls.Add(button4);
            panel7.Controls.Add(panel17);
            panel7.Controls.Add(button5);
            panel7.Controls.Add(panel18);
            panel7.Controls.Add(button6);
            panel7.Controls.Add(panel19);
            panel7.Dock = DockStyle.Top;
            panel7.Location = new Point(0, 80);
            panel7.Name = "panel7";
            panel7.Size = new Size(267, 60);
            panel7.TabIndex = 5;
            panel16.Dock = DockStyle.Right;
            panel16.Location = new Point(2, 0);
            panel16.Name = "panel16";
            panel16.Size = new Size(10, 60);
            panel16.TabIndex = 13;
            button4.BackColor = Color.FromArgb(64, 64, 64);
            button4.Dock = DockStyle.Right;
            button4.FlatStyle = FlatStyle.Flat;
            button4.ForeColor = Color.White;
            button4.Location = new Point(12, 0);
            button4.Name = "button4";
            button4.Size = new Size(75, 60);
            button4.TabIndex = 12;
            button4.Text = "4";
            button4.UseVisualStyleBackColor = false;
            button4.Click += button11_Click;
            panel17.Dock = DockStyle.Right;
            panel17.Location = new Point(87, 0);
            panel17.Name = "panel17";
            panel17.Size = new Size(10, 60);
            panel17.TabIndex = 11;
            button5.BackColor = Color.FromArgb(64, 64, 64);
            button5.Dock = DockStyle.Right;
            button5.FlatStyle = FlatStyle.Flat;
            button5.ForeColor = Color.White;
            button5.Location = new Point(97, 0);
            button5.Name = "button5";
            button5.Size = new Size(75, 60);
            button5.TabIndex = 10;
            button5.Text = "5";
            button5.UseVisualStyleBackColor = false;
            button5.Click += button11_Click;
            panel18.Dock = DockStyle.Right;
            panel18.Location = new Point(172, 0);
            panel18.Name = "panel18";
            panel18.Size = new Size(10, 60);
            panel18.TabIndex = 9;
            button6.BackColor = Color.FromArgb(64, 64, 64);
            button6.Dock = DockStyle.Right;
            button6.FlatStyle = FlatStyle.Flat;
            button6.ForeColor = Color.White;
            button6.Location = new Point(182, 0);
            button6.Name = "button6";
            button6.Size = new Size(75, 60);
            button6.TabIndex = 8;
            button6.Text = "6";
            button6.UseVisualStyleBackColor = false;
            button6.Click += button11_Click;
            panel19.Dock = DockStyle.Right;
            panel19.Location = new Point(257, 0);
            panel19.Name = "panel19";
            panel19.Size = new Size(10, 60);
            panel19.TabIndex = 7;
            panel6.Dock = DockStyle.Top;
            panel6.Location = new Point(0, 70);
            panel6.Name = "panel6";
            panel6.Size = new Size(267, 10);
            panel6.TabIndex = 4;
            panel4.Controls.Add(panel15);
            panel4.Controls.Add(button3);
            panel4.Controls.Add(panel14);
            panel4.Controls.Add(button2);
            panel4.Controls.Add(panel13);
            panel4.Controls.Add(button1);
            panel4.Controls.Add(panel12);
            panel4.Dock = DockStyle.Top;
            panel4.Location = new Point(0, 10);
            panel4.Name = "panel4";
            panel4.Size = new Size(267, 60);
            panel4.TabIndex = 3;
            panel15.Dock = DockStyle.Right;
            panel15.Location = new Point(2, 0);
            panel15.Name = "panel15";
            panel15.Size = new Size(10, 60);
            panel15.TabIndex = 6;
            button3.BackColor = Color.FromArgb(64, 64, 64);
            button3.Dock = DockStyle.Right;
            button3.FlatStyle = FlatStyle.Flat;
            button3.ForeColor = Color.White;
            button3.Location = new Point(12, 0);
            button3.Name = "button3";
            button3.Size = new Size(75, 60);
            button3.TabIndex = 5;
            button3.Text = "7";
            button3.UseVisualStyleBackColor = false;
            button3.Click += button11_Click;
            panel14.Dock = DockStyle.Right;
            panel14.Location = new Point(87, 0);
            panel14.Name = "panel14";
            panel14.Size = new Size(10, 60);
            panel14.TabIndex = 4;
            button2.BackColor = Color.FromArgb(64, 64, 64);
            button2.Dock = DockStyle.Right;
            button2.FlatStyle = FlatStyle.Flat;
            button2.ForeColor = Color.White;
            button2.Location = new Point(97, 0);
            button2.Name = "button2";
            button2.Size = new Size(75, 60);
            button2.TabIndex = 3;
            button2.Text = "8";
            button2.UseVisualStyleBackColor = false;
            button2.Click += button11_Click;
            panel13.Dock = DockStyle.Right;
            panel13.Location = new Point(172, 0);
            panel13.Name = "panel13";
            panel13.Size = new Size(10, 60);
            panel13.TabIndex = 2;
            button1.BackColor = Color.FromArgb(64, 64, 64);
            button1.Dock = DockStyle.Right;
            button1.FlatStyle = FlatStyle.Flat;
            button1.ForeColor = Color.White;
            button1.Location = new Point(182, 0);
            button1.Name = "button1";
            button1.Size = new Size(75, 60);
            button1.TabIndex = 1;
            button1.Text = "9";
            button1.UseVisualStyleBackColor = false;
            button1.Click += button11_Click;
            panel12.Dock = DockStyle.Right;
            panel12.Location = new Point(257, 0);
            panel12.Name = "panel12";
            panel12.Size = new Size(10, 60);
            panel12.TabIndex = 0;
            panel5.Dock = DockStyle.Top;
            panel5.Location = new Point(0, 0);
            panel5.Name = "panel5";
            panel5.Size = new Size(267, 10);
            panel5.TabIndex = 2;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(267, 419);
            Controls.Add(panel3);
            Controls.Add(panel2);
            Controls.Add(panel1);
            Font = new Font("IRANSansFaNum", 12f);
            Name = "FrmNumSound";
            RightToLeft = RightToLeft.Yes;
            Text = "";
            ThemeName = "Office2019Dark";
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel3.ResumeLayout(false);
            panel11.ResumeLayout(false);
            panel9.ResumeLayout(false);
            panel7.ResumeLayout(false);
            panel4.ResumeLayout(false);
            ((ISupportInitialize)this).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Holds the last submitted text and stays empty until announce or Enter.
        /// </summary>
        public string res = "";

        public Color iconColor;

        public Color iconHoverColor;

        public Color enterBackColor;

        public Color leaveBackColor;

        public Color enterForeColor;

        public Color leaveForeColor;

        private IContainer components = null;

        private Panel panel1;

        private Panel panel2;

        private TextBox txtLCD;

        private Panel panel3;

        private Panel panel11;

        private Panel panel10;

        private Panel panel9;

        private Panel panel20;

        private Button button7;

        private Panel panel21;

        private Button button8;

        private Panel panel22;

        private Button button9;

        private Panel panel23;

        private Panel panel8;

        private Panel panel7;

        private Panel panel16;

        private Button button4;

        private Panel panel17;

        private Button button5;

        private Panel panel18;

        private Button button6;

        private Panel panel19;

        private Panel panel6;

        private Panel panel4;

        private Panel panel15;

        private Button button3;

        private Panel panel14;

        private Button button2;

        private Panel panel13;

        private Button button1;

        private Panel panel12;

        private Panel panel5;

        private Panel panel27;

        private Panel panel26;

        private Button button11;

        private Panel panel25;

        private Button btnClear;

        private Panel panel24;

        private Panel panel29;

        private Button btnOk;

        private Panel panel28;

        private Panel panel30;

        private Button btnClose;

        private Office2019DarkTheme office2019DarkTheme1;

        private Office2019LightTheme office2019LightTheme1;
    }
}
