namespace Conveter
{
    partial class frmMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.txtInput = new System.Windows.Forms.TextBox();
            this.lblInput = new System.Windows.Forms.Label();
            this.btnConvert = new System.Windows.Forms.Button();
            this.txtOutput = new System.Windows.Forms.TextBox();
            this.rbUSD = new System.Windows.Forms.RadioButton();
            this.rbOther = new System.Windows.Forms.RadioButton();
            this.txtBeg = new System.Windows.Forms.TextBox();
            this.txtMiddle = new System.Windows.Forms.TextBox();
            this.txtEnd = new System.Windows.Forms.TextBox();
            this.rbEmpty = new System.Windows.Forms.RadioButton();
            this.lblBeg = new System.Windows.Forms.Label();
            this.lblMiddle = new System.Windows.Forms.Label();
            this.lblEnd = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtInput
            // 
            this.txtInput.Location = new System.Drawing.Point(117, 24);
            this.txtInput.Name = "txtInput";
            this.txtInput.Size = new System.Drawing.Size(193, 20);
            this.txtInput.TabIndex = 0;
            // 
            // lblInput
            // 
            this.lblInput.AutoSize = true;
            this.lblInput.Location = new System.Drawing.Point(143, 8);
            this.lblInput.Name = "lblInput";
            this.lblInput.Size = new System.Drawing.Size(140, 13);
            this.lblInput.TabIndex = 5;
            this.lblInput.Text = "Input the Number to convert";
            // 
            // btnConvert
            // 
            this.btnConvert.Location = new System.Drawing.Point(117, 305);
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.Size = new System.Drawing.Size(193, 23);
            this.btnConvert.TabIndex = 4;
            this.btnConvert.Text = "Convert and place in clipboard";
            this.btnConvert.UseVisualStyleBackColor = true;
            this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
            // 
            // txtOutput
            // 
            this.txtOutput.Location = new System.Drawing.Point(45, 50);
            this.txtOutput.Multiline = true;
            this.txtOutput.Name = "txtOutput";
            this.txtOutput.ReadOnly = true;
            this.txtOutput.Size = new System.Drawing.Size(355, 145);
            this.txtOutput.TabIndex = 6;
            this.txtOutput.TabStop = false;
            // 
            // rbUSD
            // 
            this.rbUSD.AutoSize = true;
            this.rbUSD.Checked = true;
            this.rbUSD.Location = new System.Drawing.Point(28, 201);
            this.rbUSD.Name = "rbUSD";
            this.rbUSD.Size = new System.Drawing.Size(78, 17);
            this.rbUSD.TabIndex = 1;
            this.rbUSD.TabStop = true;
            this.rbUSD.Text = "USD-Cents";
            this.rbUSD.UseVisualStyleBackColor = true;
            this.rbUSD.CheckedChanged += new System.EventHandler(this.rbUSD_CheckedChanged);
            // 
            // rbOther
            // 
            this.rbOther.AutoSize = true;
            this.rbOther.Location = new System.Drawing.Point(28, 253);
            this.rbOther.Name = "rbOther";
            this.rbOther.Size = new System.Drawing.Size(51, 17);
            this.rbOther.TabIndex = 3;
            this.rbOther.Text = "Other";
            this.rbOther.UseVisualStyleBackColor = true;
            this.rbOther.CheckedChanged += new System.EventHandler(this.rbOther_CheckedChanged);
            // 
            // txtBeg
            // 
            this.txtBeg.Location = new System.Drawing.Point(237, 201);
            this.txtBeg.Name = "txtBeg";
            this.txtBeg.ReadOnly = true;
            this.txtBeg.Size = new System.Drawing.Size(194, 20);
            this.txtBeg.TabIndex = 8;
            this.txtBeg.TabStop = false;
            this.txtBeg.Text = "USD";
            // 
            // txtMiddle
            // 
            this.txtMiddle.Location = new System.Drawing.Point(237, 227);
            this.txtMiddle.Name = "txtMiddle";
            this.txtMiddle.ReadOnly = true;
            this.txtMiddle.Size = new System.Drawing.Size(194, 20);
            this.txtMiddle.TabIndex = 9;
            this.txtMiddle.TabStop = false;
            this.txtMiddle.Text = "&";
            // 
            // txtEnd
            // 
            this.txtEnd.Location = new System.Drawing.Point(237, 253);
            this.txtEnd.Name = "txtEnd";
            this.txtEnd.ReadOnly = true;
            this.txtEnd.Size = new System.Drawing.Size(194, 20);
            this.txtEnd.TabIndex = 10;
            this.txtEnd.TabStop = false;
            this.txtEnd.Text = "Cents";
            // 
            // rbEmpty
            // 
            this.rbEmpty.AutoSize = true;
            this.rbEmpty.Location = new System.Drawing.Point(28, 227);
            this.rbEmpty.Name = "rbEmpty";
            this.rbEmpty.Size = new System.Drawing.Size(54, 17);
            this.rbEmpty.TabIndex = 2;
            this.rbEmpty.TabStop = true;
            this.rbEmpty.Text = "Empty";
            this.rbEmpty.UseVisualStyleBackColor = true;
            this.rbEmpty.CheckedChanged += new System.EventHandler(this.rbEmpty_CheckedChanged);
            // 
            // lblBeg
            // 
            this.lblBeg.AutoSize = true;
            this.lblBeg.Location = new System.Drawing.Point(193, 203);
            this.lblBeg.Name = "lblBeg";
            this.lblBeg.Size = new System.Drawing.Size(29, 13);
            this.lblBeg.TabIndex = 11;
            this.lblBeg.Text = "Start";
            // 
            // lblMiddle
            // 
            this.lblMiddle.AutoSize = true;
            this.lblMiddle.Location = new System.Drawing.Point(193, 227);
            this.lblMiddle.Name = "lblMiddle";
            this.lblMiddle.Size = new System.Drawing.Size(38, 13);
            this.lblMiddle.TabIndex = 12;
            this.lblMiddle.Text = "Middle";
            // 
            // lblEnd
            // 
            this.lblEnd.AutoSize = true;
            this.lblEnd.Location = new System.Drawing.Point(193, 253);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(26, 13);
            this.lblEnd.TabIndex = 13;
            this.lblEnd.Text = "End";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(443, 340);
            this.Controls.Add(this.lblEnd);
            this.Controls.Add(this.lblMiddle);
            this.Controls.Add(this.lblBeg);
            this.Controls.Add(this.rbEmpty);
            this.Controls.Add(this.txtEnd);
            this.Controls.Add(this.txtMiddle);
            this.Controls.Add(this.txtBeg);
            this.Controls.Add(this.rbOther);
            this.Controls.Add(this.rbUSD);
            this.Controls.Add(this.txtOutput);
            this.Controls.Add(this.btnConvert);
            this.Controls.Add(this.lblInput);
            this.Controls.Add(this.txtInput);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Converter";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtInput;
        private System.Windows.Forms.Label lblInput;
        private System.Windows.Forms.Button btnConvert;
        private System.Windows.Forms.TextBox txtOutput;
        private System.Windows.Forms.RadioButton rbUSD;
        private System.Windows.Forms.RadioButton rbOther;
        private System.Windows.Forms.TextBox txtBeg;
        private System.Windows.Forms.TextBox txtMiddle;
        private System.Windows.Forms.TextBox txtEnd;
        private System.Windows.Forms.RadioButton rbEmpty;
        private System.Windows.Forms.Label lblBeg;
        private System.Windows.Forms.Label lblMiddle;
        private System.Windows.Forms.Label lblEnd;
    }
}
