// Stand-in for the host's WebView2 browser control, whose runtime does not exist on Linux:
// it reads a page's text with WebClient and shows it.
using Microsoft.Web.WebView2.Core;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Obsalin
{
    public class AppBrowser : TextBox
    {
        private Regex[] filters = new Regex[0];

        public AppBrowser()
        {
            Multiline = true;
            ReadOnly = true;
        }

        /// <summary>
        /// Keeps the URL patterns to block; '*' stands for any text.
        /// </summary>
        public void InitFilterUrl(string[] filters, CoreWebView2WebResourceContext context)
        {
            this.filters = filters.Select(f => new Regex("^" + Regex.Escape(f).Replace(@"\*", ".*") + "$", RegexOptions.IgnoreCase)).ToArray();
        }

        /// <summary>
        /// The page's text, or null when a kept filter blocks the URL.
        /// </summary>
        public async Task<string> ReadTextAsync(string url)
        {
            if (filters.Any(f => f.IsMatch(url))) return null;
            string page;
            using (var client = new WebClient())
                page = await client.DownloadStringTaskAsync(url);
            Text = page;
            return page;
        }
    }
}
