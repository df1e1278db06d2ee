/*
 * Builds a query address for a remote fuzzy-search form from five search terms, each URL-encoded,
 * and shows the resulting page in an embedded browser. The constructor fills the StringBuilder and
 * the flag, and the Load handler later uses both to navigate and to place the browser.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace QuavaTia
{
	public class QueryWeb : Form
	{
		private System.ComponentModel.IContainer components;

		private WebBrowser webBrowser1;

		private StringBuilder sb = new StringBuilder();

		private string istop = "是";

		/// <summary>
		/// The five int parameters after istop are never read here, and istop replaces the default
		/// "是".
		/// </summary>
		public QueryWeb(string allWords, string anyWords, string outWords, string standardType, string specialWords, string istop, int 参数7, int 参数8, int 参数9, int 参数10, int 参数11)
		{
			this.InitializeComponent();
			this.sb.Append("http://qt.ccsn.gov.cn/WebSite/FuzzySearch/SetFuzzySearchComProvisionsParam.aspx?__VIEWSTATE=");
			this.sb.Append("&ID_ucSetFuzzySearchComProvisionsParam%24txtAllWord=" + System.Web.HttpUtility.UrlEncode(allWords));
			this.sb.Append("&ID_ucSetFuzzySearchComProvisionsParam%24txtAnyWord=" + System.Web.HttpUtility.UrlEncode(anyWords));
			this.sb.Append("&ID_ucSetFuzzySearchComProvisionsParam%24txtOutWord=" + System.Web.HttpUtility.UrlEncode(outWords));
			this.sb.Append("&ID_ucSetFuzzySearchComProvisionsParam%24ddlStandardType=" + System.Web.HttpUtility.UrlEncode(standardType));
			this.sb.Append("&ID_ucSetFuzzySearchComProvisionsParam%24txtSpecialWord=" + System.Web.HttpUtility.UrlEncode(specialWords));
			this.sb.Append("&ID_ucSetFuzzySearchComProvisionsParam%24Button1=");
			this.istop = istop;
		}

		private void Form1_Load(object sender, EventArgs e)
		{
			this.webBrowser1.Navigate(this.sb.ToString());
			// Only the exact string "是" keeps the browser 96 pixels above the form's top, hiding
			// that strip of the page. Any other value, null included, shows the page from the top
			// and grows the height by 96.
			if (this.istop == "是")
			{
				this.webBrowser1.Location = new Point(0, -96);
				return;
			}
			this.webBrowser1.Size = new Size(this.webBrowser1.Size.Width, this.webBrowser1.Size.Height + 96);
			this.webBrowser1.Location = new Point(0, 0);
		}

		public void webclose()
		{
			base.Close();
		}

		private bool setDllVerify(int a, int b, int c, int d, int SQM)
		{
			double num = Math.Abs(Math.Sin((double)(a * b)) + Math.Cos((double)(a + b)) * 118.0 + (double)c * Math.Sin((double)(a * 168)) + (double)c * Math.Sin((double)d) * Math.Sin((double)b));
			bool result;
			// Returns false when SQM is within 2 of the computed value, and true otherwise.
			if (Math.Abs((double)SQM - num) < 2.0)
			{
				result = false;
			}
			else
			{
				result = true;
			}
			return result;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(QueryWeb));
			this.webBrowser1 = new WebBrowser();
			base.SuspendLayout();
			this.webBrowser1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
			this.webBrowser1.Location = new Point(0, -96);
			this.webBrowser1.MinimumSize = new Size(20, 20);
			this.webBrowser1.Name = "webBrowser1";
			this.webBrowser1.ScriptErrorsSuppressed = true;
			this.webBrowser1.Size = new Size(1169, 611);
			this.webBrowser1.TabIndex = 0;
			this.webBrowser1.Url = new Uri("", UriKind.Relative);
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(1168, 517);
			base.Controls.Add(this.webBrowser1);
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.Name = "QueryWeb";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "网上规范检索";
			base.Load += new EventHandler(this.Form1_Load);
			base.ResumeLayout(false);
		}
	}
}
