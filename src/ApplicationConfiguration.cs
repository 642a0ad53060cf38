namespace ZenviNor
{
    /// <summary>
    /// The start-up settings that newer frameworks generate for Program.Main: visual styles on and
    /// GDI+ text rendering kept as the default.
    /// </summary>
    internal static class ApplicationConfiguration
    {
        public static void Initialize()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}
