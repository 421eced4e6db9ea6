namespace AlbeTix
{
    using System;
    using System.Linq;
    using System.Windows.Forms;

    using Kompas6API5;
    static class Program
    {
        [STAThread]
        static void Main(String[] args=null)
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            System.Windows.Forms.Application.Run(new MainForm(args.Length>0? args.First():""));
        }
        
    }
    
}
