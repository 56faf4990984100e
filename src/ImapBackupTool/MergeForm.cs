/*
 * Shows a Windows Forms window whose Backup button connects to an IMAP server, creates a PST store
 * named after the user in the output folder, and copies the mail folders of the server's first
 * personal namespace into it. The click handler keeps the client, the store and its root folder in
 * static fields on Program, and each click replaces them. Each folder is opened read-only, may be
 * skipped when empty, becomes a title-cased subfolder and is filled one message at a time, with
 * its count logged. Any exception ends the run and only its message reaches the log.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Aspose.Email.Clients.Imap;
using Aspose.Email.Storage.Pst;

namespace ImapBackupTool
{
    public class MergeForm : Form
    {
        public TextBox txtServer = new TextBox(), txtUserName = new TextBox(), txtOutputFolder = new TextBox();
        /// <summary>
        /// The port box starts with Program.IMAP_Port; text that is not a number makes int.Parse
        /// throw, which the click handler logs.
        /// </summary>
        public TextBox txtPort = new TextBox { Text = Program.IMAP_Port.ToString() }, txtPassword = new TextBox { UseSystemPasswordChar = true };
        public TextBox txtLog = new TextBox { Multiline = true, Dock = DockStyle.Fill, TabStop = false };

        public MergeForm()
        {
            var table = new TableLayoutPanel { ColumnCount = 2, Dock = DockStyle.Top, AutoSize = true };
            var btnBackup = new Button { Text = "Backup" };
            // Labels and controls alternate, so with two columns each label sits left of its field
            // and the button starts the last row.
            foreach (var item in new object[] { "Server", txtServer, "Port", txtPort, "User name", txtUserName, "Password", txtPassword, "Output folder", txtOutputFolder, btnBackup })
            {
                // A string fails the `as Control` cast, gives null and is wrapped in a new Label.
                table.Controls.Add(item as Control ?? new Label { Text = (string)item });
            }
            btnBackup.Click += btnBackup_Click;
            // The log is added before the table, so the table docks at the top first and the
            // filled log takes the space below it.
            Controls.Add(txtLog);
            Controls.Add(table);
        }

        public void btnBackup_Click(object sender, EventArgs e)
        {
            try
            {
                Program.Globalimap = new ImapClient();
                Program.Globalimap.Connect(txtServer.Text, int.Parse(txtPort.Text));
                Program.Globalimap.Authenticate(txtUserName.Text, txtPassword.Text);
                // For example, output folder C:\out and user ann give C:\out\ann.pst.
                Program.toPST = PersonalStorage.Create(Path.Combine(txtOutputFolder.Text, txtUserName.Text + ".pst"));
                Program.toRootFolder = Program.toPST.RootFolder;
                txtLog.AppendText(Program.MESS);
                foreach (var folder in Program.Globalimap.GetFolders(Program.Globalimap.PersonalNamespaces[0]))
                {
                    // The folder must be open before Count and enumeration are used.
                    folder.Open(MailKit.FolderAccess.ReadOnly);
                    if (folder.Count == 0 && Program.isIgnoreEmpty)
                    {
                        continue;
                    }
                    var name = folder.Name.ToTitleCase();
                    var pstFolder = Program.toRootFolder.AddSubFolder(name);
                    foreach (var message in folder)
                    {
                        pstFolder.AddMessage(message);
                    }
                    txtLog.AppendText(name + ": " + folder.Count + Environment.NewLine);
                }
            }
            catch (Exception ex)
            {
                // Folders copied before the failure stay in the store.
                txtLog.AppendText(ex.Message + Environment.NewLine);
            }
        }
    }
}
