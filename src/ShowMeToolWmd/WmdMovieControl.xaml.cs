/*
 * A user control that plays a .wmv file in a media element beside a hosted text panel. The right
 * arrow plays it and the left arrow stops it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Forms.Integration;



namespace ShowMeToolWmd
{
    public partial class WmdMovieControl : UserControl
    {
       

        public WmdMovieControl()
        {
            this.InitializeComponent();
            
        }

        //WMV movie player.
        public void setMovieFile(string movieFilePath)
        {
            string path =  "file:///" + movieFilePath.Replace("\\", "/");
            WmdMediaElement.Source = new Uri(path);
        }

        public void setTextFileBrowser(WebBrowserTool.WebBrowserPanel textBrowserPanel)
        {

            m_windowsFormsHostText.Child = textBrowserPanel;
        }

        private void rightArrowWmdClicked(object sender, RoutedEventArgs e)
        {
            WmdMediaElement.Play();
        }

        private void leftArrowWmdClicked(object sender, RoutedEventArgs e)
        {
            // Stop also returns playback to the start.
            WmdMediaElement.Stop();
        }
    }
}
