/*
 * Creates a WebBrowserPanel of the given size, sets its browser's context menu flag through the
 * assembly-internal field, and navigates only for a non-null path.
 */
using System.Drawing;

namespace WebBrowserTool
{
    public static class WebBrowserTool
    {
        public static WebBrowserPanel CreateWebBrowserPanel(Size size, bool contextMenuEnabled, string filePath)
        {
            WebBrowserPanel webBrowserPanel = new WebBrowserPanel();
            webBrowserPanel.Size = size;
            webBrowserPanel.m_webBrowser.IsWebBrowserContextMenuEnabled = contextMenuEnabled;
            if (filePath != null)
            {
                webBrowserPanel.Navigate(filePath);
            }
            return webBrowserPanel;
        }
    }
}
