/*
 * Entry point: runs the main unit on a single-threaded apartment thread, as Windows Forms
 * requires.
 */
namespace dalvaLor
{
    internal static class Program
    {
        [System.STAThread]
        private static void Main()
        {
            dalvaLor.Units.dalvaLor.Run();
        }
    }
}
