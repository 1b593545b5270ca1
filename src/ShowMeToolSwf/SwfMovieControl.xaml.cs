/*
 * A user control that holds two browser panels in Windows Forms hosts, one for a Flash movie and
 * one for text. setMovieFile stores the panel and path, and the movie only loads when the right
 * arrow is clicked.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Forms.Integration;



    

namespace ShowMeToolSwf
{
    public partial class SwfMovieControl : UserControl
    {
        string movieFilePath = null;
        WebBrowserTool.WebBrowserPanel movieBrowserPanel = null;

        public SwfMovieControl()
        {
            this.InitializeComponent();

        }



        //HTML flash movie player.
        public void setMovieFile(WebBrowserTool.WebBrowserPanel movieBrowserPanel, string movieFilePath)
        {
            m_windowsFormsHost.Child = movieBrowserPanel;
            this.movieFilePath = movieFilePath;
            this.movieBrowserPanel = movieBrowserPanel;
        }

        public void setTextFileBrowser(WebBrowserTool.WebBrowserPanel textBrowserPanel)
        {

            m_windowsFormsHostText.Child = textBrowserPanel;
        }

        private void rightArrowSwfClicked(object sender, RoutedEventArgs e)
        {
            // Needs setMovieFile to have run first; each click navigates again, reloading the
            // movie.
            movieBrowserPanel.Navigate(movieFilePath);          
        }
    }
}
