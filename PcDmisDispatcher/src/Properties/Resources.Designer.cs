namespace CommonResources.Properties
{
    /// <summary>
    /// Strongly typed access to the strings of Resources.resx, embedded under the logical name
    /// CommonResources.Properties.Resources.resources (see the csproj).
    /// </summary>
    public class Resources
    {
        private static global::System.Resources.ResourceManager resourceManager;

        private static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceManager == null)
                {
                    resourceManager = new global::System.Resources.ResourceManager("CommonResources.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceManager;
            }
        }

        public static string GDTStandardWarning => ResourceManager.GetString("GDTStandardWarning");

        public static string MetILConverter => ResourceManager.GetString("MetILConverter");

        public static string ImportingStartedComment => ResourceManager.GetString("ImportingStartedComment");

        public static string ImportingDoneComment => ResourceManager.GetString("ImportingDoneComment");

        public static string ImportingMetILFilePercentage => ResourceManager.GetString("ImportingMetILFilePercentage");

        public static string ImportingAnalysisFilePercentage => ResourceManager.GetString("ImportingAnalysisFilePercentage");
    }
}
