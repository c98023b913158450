namespace NotfallApp.Droid
{
    public partial class FileReader
    {
        /// <summary>
        /// The folder ReadFile reads from, the app's assets, as a URL that web pages can use as
        /// their base.
        /// </summary>
        public string GetLocalFilePath()
        {
            return "file:///android_asset/";
        }
    }
}
