/*
 * Entry point: applies application configuration, then runs MainForm until closed.
 */
namespace ZenviNor
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
           ApplicationConfiguration.Initialize();
           Application.Run(new MainForm());
        }
    }
}
