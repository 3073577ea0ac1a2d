namespace PcDmisDispatcher.SharedUtilities
{
    /// <summary>
    /// Builds folder paths for the shared documents folder and the shared application data folder,
    /// with a Company\Product suffix, through Environment.GetFolderPath.
    /// </summary>
    public class GarrolorPath
    {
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
            // The folder is created if it does not exist yet. Where the system has no such folder
            // an empty string is returned.
            return System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonDocuments, System.Environment.SpecialFolderOption.Create);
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
            return System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData, System.Environment.SpecialFolderOption.Create);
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
