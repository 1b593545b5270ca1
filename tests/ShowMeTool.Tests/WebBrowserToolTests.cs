/*
 * Checks that CreateWebBrowserPanel with a null path keeps the requested size and holds one
 * fill-docked browser with its context menu turned off.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace ShowMeTool.Tests
{
    public class WebBrowserToolTests
    {
        [Fact]
        public void CreateWebBrowserPanelHoldsOneFillingBrowserWithoutContextMenu()
        {
            using (WebBrowserTool.WebBrowserPanel panel = WebBrowserTool.WebBrowserTool.CreateWebBrowserPanel(new Size(300, 100), false, null))
            {
                Assert.Equal(new Size(300, 100), panel.Size);
                // Assert.Single fails if the panel holds anything besides the browser.
                WebBrowser webBrowser = Assert.IsType<WebBrowser>(Assert.Single(panel.Controls));
                Assert.Equal(DockStyle.Fill, webBrowser.Dock);
                Assert.False(webBrowser.IsWebBrowserContextMenuEnabled);
            }
        }
    }
}
