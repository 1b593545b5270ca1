/*
 * Wraps a WinForms WebBrowser in a Panel, docked to fill it, and passes navigation requests
 * straight to that browser.
 */
using System.Windows.Forms;

namespace WebBrowserTool
{
    public class WebBrowserPanel : Panel
    {
        internal WebBrowser m_webBrowser = new WebBrowser();

        public WebBrowserPanel()
        {
            m_webBrowser.Dock = DockStyle.Fill;
            Controls.Add(m_webBrowser);
        }

        public void Navigate(string path)
        {
            m_webBrowser.Navigate(path);
        }
    }
}
