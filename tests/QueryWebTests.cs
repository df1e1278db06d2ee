/*
 * Tests QueryWeb by building it from fixed search terms, varying only the istop flag. One test
 * reads the private sb builder to check the search address; the others show the form to check
 * browser layout and that webclose disposes it.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace QuavaTia
{
	[TestFixture]
	public class QueryWebTests
	{
		private static QueryWeb Open(string istop)
		{
			return new QueryWeb("混凝土 强度", "a&b", "c=d", "国家标准", "e+f", istop, 0, 0, 0, 0, 0);
		}

		[Test]
		public void BuildsTheSearchAddressWithEachTermEncoded()
		{
			QueryWeb form = Open("是");
			// Reflection is needed because sb is a non-public instance field.
			object sb = typeof(QueryWeb).GetField("sb", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
			string field = "&ID_ucSetFuzzySearchComProvisionsParam%24";
			// Each term is URL-encoded in its own field, e.g. a&b becomes a%26b.
			Assert.AreEqual("http://qt.ccsn.gov.cn/WebSite/FuzzySearch/SetFuzzySearchComProvisionsParam.aspx?__VIEWSTATE="
				+ field + "txtAllWord=%e6%b7%b7%e5%87%9d%e5%9c%9f+%e5%bc%ba%e5%ba%a6" + field + "txtAnyWord=a%26b"
				+ field + "txtOutWord=c%3dd" + field + "ddlStandardType=%e5%9b%bd%e5%ae%b6%e6%a0%87%e5%87%86"
				+ field + "txtSpecialWord=e%2bf" + field + "Button1=", sb.ToString());
			Assert.AreEqual("网上规范检索", form.Text);
		}

		[Test]
		public void HidesTheHeaderOnlyWhenAskedTo()
		{
			foreach (string istop in new string[] { "是", "否" })
			{
				QueryWeb form = Open(istop);
				Control browser = form.Controls[0];
				// Height is captured before Show as the baseline.
				int height = browser.Height;
				form.Show();
				bool hidden = istop == "是";
				// With 是 the browser sits 96 pixels up at unchanged height; otherwise it stays at
				// the top and grows 96.
				Assert.AreEqual(new Point(0, hidden ? -96 : 0), browser.Location, istop);
				Assert.AreEqual(hidden ? height : height + 96, browser.Height, istop);
				form.Close();
			}
		}

		[Test]
		public void WebcloseClosesTheShownWindow()
		{
			QueryWeb form = Open("是");
			form.Show();
			form.webclose();
			Assert.IsTrue(form.IsDisposed);
		}
	}
}
