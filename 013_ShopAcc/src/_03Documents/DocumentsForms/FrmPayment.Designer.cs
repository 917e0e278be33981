namespace ShopAcc._03Documents.DocumentsForms
{
    partial class FrmPayment
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblPayablePrice = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnlCash = new System.Windows.Forms.Panel();
            this.pnlCashButtons = new System.Windows.Forms.Panel();
            this.pnlCashCaption = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.pnlPos = new System.Windows.Forms.Panel();
            this.pnlPosButtons = new System.Windows.Forms.Panel();
            this.pnlPosCaption = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.pnlTotalPayed = new System.Windows.Forms.Panel();
            this.pnlTotalPayedButtons = new System.Windows.Forms.Panel();
            this.btnTotalPayedOk = new System.Windows.Forms.Button();
            this.pnlTotalPos = new System.Windows.Forms.Panel();
            this.pnlTotalCash = new System.Windows.Forms.Panel();
            this.pnlTotalPayedCaption = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.pnlCash.SuspendLayout();
            this.pnlCashCaption.SuspendLayout();
            this.pnlPos.SuspendLayout();
            this.pnlPosCaption.SuspendLayout();
            this.pnlTotalPayed.SuspendLayout();
            this.pnlTotalPayedButtons.SuspendLayout();
            this.pnlTotalPayedCaption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblPayablePrice);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(592, 54);
            this.panel1.TabIndex = 0;
            // 
            // lblPayablePrice
            // 
            this.lblPayablePrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPayablePrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPayablePrice.Font = new System.Drawing.Font("IRANSansFaNum", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPayablePrice.Location = new System.Drawing.Point(0, 13);
            this.lblPayablePrice.Name = "lblPayablePrice";
            this.lblPayablePrice.Size = new System.Drawing.Size(396, 41);
            this.lblPayablePrice.TabIndex = 6;
            this.lblPayablePrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Dock = System.Windows.Forms.DockStyle.Right;
            this.label4.Font = new System.Drawing.Font("IRANSansFaNum", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(396, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(196, 41);
            this.label4.TabIndex = 5;
            this.label4.Text = "مبلغ قابل پرداخت :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(592, 13);
            this.panel5.TabIndex = 4;
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 488);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(592, 13);
            this.panel4.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(578, 54);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(14, 434);
            this.panel2.TabIndex = 4;
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 54);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(14, 434);
            this.panel3.TabIndex = 5;
            // 
            // pnlCash
            // 
            this.pnlCash.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCash.Controls.Add(this.pnlCashButtons);
            this.pnlCash.Controls.Add(this.pnlCashCaption);
            this.pnlCash.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCash.Location = new System.Drawing.Point(14, 54);
            this.pnlCash.Name = "pnlCash";
            this.pnlCash.Size = new System.Drawing.Size(564, 90);
            this.pnlCash.TabIndex = 6;
            // 
            // pnlCashButtons
            // 
            this.pnlCashButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCashButtons.Location = new System.Drawing.Point(0, 30);
            this.pnlCashButtons.Name = "pnlCashButtons";
            this.pnlCashButtons.Size = new System.Drawing.Size(562, 58);
            this.pnlCashButtons.TabIndex = 9;
            // 
            // pnlCashCaption
            // 
            this.pnlCashCaption.Controls.Add(this.label1);
            this.pnlCashCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCashCaption.Location = new System.Drawing.Point(0, 0);
            this.pnlCashCaption.Name = "pnlCashCaption";
            this.pnlCashCaption.Size = new System.Drawing.Size(562, 30);
            this.pnlCashCaption.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(562, 30);
            this.label1.TabIndex = 0;
            this.label1.Text = "نقدی";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(14, 144);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(564, 13);
            this.panel6.TabIndex = 7;
            // 
            // pnlPos
            // 
            this.pnlPos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPos.Controls.Add(this.pnlPosButtons);
            this.pnlPos.Controls.Add(this.pnlPosCaption);
            this.pnlPos.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPos.Location = new System.Drawing.Point(14, 157);
            this.pnlPos.Name = "pnlPos";
            this.pnlPos.Size = new System.Drawing.Size(564, 90);
            this.pnlPos.TabIndex = 8;
            // 
            // pnlPosButtons
            // 
            this.pnlPosButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPosButtons.Location = new System.Drawing.Point(0, 30);
            this.pnlPosButtons.Name = "pnlPosButtons";
            this.pnlPosButtons.Size = new System.Drawing.Size(562, 58);
            this.pnlPosButtons.TabIndex = 10;
            // 
            // pnlPosCaption
            // 
            this.pnlPosCaption.Controls.Add(this.label2);
            this.pnlPosCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPosCaption.Location = new System.Drawing.Point(0, 0);
            this.pnlPosCaption.Name = "pnlPosCaption";
            this.pnlPosCaption.Size = new System.Drawing.Size(562, 30);
            this.pnlPosCaption.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(562, 30);
            this.label2.TabIndex = 1;
            this.label2.Text = "کارتخوان";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel10
            // 
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(14, 247);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(564, 13);
            this.panel10.TabIndex = 9;
            // 
            // pnlTotalPayed
            // 
            this.pnlTotalPayed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTotalPayed.Controls.Add(this.pnlTotalPayedButtons);
            this.pnlTotalPayed.Controls.Add(this.pnlTotalPayedCaption);
            this.pnlTotalPayed.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTotalPayed.Location = new System.Drawing.Point(14, 260);
            this.pnlTotalPayed.Name = "pnlTotalPayed";
            this.pnlTotalPayed.Size = new System.Drawing.Size(564, 220);
            this.pnlTotalPayed.TabIndex = 10;
            // 
            // pnlTotalPayedButtons
            // 
            this.pnlTotalPayedButtons.Controls.Add(this.btnTotalPayedOk);
            this.pnlTotalPayedButtons.Controls.Add(this.pnlTotalPos);
            this.pnlTotalPayedButtons.Controls.Add(this.pnlTotalCash);
            this.pnlTotalPayedButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTotalPayedButtons.Location = new System.Drawing.Point(0, 30);
            this.pnlTotalPayedButtons.Name = "pnlTotalPayedButtons";
            this.pnlTotalPayedButtons.Size = new System.Drawing.Size(562, 188);
            this.pnlTotalPayedButtons.TabIndex = 10;
            // 
            // btnTotalPayedOk
            // 
            this.btnTotalPayedOk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTotalPayedOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTotalPayedOk.Location = new System.Drawing.Point(0, 140);
            this.btnTotalPayedOk.Name = "btnTotalPayedOk";
            this.btnTotalPayedOk.Size = new System.Drawing.Size(562, 48);
            this.btnTotalPayedOk.TabIndex = 12;
            this.btnTotalPayedOk.Text = "تایید پرداخت ترکیبی";
            this.btnTotalPayedOk.UseVisualStyleBackColor = true;
            this.btnTotalPayedOk.Click += new System.EventHandler(this.btnTotalPayedOk_Click);
            // 
            // pnlTotalPos
            // 
            this.pnlTotalPos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTotalPos.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTotalPos.Location = new System.Drawing.Point(0, 70);
            this.pnlTotalPos.Name = "pnlTotalPos";
            this.pnlTotalPos.Size = new System.Drawing.Size(562, 70);
            this.pnlTotalPos.TabIndex = 11;
            // 
            // pnlTotalCash
            // 
            this.pnlTotalCash.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTotalCash.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTotalCash.Location = new System.Drawing.Point(0, 0);
            this.pnlTotalCash.Name = "pnlTotalCash";
            this.pnlTotalCash.Size = new System.Drawing.Size(562, 70);
            this.pnlTotalCash.TabIndex = 10;
            // 
            // pnlTotalPayedCaption
            // 
            this.pnlTotalPayedCaption.Controls.Add(this.label3);
            this.pnlTotalPayedCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTotalPayedCaption.Location = new System.Drawing.Point(0, 0);
            this.pnlTotalPayedCaption.Name = "pnlTotalPayedCaption";
            this.pnlTotalPayedCaption.Size = new System.Drawing.Size(562, 30);
            this.pnlTotalPayedCaption.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(562, 30);
            this.label3.TabIndex = 1;
            this.label3.Text = "تسویه ترکیبی";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmPayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 501);
            this.Controls.Add(this.pnlTotalPayed);
            this.Controls.Add(this.panel10);
            this.Controls.Add(this.pnlPos);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.pnlCash);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("IRANSansFaNum", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FrmPayment";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "تسویه فاکتور";
            this.Load += new System.EventHandler(this.FrmPayment_Load);
            this.panel1.ResumeLayout(false);
            this.pnlCash.ResumeLayout(false);
            this.pnlCashCaption.ResumeLayout(false);
            this.pnlPos.ResumeLayout(false);
            this.pnlPosCaption.ResumeLayout(false);
            this.pnlTotalPayed.ResumeLayout(false);
            this.pnlTotalPayedButtons.ResumeLayout(false);
            this.pnlTotalPayedCaption.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel pnlCash;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel pnlCashCaption;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlPos;
        private System.Windows.Forms.Panel pnlPosCaption;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel pnlTotalPayed;
        private System.Windows.Forms.Panel pnlTotalPayedCaption;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel pnlCashButtons;
        private System.Windows.Forms.Panel pnlPosButtons;
        private System.Windows.Forms.Panel pnlTotalPayedButtons;
        private System.Windows.Forms.Panel pnlTotalPos;
        private System.Windows.Forms.Panel pnlTotalCash;
        private System.Windows.Forms.Button btnTotalPayedOk;
        private System.Windows.Forms.Label lblPayablePrice;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel5;
    }
}
