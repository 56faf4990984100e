/*
 * Starts the Windows Forms application on a single-threaded apartment thread by running a
 * MergeForm, and holds public static fields for shared state: IMAP login, folder list, client and
 * port, output paths and formats, PST target objects, and option flags. Any code in the assembly
 * can read or change these fields.
 */
using Aspose.Email.Clients.Imap;
using Aspose.Email.Storage.Pst;
using Aspose.Email;
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.Net.Mail;
using Aspose.Email.Clients;
using Aspose.Email.Clients.Exchange.WebService;
using LorsaRix.Licensing;
using Aspose.Email.Storage;

namespace ImapBackupTool
{
    static class Program
    {


        public static string GlobalUserName;
        public static string GlobalPassword;
        public static int isValid;


        /// <summary>
        /// Lowercases first because TextInfo.ToTitleCase leaves all-uppercase words unchanged; so
        /// "HELLO WORLD" becomes "Hello World". The result depends on the current culture, and a
        /// null title throws at ToLower.
        /// </summary>
        public static string ToTitleCase(this string title)
        {
            return System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(title.ToLower());
        }

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {

            Application.EnableVisualStyles();
            // Must run before any window is created, otherwise it throws
            // InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks until the form closes.
            Application.Run(new MergeForm());

        }

        public static ArrayList arrImapFolders = new ArrayList();
        public static String IMAP_String = string.Empty;
        public static ImapClient Globalimap = null;
        public static int IMAP_Port = 993;
        public static String MESS = "Messages from each folder will get processed. " + Environment.NewLine;
        public static string outputLocation = string.Empty;
        public static string outputFolderLocation = string.Empty;
        public static string pstOutputType = string.Empty;
        public static string csvName = string.Empty;
        public static ArrayList arrLN = new ArrayList();
        public static ArrayList arrFiles = new ArrayList();
        public static bool isIgnoreEmpty = true;


        public static string FromPST = string.Empty;
        public static PersonalStorage toPST = null;
        public static FolderInfo toRootFolder = null;
        public static string toPSTFileName = string.Empty;

        public static string MBoxType = string.Empty;
        public static string outputType = string.Empty;
        public static bool IsSaveAttachments = true;




    }



}
