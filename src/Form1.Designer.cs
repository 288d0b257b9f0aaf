namespace Magic_Keys_v3
{
    partial class Form1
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
            this.statusLabel = new System.Windows.Forms.Label();
            this.lastKeyLabel = new System.Windows.Forms.Label();
            this.keypadBtn = new System.Windows.Forms.Button();
            this.licenceKeyBox = new Magic_Keys_v3.PlaceHolderTextBox();
            this.activateBtn = new System.Windows.Forms.Button();
            this.licenceLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // statusLabel
            // 
            this.statusLabel.AutoSize = true;
            this.statusLabel.Location = new System.Drawing.Point(12, 15);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.TabIndex = 0;
            this.statusLabel.Text = "Keypad not connected";
            // 
            // lastKeyLabel
            // 
            this.lastKeyLabel.AutoSize = true;
            this.lastKeyLabel.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lastKeyLabel.Location = new System.Drawing.Point(12, 45);
            this.lastKeyLabel.Name = "lastKeyLabel";
            this.lastKeyLabel.TabIndex = 1;
            this.lastKeyLabel.Text = "No key pressed yet";
            // 
            // keypadBtn
            // 
            this.keypadBtn.Location = new System.Drawing.Point(12, 85);
            this.keypadBtn.Name = "keypadBtn";
            this.keypadBtn.Size = new System.Drawing.Size(200, 31);
            this.keypadBtn.TabIndex = 2;
            this.keypadBtn.Text = "Open on-screen keypad";
            this.keypadBtn.UseVisualStyleBackColor = true;
            this.keypadBtn.Click += new System.EventHandler(this.keypadBtn_Click);
            // 
            // licenceKeyBox
            // 
            this.licenceKeyBox.Location = new System.Drawing.Point(12, 135);
            this.licenceKeyBox.Name = "licenceKeyBox";
            this.licenceKeyBox.PlaceHolderText = "Enter your licence key";
            this.licenceKeyBox.Size = new System.Drawing.Size(260, 23);
            this.licenceKeyBox.TabIndex = 3;
            // 
            // activateBtn
            // 
            this.activateBtn.Location = new System.Drawing.Point(280, 134);
            this.activateBtn.Name = "activateBtn";
            this.activateBtn.Size = new System.Drawing.Size(90, 25);
            this.activateBtn.TabIndex = 4;
            this.activateBtn.Text = "Activate";
            this.activateBtn.UseVisualStyleBackColor = true;
            this.activateBtn.Click += new System.EventHandler(this.activateBtn_Click);
            // 
            // licenceLabel
            // 
            this.licenceLabel.Location = new System.Drawing.Point(12, 170);
            this.licenceLabel.Name = "licenceLabel";
            this.licenceLabel.Size = new System.Drawing.Size(360, 34);
            this.licenceLabel.TabIndex = 5;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 211);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.lastKeyLabel);
            this.Controls.Add(this.keypadBtn);
            this.Controls.Add(this.licenceKeyBox);
            this.Controls.Add(this.activateBtn);
            this.Controls.Add(this.licenceLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "Magic Keys";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.Label lastKeyLabel;
        private System.Windows.Forms.Button keypadBtn;
        private Magic_Keys_v3.PlaceHolderTextBox licenceKeyBox;
        private System.Windows.Forms.Button activateBtn;
        private System.Windows.Forms.Label licenceLabel;
    }
}
