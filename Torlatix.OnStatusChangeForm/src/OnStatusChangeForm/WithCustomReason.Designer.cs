namespace Torlatix.OnStatusChangeForm
{
    partial class WithCustomReason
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WithCustomReason));
            this.reasonLabel = new System.Windows.Forms.Label();
            this.customReasons = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.valid = new System.Windows.Forms.RadioButton();
            this.exception = new System.Windows.Forms.RadioButton();
            this.rejected = new System.Windows.Forms.RadioButton();
            this.reasons = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // reasonLabel
            // 
            this.reasonLabel.AutoSize = true;
            this.reasonLabel.Location = new System.Drawing.Point(15, 130);
            this.reasonLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.reasonLabel.Name = "reasonLabel";
            this.reasonLabel.Size = new System.Drawing.Size(78, 18);
            this.reasonLabel.TabIndex = 3;
            this.reasonLabel.Text = "Comment:";
            // 
            // customReasons
            // 
            this.customReasons.Location = new System.Drawing.Point(15, 154);
            this.customReasons.Margin = new System.Windows.Forms.Padding(4);
            this.customReasons.Multiline = true;
            this.customReasons.Name = "customReasons";
            this.customReasons.Size = new System.Drawing.Size(454, 29);
            this.customReasons.TabIndex = 4;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(364, 11);
            this.okButton.Margin = new System.Windows.Forms.Padding(4);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(105, 30);
            this.okButton.TabIndex = 5;
            this.okButton.Text = "Ok";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(364, 51);
            this.cancelButton.Margin = new System.Windows.Forms.Padding(4);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(105, 30);
            this.cancelButton.TabIndex = 6;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // valid
            // 
            this.valid.AutoSize = true;
            this.valid.Location = new System.Drawing.Point(15, 15);
            this.valid.Margin = new System.Windows.Forms.Padding(4);
            this.valid.Name = "valid";
            this.valid.Size = new System.Drawing.Size(60, 22);
            this.valid.TabIndex = 1;
            this.valid.TabStop = true;
            this.valid.Text = "Valid";
            this.valid.UseVisualStyleBackColor = true;
            this.valid.CheckedChanged += new System.EventHandler(this.valid_CheckedChanged);
            // 
            // exception
            // 
            this.exception.AutoSize = true;
            this.exception.Location = new System.Drawing.Point(15, 44);
            this.exception.Margin = new System.Windows.Forms.Padding(4);
            this.exception.Name = "exception";
            this.exception.Size = new System.Drawing.Size(94, 22);
            this.exception.TabIndex = 2;
            this.exception.TabStop = true;
            this.exception.Text = "Exception";
            this.exception.UseVisualStyleBackColor = true;
            this.exception.CheckedChanged += new System.EventHandler(this.exception_CheckedChanged);
            // 
            // rejected
            // 
            this.rejected.AutoSize = true;
            this.rejected.Location = new System.Drawing.Point(15, 72);
            this.rejected.Margin = new System.Windows.Forms.Padding(4);
            this.rejected.Name = "rejected";
            this.rejected.Size = new System.Drawing.Size(87, 22);
            this.rejected.TabIndex = 3;
            this.rejected.TabStop = true;
            this.rejected.Text = "Rejected";
            this.rejected.UseVisualStyleBackColor = true;
            this.rejected.CheckedChanged += new System.EventHandler(this.rejected_CheckedChanged);
            // 
            // reasons
            // 
            this.reasons.FormattingEnabled = true;
            this.reasons.ItemHeight = 18;
            this.reasons.Location = new System.Drawing.Point(15, 192);
            this.reasons.Margin = new System.Windows.Forms.Padding(4);
            this.reasons.Name = "reasons";
            this.reasons.Size = new System.Drawing.Size(454, 94);
            this.reasons.TabIndex = 9;
            this.reasons.Click += new System.EventHandler(this.reasons_Click);
            this.reasons.DoubleClick += new System.EventHandler(this.reasons_DoubleClick);
            this.reasons.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.reasons_KeyPress);
            this.reasons.MouseDown += new System.Windows.Forms.MouseEventHandler(this.reasons_MouseDown);
            // 
            // WithCustomReason
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(480, 300);
            this.ControlBox = false;
            this.Controls.Add(this.valid);
            this.Controls.Add(this.exception);
            this.Controls.Add(this.rejected);
            this.Controls.Add(this.reasonLabel);
            this.Controls.Add(this.customReasons);
            this.Controls.Add(this.reasons);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WithCustomReason";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Shown += new System.EventHandler(this.WithCustomReason_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label reasonLabel;
        private System.Windows.Forms.TextBox customReasons;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.RadioButton valid;
        private System.Windows.Forms.RadioButton exception;
        private System.Windows.Forms.RadioButton rejected;
        private System.Windows.Forms.ListBox reasons;
    }
}
