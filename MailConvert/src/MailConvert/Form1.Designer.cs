namespace MailConvert
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox edSource;
        private System.Windows.Forms.TextBox edDest;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox edParams;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnConvert;
        private System.Windows.Forms.Panel pnProgress;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Label lbProgress;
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
        void InitializeComponent()
        {
            label1 = new System.Windows.Forms.Label();
            edSource = new System.Windows.Forms.TextBox();
            edDest = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            edParams = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            btnConvert = new System.Windows.Forms.Button();
            pnProgress = new System.Windows.Forms.Panel();
            lbProgress = new System.Windows.Forms.Label();
            progressBar = new System.Windows.Forms.ProgressBar();
            pnProgress.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(25, 28);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(118, 13);
            label1.TabIndex = 0;
            label1.Text = "File or folder to convert:";
            // 
            // edSource
            // 
            edSource.Location = new System.Drawing.Point(149, 25);
            edSource.Name = "edSource";
            edSource.Size = new System.Drawing.Size(322, 20);
            edSource.TabIndex = 1;
            edSource.Text = @"E:\_Samples\Msg\00000001.MSG";
            // 
            // edDest
            // 
            edDest.Location = new System.Drawing.Point(149, 51);
            edDest.Name = "edDest";
            edDest.Size = new System.Drawing.Size(322, 20);
            edDest.TabIndex = 3;
            edDest.Text = @"D:\8\qwe.pdf";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(25, 54);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(63, 13);
            label2.TabIndex = 2;
            label2.Text = "Destination:";
            // 
            // edParams
            // 
            edParams.Location = new System.Drawing.Point(149, 77);
            edParams.Name = "edParams";
            edParams.Size = new System.Drawing.Size(322, 20);
            edParams.TabIndex = 5;
            edParams.Text = "-c pdf";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(25, 80);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(111, 13);
            label3.TabIndex = 4;
            label3.Text = "Additional parameters:";
            // 
            // btnConvert
            // 
            btnConvert.Location = new System.Drawing.Point(28, 125);
            btnConvert.Name = "btnConvert";
            btnConvert.Size = new System.Drawing.Size(75, 23);
            btnConvert.TabIndex = 6;
            btnConvert.Text = "Convert";
            btnConvert.UseVisualStyleBackColor = true;
            btnConvert.Click += new System.EventHandler(btnConvert_Click);
            // 
            // pnProgress
            // 
            pnProgress.Controls.Add(progressBar);
            pnProgress.Controls.Add(lbProgress);
            pnProgress.Location = new System.Drawing.Point(149, 118);
            pnProgress.Name = "pnProgress";
            pnProgress.Size = new System.Drawing.Size(322, 41);
            pnProgress.TabIndex = 7;
            pnProgress.Visible = false;
            // 
            // lbProgress
            // 
            lbProgress.AutoSize = true;
            lbProgress.Location = new System.Drawing.Point(18, 12);
            lbProgress.Name = "lbProgress";
            lbProgress.Size = new System.Drawing.Size(35, 13);
            lbProgress.TabIndex = 0;
            lbProgress.Text = "label4";
            // 
            // progressBar
            // 
            progressBar.Location = new System.Drawing.Point(69, 12);
            progressBar.Name = "progressBar";
            progressBar.Size = new System.Drawing.Size(253, 16);
            progressBar.TabIndex = 1;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 179);
            this.Controls.Add(pnProgress);
            this.Controls.Add(btnConvert);
            this.Controls.Add(edParams);
            this.Controls.Add(label3);
            this.Controls.Add(edDest);
            this.Controls.Add(label2);
            this.Controls.Add(edSource);
            this.Controls.Add(label1);
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "Form1";
            pnProgress.ResumeLayout(false);
            pnProgress.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
