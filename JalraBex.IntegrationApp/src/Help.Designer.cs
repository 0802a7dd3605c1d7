namespace JalraBex.IntegrationApp
{
    partial class Help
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
            this.txtHelp = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtHelp
            // 
            this.txtHelp.BackColor = System.Drawing.Color.White;
            this.txtHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHelp.Location = new System.Drawing.Point(0, 0);
            this.txtHelp.Multiline = true;
            this.txtHelp.Name = "txtHelp";
            this.txtHelp.ReadOnly = true;
            this.txtHelp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHelp.Size = new System.Drawing.Size(684, 461);
            this.txtHelp.TabIndex = 0;
            this.txtHelp.TabStop = false;
            this.txtHelp.Text = "Integration App\r\n\r\n" +
    "Sign in with the service address, your user name and password, and the accounting system you work with. " +
    "The File menu then offers:\r\n\r\n" +
    "Export Expense(s) / Export Timesheet(s): list the approved expense reports or timesheets and export the selected ones " +
    "to the chosen accounting system (QuickBooks, Dynamics GP, NAV / Business Central, Dynamics SL, Oracle EBS, Sage 300).\r\n\r\n" +
    "Import Employees, Import Expense Type, Import Currency Rate: read an Excel file (or, where offered, the accounting " +
    "system through its connector) and send the selected rows to the service.\r\n\r\n" +
    "Import Credit Card File: read a card or bank statement file (Mastercard CDF, Visa VCF, AMEX, AMEX Open, Visa CSV, QBO, " +
    "Home Depot, Pelvevex, or the generic Excel/CSV layout set for your company), match each row to an employee and send " +
    "the selected transactions.\r\n\r\n" +
    "Import Default Transaction, Import Credit Card Profile, Import Invoices: read the file and send the selected rows.\r\n\r\n" +
    "Import Master Data: customers, projects, project tasks, project users and managers (from Excel or through a connector), " +
    "cash advances and the role expense type mappings.\r\n\r\n" +
    "Each import window colours every row by its result. " +
    "Each window opens once and is brought to the front when its menu item is chosen again.";
            // 
            // Help
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 461);
            this.Controls.Add(this.txtHelp);
            this.Name = "Help";
            this.Text = "Help";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtHelp;
    }
}
