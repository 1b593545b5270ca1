/*
 * Builds a ShowMeTool window from command-line arguments, adds an extra button to it, then runs it
 * as the WPF application's main window.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;

namespace ShowMeToolExample
{
    public static class Program
    {
        /// <summary>
        /// Arguments: window title, HTML text file, and an optional .wmv or .swf movie.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            Application application = new Application();
            ShowMeTool.ShowMeTool showMeTool = new ShowMeTool.ShowMeTool();
            // Fewer than two arguments throw IndexOutOfRangeException here or on the next line.
            showMeTool.SetWindowTitle(args[0]);
            // Resolved against the current working directory, so relative arguments become
            // absolute.
            showMeTool.SetTextFilePath(Path.GetFullPath(args[1]));
            if (args.Length > 2)
            {
                showMeTool.SetVideoFilePath(Path.GetFullPath(args[2]));
            }
            Button exampleButton = new Button();
            exampleButton.Content = "Example";
            showMeTool.AddUserDefinedControls(exampleButton);
            showMeTool.ShowWin();
            application.Run(showMeTool);
        }
    }
}
