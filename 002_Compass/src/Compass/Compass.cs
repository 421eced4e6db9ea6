/*
 * Starts the Windows Forms application with visual styles and passes MainForm the first
 * command-line argument, or an empty string when none is given.
 */
namespace AlbeTix
{
    using System;
    using System.Linq;
    using System.Windows.Forms;

    static class Program
    {
        [STAThread]
        static void Main(String[] args=null)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(args.Length>0? args.First():""));
        }
        
    }
    
}
