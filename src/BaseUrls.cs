namespace EVE.Net
{
    /// <summary>
    /// The API server's address, which a caller can point elsewhere, and the paths of the calls.
    /// </summary>
    public static class BaseUrls
    {
        public static string baseUri { get; set; } = "https://api.eveonline.com";
        public const string charBlueprintsUri = "/char/Blueprints.xml.aspx";
        public const string corpBlueprintsUri = "/corp/Blueprints.xml.aspx";
        public const string charIndustryJobsHistoryUri = "/char/IndustryJobsHistory.xml.aspx";
        public const string corpIndustryJobsHistoryUri = "/corp/IndustryJobsHistory.xml.aspx";
    }
}
