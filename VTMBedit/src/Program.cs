/*
 * Runs the editor as separate windows on one message loop. Show counts each window and hooks its
 * request to open a file in a new window. The program exits when the count falls back to zero.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace VTMBedit
{
    static class Program
    {
        /// <summary>
        /// Editor windows still open. The program ends when the last one closes.
        /// </summary>
        static int open = 0;

        [STAThread]
        static void Main()
        {
            Show(new dlgedit());
            // Run with no form keeps the loop going until ExitThread, so closing the first window
            // doesn't end the program.
            Application.Run();
        }

        internal static void Show(dlgedit w)
        {
            open++;
            w.OpenNew += new dlgedit.OpenNewDLGe(OpenNew);
            w.FormClosed += new FormClosedEventHandler(Closed);
            w.Show();
        }

        static void OpenNew(DirectoryInfo d, FileInfo f)
        {
            Show(new dlgedit(d, f));
        }

        static void Closed(object sender, FormClosedEventArgs e)
        {
            open--;
            if (open == 0)
            { Application.ExitThread(); }
        }
    }
}
