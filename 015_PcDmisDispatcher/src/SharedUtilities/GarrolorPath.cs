using System.Runtime.InteropServices;
using System.Text;

namespace PcDmisDispatcher.SharedUtilities
{
    /// <summary>
    /// Builds folder paths for the shared documents folder and the shared application data folder,
    /// with a Company\Product suffix, through the shell folder API.
    /// </summary>
    public class GarrolorPath
    {
        private const int CSIDL_PERSONAL = 0x0005;      // My Documents
        private const int CSIDL_COMMON_DOCUMENTS = 0x002e;
        private const int CSIDL_COMMON_APPDATA = 0x0023;
        private const int CSIDL_LOCAL_APPDATA = 0x001c;         // Localappdata
        /// <summary>
        /// When this is ORed into the folder id, the shell creates the folder if it does not exist
        /// yet.
        /// </summary>
        private const int CSIDL_FLAG_CREATE = 0x8000;

        [DllImport("shell32.dll")]
        private static extern int SHGetFolderPath(int hwndOwner, int nFolder, int hToken, short dwFlags, System.Text.StringBuilder szpath);
        

        /// <summary>
        /// Garrolor Company Folder Name
        /// </summary>
        public static string CompanyName
        {
            get { return "Garrolor"; }
        }

        /// <summary>
        /// PC-DMIS Product Name
        /// </summary>
        public static string ProductName
        {
            get { return "PC-DMIS"; }
        }

        /// <summary>
        /// Gets the path to the system "Visible" folder.
        /// </summary>
        /// <returns>Configuration folder path</returns>
        public static string GetSystemVisibleDataPath()
        {
            // The buffer is 256 characters, which is within MAX_PATH (260). The result code of
            // SHGetFolderPath is ignored, so if the call fails an empty string is returned.
            System.Text.StringBuilder szPath = new System.Text.StringBuilder(256);
            SHGetFolderPath(0, CSIDL_COMMON_DOCUMENTS | CSIDL_FLAG_CREATE, 0, 0, szPath);
            return szPath.ToString();
        }

        /// <summary>
        /// Gets the path to the system "Visible" folder with the default Garrolor company name and product name inserted.
        /// </summary>
        /// <returns>Configuration folder path</returns>
        public static string GetSystemVisibleDefaultDataPath()
        {
            return System.IO.Path.Combine(GetSystemVisibleDataPath(), CompanyName, ProductName);
        }

        /// <summary>
        /// Gets the path to the system "Hidden" folder.
        /// </summary>
        /// <returns>Configuration folder path</returns>
        public static string GetSystemHiddenDataPath()
        {
            System.Text.StringBuilder szPath = new System.Text.StringBuilder(256);
            SHGetFolderPath(0, CSIDL_COMMON_APPDATA | CSIDL_FLAG_CREATE, 0, 0, szPath);
            return szPath.ToString();
        }

        /// <summary>
        /// Gets the path to the system "Hidden" folder with the default Garrolor company name and product name inserted.
        /// </summary>
        /// <returns>Configuration folder path</returns>
        public static string GetSystemHiddenDefaultDataPath()
        {
            // An example result is "<common app data>\Garrolor\PC-DMIS". This is the folder that
            // CommonSharedUtilities uses as the active configuration path.
            return System.IO.Path.Combine(GetSystemHiddenDataPath(), CompanyName, ProductName);
        }
    }
}
