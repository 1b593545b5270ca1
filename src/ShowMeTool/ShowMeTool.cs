/*
 * A WPF window that shows a text page in an embedded browser panel, with an optional movie beside
 * it. Callers set the title, video path and text path through the setters and then call ShowWin,
 * which reads those fields once to build the content, so the setters must run first. The movie
 * control is chosen by file extension: a media element control for .wmv, or a second browser panel
 * inside a Flash control for .swf. With no video, the text panel is hosted straight in the grid.
 * Closing disposes the movie panel.
 */
using System;
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using System.Windows.Media;
using System.Resources;
using System.Reflection;
using System.Globalization;
using Microsoft.Win32;
using System.Windows.Threading;
using ShowMeTool.StringTables;
using ApplicationLogger;


namespace ShowMeTool
{
    /// <summary>
    /// Paths shared across the tool, all computed on each read.
    /// </summary>
    public static class GlobalValues
    {
        //*** Global fields ***
        public static string CurrentWorkingDirectory { get { return Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location); } }

        /// <summary>
        /// Appends a subfolder to the assembly folder, e.g. "C:\App" gives "C:\App\Logs".
        /// </summary>
        public static string LogDir { get { return CurrentWorkingDirectory + "\\Logs"; } }

        /// <summary>
        /// Fixed registry key path under HKEY_LOCAL_MACHINE, returned as a plain string.
        /// </summary>
        public static string LoggingRegistryPath { get { return @"hkey_local_machine\software\evritra\EvritraWelcome\LoggingMode"; } }
    }
}
    
namespace ShowMeTool
{
    /// <summary>
    /// Interaction logic for ShowMeTool.xaml
    /// </summary>
    public partial class ShowMeTool : Window
    {
        private string windowTitle = "";
        private string videoFilePath = null;
        private string textFilePath = null;
        private WebBrowserTool.WebBrowserPanel m_webBrowserPanel = null;
        private WebBrowserTool.WebBrowserPanel m_webBrowserPanelMovie = null;


        private ApplicationLogger.ApplicationLogger m_appLogger = null;

        public ShowMeTool()
        {
            InitializeComponent();
            // Looks up localized strings from the embedded string table for the current UI
            // culture.
            ResourceManager rm = new ResourceManager("ShowMeTool.StringTables.StringTable", Assembly.GetExecutingAssembly());

            closeButton.Content = rm.GetString("IDS_CLOSE", CultureInfo.CurrentUICulture);
        }

        public void ShowWin()
        {
            // Every browser panel created here starts at 300 by 100.
            System.Drawing.Size browserSize = new System.Drawing.Size(300, 100);

            //html browser instantiation.
            if (textFilePath != null)
            {
                // Without a text path this panel stays null, and that null is what gets handed to
                // the movie controls or the host.
                m_webBrowserPanel = WebBrowserTool.WebBrowserTool.CreateWebBrowserPanel(browserSize, false, textFilePath);
            }

            if (videoFilePath != null)
            {
                // EndsWith here is case-sensitive, so ".WMV" matches neither branch, and any other
                // extension adds nothing to the grid.
                if (videoFilePath.EndsWith(".wmv"))
                {
                    ShowMeToolWmd.WmdMovieControl wmdMovieControl = new ShowMeToolWmd.WmdMovieControl();
                    wmdMovieControl.setTextFileBrowser(m_webBrowserPanel);
                    wmdMovieControl.setMovieFile(videoFilePath);
                    MainGrid.Children.Add(wmdMovieControl);
                }
                else if (videoFilePath.EndsWith(".swf"))
                {
                    // Created with no start page; the Flash control only navigates it when its
                    // arrow is clicked.
                    m_webBrowserPanelMovie = WebBrowserTool.WebBrowserTool.CreateWebBrowserPanel(browserSize, false, null);
                    ShowMeToolSwf.SwfMovieControl swfMovieControl = new ShowMeToolSwf.SwfMovieControl();
                    swfMovieControl.setTextFileBrowser(m_webBrowserPanel);
                    swfMovieControl.setMovieFile(m_webBrowserPanelMovie, videoFilePath);
                    MainGrid.Children.Add(swfMovieControl);
                }
            }
            else
            {
                WindowsFormsHost windowsFormsHost = new WindowsFormsHost();
                windowsFormsHost.Child = m_webBrowserPanel;
                MainGrid.Children.Add(windowsFormsHost);
            }

            this.Title = windowTitle;
        }

        public void SetWindowTitle(string windowTitle)
        {
            this.windowTitle = windowTitle;
        }

        public void SetVideoFilePath(string videoFilePath)
        {
           
            this.videoFilePath = videoFilePath;
        }

        public void SetTextFilePath(string textFilePath)
        {

            this.textFilePath = textFilePath;
        }

        public void AddUserDefinedControls(Control userDefinedControl)
        {
            // Thickness is a struct, so it is copied, changed and assigned back to set only the
            // left margin to 5.
            Thickness margin = userDefinedControl.Margin;
            margin.Left = 5;
            userDefinedControl.Margin = margin;
            UserDefinedControlContainer.Children.Add(userDefinedControl);
        }

        private void closeButtonClicked(object sender, RoutedEventArgs e)
        {
            // Only the movie panel is disposed here; the text panel is not.
            if (m_webBrowserPanelMovie != null)
            {
                m_webBrowserPanelMovie.Dispose();
            }
            this.Close();
        }
    }
}
