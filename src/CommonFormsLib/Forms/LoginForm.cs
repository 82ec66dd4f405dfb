/*
 * A fixed-size modal login dialog. On its first use, OK opens the XPO data layer from the
 * connection string named by target. It then looks up a Customer by user name and checks the
 * password. On success it stores the customer as the current user and closes with OK. On failure
 * it shows a message, clears the password and stays open.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;
using CommonLib.Enums;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DirectorApp.Helper;
using PersistenceModel.Management.MasterData;
using Sfb.Persistence.Base;

namespace CommonFormsLib.Forms
{
    /// <summary>
    /// Asks for user name and password and checks them against the stored customers.
    /// OK sets BasePersistentObject.CurrentUser; Cancel or closing answers Cancel.
    /// </summary>
    public class LoginForm : Form
    {
        /// <summary>
        /// Name of an entry in the configuration's connection strings; read only when the data
        /// layer is first created.
        /// </summary>
        private readonly string target;
        private readonly TextBox userName = new TextBox { Location = new Point(100, 15), Width = 250 };
        private readonly TextBox password = new TextBox { Location = new Point(100, 45), Width = 250, UseSystemPasswordChar = true };
        private readonly Label message = new Label { Location = new Point(12, 78), Size = new Size(338, 20), ForeColor = Color.Red };
        private readonly Button okButton = new Button { Text = "OK", Location = new Point(194, 105), Width = 75 };
        /// <summary>
        /// With this DialogResult and CancelButton set, both Cancel and Escape close the dialog
        /// with Cancel without a handler.
        /// </summary>
        private readonly Button cancelButton = new Button { Text = "Cancel", Location = new Point(275, 105), Width = 75, DialogResult = DialogResult.Cancel };

        public LoginForm(ApplicationType applicationType, string target, string title)
        {
            this.target = target;

            Text = title;
            ClientSize = new Size(362, 140);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            Controls.Add(new Label { Text = "User name", Location = new Point(12, 18), AutoSize = true });
            Controls.Add(new Label { Text = "Password", Location = new Point(12, 48), AutoSize = true });
            Controls.AddRange(new Control[] { userName, password, message, okButton, cancelButton });
            AcceptButton = okButton;
            CancelButton = cancelButton;
            // Enter reaches the same handler through AcceptButton.
            okButton.Click += okButton_Click;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // The data layer is made once; a unit of work already made on it stays valid.
            if (XpoDefault.DataLayer == null)
                XpoDefault.DataLayer = XpoDefault.GetDataLayer(ConfigurationManager.ConnectionStrings[target].ConnectionString, AutoCreateOption.DatabaseAndSchema);

            // An equality filter on UserName; an unknown name gives null and gets the same message
            // as a wrong password.
            var customer = XpoHelper.Instance.FindObject<Customer>(new BinaryOperator("UserName", userName.Text));
            if (customer == null || !customer.CheckPassword(password.Text))
            {
                message.Text = "Wrong user name or password.";
                password.Text = string.Empty;
                password.Focus();
                return;
            }

            // Set before the dialog closes, so code after ShowDialog returning OK can rely on it.
            BasePersistentObject.CurrentUser = customer;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
