namespace DotSpatialView
{
    partial class frmProcess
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
            this.btnCapabilities = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.cmbProcesses = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // btnCapabilities
            // 
            this.btnCapabilities.Location = new System.Drawing.Point(227, 12);
            this.btnCapabilities.Name = "btnCapabilities";
            this.btnCapabilities.Size = new System.Drawing.Size(75, 23);
            this.btnCapabilities.TabIndex = 0;
            this.btnCapabilities.Text = "Connect";
            this.btnCapabilities.UseVisualStyleBackColor = true;
            this.btnCapabilities.Click += new System.EventHandler(this.btnCapabilities_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(12, 15);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(209, 20);
            this.textBox1.TabIndex = 1;
            this.textBox1.Text = "http://localhost:8080/geoserver/ows?service=wps&version=1.0.0&request=GetCapabilities";
            // 
            // cmbProcesses
            // 
            this.cmbProcesses.FormattingEnabled = true;
            this.cmbProcesses.Location = new System.Drawing.Point(12, 42);
            this.cmbProcesses.Name = "cmbProcesses";
            this.cmbProcesses.Size = new System.Drawing.Size(209, 21);
            this.cmbProcesses.TabIndex = 2;
            this.cmbProcesses.SelectedIndexChanged += new System.EventHandler(this.cmbProcesses_SelectedIndexChanged);
            // 
            // frmProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 266);
            this.Controls.Add(this.cmbProcesses);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.btnCapabilities);
            this.Name = "frmProcess";
            this.Text = "Process";
            this.Load += new System.EventHandler(this.frmProcess_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnCapabilities;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ComboBox cmbProcesses;
    }
}
