namespace JalraBex.IntegrationApp
{
    partial class LoginSettins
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
            this.lblServiceUrl = new System.Windows.Forms.Label();
            this.txtServiceUrl = new System.Windows.Forms.TextBox();
            this.lblUserName = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblAccountingSystem = new System.Windows.Forms.Label();
            this.cmbAccountingSystem = new System.Windows.Forms.ComboBox();
            this.lblConnKey = new System.Windows.Forms.Label();
            this.txtConnKey = new System.Windows.Forms.TextBox();
            this.lblSessKey = new System.Windows.Forms.Label();
            this.txtSessKey = new System.Windows.Forms.TextBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnSignIn = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblServiceUrl
            // 
            this.lblServiceUrl.AutoSize = true;
            this.lblServiceUrl.Location = new System.Drawing.Point(12, 18);
            this.lblServiceUrl.Name = "lblServiceUrl";
            this.lblServiceUrl.Text = "Service address";
            // 
            // txtServiceUrl
            // 
            this.txtServiceUrl.Location = new System.Drawing.Point(230, 15);
            this.txtServiceUrl.Name = "txtServiceUrl";
            this.txtServiceUrl.Size = new System.Drawing.Size(300, 20);
            this.txtServiceUrl.TabIndex = 0;
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(12, 48);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Text = "User name";
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(230, 45);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(300, 20);
            this.txtUserName.TabIndex = 1;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(12, 78);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "Password";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(230, 75);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(300, 20);
            this.txtPassword.TabIndex = 2;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // lblAccountingSystem
            // 
            this.lblAccountingSystem.AutoSize = true;
            this.lblAccountingSystem.Location = new System.Drawing.Point(12, 108);
            this.lblAccountingSystem.Name = "lblAccountingSystem";
            this.lblAccountingSystem.Text = "Accounting system";
            // 
            // cmbAccountingSystem
            // 
            this.cmbAccountingSystem.Location = new System.Drawing.Point(230, 105);
            this.cmbAccountingSystem.Name = "cmbAccountingSystem";
            this.cmbAccountingSystem.Size = new System.Drawing.Size(300, 20);
            this.cmbAccountingSystem.TabIndex = 3;
            this.cmbAccountingSystem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblConnKey
            // 
            this.lblConnKey.AutoSize = true;
            this.lblConnKey.Location = new System.Drawing.Point(12, 138);
            this.lblConnKey.Name = "lblConnKey";
            this.lblConnKey.Text = "QuickBooks Online connection ticket";
            // 
            // txtConnKey
            // 
            this.txtConnKey.Location = new System.Drawing.Point(230, 135);
            this.txtConnKey.Name = "txtConnKey";
            this.txtConnKey.Size = new System.Drawing.Size(300, 20);
            this.txtConnKey.TabIndex = 4;
            // 
            // lblSessKey
            // 
            this.lblSessKey.AutoSize = true;
            this.lblSessKey.Location = new System.Drawing.Point(12, 168);
            this.lblSessKey.Name = "lblSessKey";
            this.lblSessKey.Text = "QuickBooks Online session ticket";
            // 
            // txtSessKey
            // 
            this.txtSessKey.Location = new System.Drawing.Point(230, 165);
            this.txtSessKey.Name = "txtSessKey";
            this.txtSessKey.Size = new System.Drawing.Size(300, 20);
            this.txtSessKey.TabIndex = 5;
            // 
            // lblMessage
            // 
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(12, 195);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(518, 40);
            // 
            // btnSignIn
            // 
            this.btnSignIn.Location = new System.Drawing.Point(374, 240);
            this.btnSignIn.Name = "btnSignIn";
            this.btnSignIn.Size = new System.Drawing.Size(75, 25);
            this.btnSignIn.TabIndex = 6;
            this.btnSignIn.Text = "Sign in";
            this.btnSignIn.UseVisualStyleBackColor = true;
            this.btnSignIn.Click += new System.EventHandler(this.btnSignIn_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(455, 240);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // LoginSettins
            // 
            this.AcceptButton = this.btnSignIn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(545, 280);
            this.Controls.Add(this.lblServiceUrl);
            this.Controls.Add(this.txtServiceUrl);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblAccountingSystem);
            this.Controls.Add(this.cmbAccountingSystem);
            this.Controls.Add(this.lblConnKey);
            this.Controls.Add(this.txtConnKey);
            this.Controls.Add(this.lblSessKey);
            this.Controls.Add(this.txtSessKey);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnSignIn);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginSettins";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sign in";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblServiceUrl;
        private System.Windows.Forms.TextBox txtServiceUrl;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lblAccountingSystem;
        private System.Windows.Forms.ComboBox cmbAccountingSystem;
        private System.Windows.Forms.Label lblConnKey;
        private System.Windows.Forms.TextBox txtConnKey;
        private System.Windows.Forms.Label lblSessKey;
        private System.Windows.Forms.TextBox txtSessKey;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Button btnSignIn;
        private System.Windows.Forms.Button btnCancel;
    }
}
