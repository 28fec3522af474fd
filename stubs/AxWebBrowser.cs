// Stand-in for AxSHDocVw.AxWebBrowser, Internet Explorer's ActiveX browser that Windows generates and Mono can't host.
// A plain read-only text box: Navigate shows the text of the local page it is given, without its tags.
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace AxSHDocVw
{
    public class AxWebBrowser : TextBox, ISupportInitialize
    {
        private ContainerControl containingControl;
        private AxHost.State ocxState;

        public AxWebBrowser()
        {
            this.Multiline = true;
            this.ReadOnly = true;
            this.ScrollBars = ScrollBars.Vertical;
        }

        public ContainerControl ContainingControl
        {
            get { return containingControl; }
            set { containingControl = value; }
        }

        public AxHost.State OcxState
        {
            get { return ocxState; }
            set { ocxState = value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Unlike the real control, which renders the page and loads web addresses, this stub reads
        /// URL only as a local file path, shows its text without tags, and ignores Flags,
        /// TargetFrameName, PostData and Headers.
        /// </summary>
        public void Navigate(string URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers)
        {
            string html;
            try
            {
                html = File.ReadAllText(URL);
            }
            catch (IOException exp)
            {
                this.Text = "无法显示网页：" + exp.Message;
                return;
            }
            html = Regex.Replace(html, @"\s+", " ");
            html = Regex.Replace(html, @"<(head|style|script)[^>]*>.*?</\1>", "", RegexOptions.IgnoreCase);
            html = Regex.Replace(html, @"\s*<(br|/p|/h\d|/li|/div|/tr)[^>]*>\s*", "\r\n", RegexOptions.IgnoreCase);
            html = Regex.Replace(html, @"<[^>]*>", "");
            this.Text = WebUtility.HtmlDecode(Regex.Replace(html, @"(\r\n){3,}", "\r\n\r\n")).Trim();
        }
    }
}
