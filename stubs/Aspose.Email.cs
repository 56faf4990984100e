// Aspose.Email stand-in: MailKit does the IMAP, and a PST is a folder of .eml files.
using System.IO;
using MimeKit;

namespace Aspose.Email.Clients.Exchange.WebService
{
}

namespace Aspose.Email.Clients.Imap
{
    public class ImapClient : MailKit.Net.Imap.ImapClient
    {
    }
}

namespace Aspose.Email.Storage.Pst
{
    public class PersonalStorage
    {
        public FolderInfo RootFolder;

        /// <summary>
        /// Creates a directory at path, where Aspose.Email writes a single PST file.
        /// </summary>
        public static PersonalStorage Create(string path)
        {
            return new PersonalStorage { RootFolder = new FolderInfo(path) };
        }
    }

    public class FolderInfo
    {
        readonly string path;

        public FolderInfo(string path)
        {
            this.path = path;
            Directory.CreateDirectory(path);
        }

        public FolderInfo AddSubFolder(string name)
        {
            return new FolderInfo(Path.Combine(path, name));
        }

        public void AddMessage(MimeMessage message)
        {
            // Each message becomes a separate .eml file with a random GUID name, where
            // Aspose.Email stores messages inside the PST file.
            message.WriteTo(Path.Combine(path, System.Guid.NewGuid() + ".eml"));
        }
    }
}
