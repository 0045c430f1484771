namespace MyLauncher.Properties
{
    // Resources.resx の文字列リソース
    internal class Resources
    {
        private static readonly System.Resources.ResourceManager resourceManager =
            new System.Resources.ResourceManager("MyLauncher.Properties.Resources", typeof(Resources).Assembly);

        internal static string EmptyTagNote => resourceManager.GetString("EmptyTagNote");
    }
}
