namespace Magic_Keys_v3
{
    partial class IntroWizardform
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IntroWizardform));
            this.dnshowCheckbox = new System.Windows.Forms.CheckBox();
            this.openInBrowserBtn = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dnshowCheckbox
            // 
            this.dnshowCheckbox.AutoSize = true;
            this.dnshowCheckbox.BackColor = System.Drawing.Color.White;
            this.dnshowCheckbox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dnshowCheckbox.Location = new System.Drawing.Point(10, 90);
            this.dnshowCheckbox.Margin = new System.Windows.Forms.Padding(10, 6, 3, 3);
            this.dnshowCheckbox.Name = "dnshowCheckbox";
            this.dnshowCheckbox.Size = new System.Drawing.Size(143, 19);
            this.dnshowCheckbox.TabIndex = 0;
            this.dnshowCheckbox.Text = "Do not show anymore";
            this.dnshowCheckbox.UseVisualStyleBackColor = false;
            // 
            // openInBrowserBtn
            // 
            this.openInBrowserBtn.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.openInBrowserBtn.Location = new System.Drawing.Point(10, 50);
            this.openInBrowserBtn.Margin = new System.Windows.Forms.Padding(10, 10, 3, 3);
            this.openInBrowserBtn.Name = "openInBrowserBtn";
            this.openInBrowserBtn.Size = new System.Drawing.Size(194, 31);
            this.openInBrowserBtn.TabIndex = 1;
            this.openInBrowserBtn.Text = "Open tutorial  in browser";
            this.openInBrowserBtn.UseVisualStyleBackColor = true;
            this.openInBrowserBtn.Click += new System.EventHandler(this.openInBrowserBtn_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.openInBrowserBtn);
            this.flowLayoutPanel1.Controls.Add(this.dnshowCheckbox);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(20);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(565, 122);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label1.Location = new System.Drawing.Point(10, 15);
            this.label1.Margin = new System.Windows.Forms.Padding(10, 15, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(366, 25);
            this.label1.TabIndex = 2;
            this.label1.Text = "It only takes a few minutes to be an expert";
            // 
            // IntroWizardform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(565, 122);
            this.Controls.Add(this.flowLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "IntroWizardform";
            this.Text = "Intro Wizard";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private Microsoft.WindowsAPICodePack.Controls.WindowsForms.ExplorerBrowser explorerBrowser;
        private System.Windows.Forms.CheckBox dnshowCheckbox;
        private System.Windows.Forms.Button openInBrowserBtn;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label label1;
    }
}
