using System.IO;
using ImapBackupTool;
using Xunit;

public class BackupTests
{
    [Fact]
    public void BacksUpFoldersWithMail()
    {
        string pst = Path.GetTempPath() + Path.GetRandomFileName() + "/test.pst";
        var form = new MergeForm();
        form.txtServer.Text = "127.0.0.1";
        form.txtPort.Text = "1143";
        form.txtUserName.Text = "test";
        form.txtPassword.Text = "secret";
        // The output folder plus user name test rebuilds exactly the pst path.
        form.txtOutputFolder.Text = Path.GetDirectoryName(pst);
        form.btnBackup_Click(null, null);
        Assert.Equal(2, Directory.GetFiles(pst + "/Inbox").Length);
        Assert.Single(Directory.GetFiles(pst + "/Sent"));
        // An empty folder must be skipped.
        Assert.False(Directory.Exists(pst + "/Empty"));
    }
}
