namespace TelreVio.CncWood
{
    public static class CurrentPackage
    {
        /// <summary>
        /// Name and version of this assembly.
        /// </summary>
        public static class Component
        {
            public static string DisplayName => typeof(CurrentPackage).Assembly.GetName().Name;
            public static string DisplayVersion => typeof(CurrentPackage).Assembly.GetName().Version.ToString();
        }
    }
}
