/*
 * Feeds GetUpdateInf a JSON object parsed by JavaScriptSerializer, whose nested objects arrive as
 * dictionaries, then checks where each control lands and what a link click does to TopMost.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Xunit;

namespace ChipSelectionTool.Tests
{
    public class FormUpdateInfTests
    {
        static FormUpdateInf Open(string json)
        {
            var form = new FormUpdateInf();
            form.GetUpdateInf((Dictionary<string, object>)new JavaScriptSerializer().DeserializeObject(json));
            form.Show();
            return form;
        }

        [Fact]
        public void LaysOutHeadingsTitlesAndLinksARowAKey()
        {
            using (var form = Open("{\"v1\":{\"新功能\":[{\"title\":\"T1\",\"url\":\"https://a.test/\"}],"
                + "\"修复\":[{\"title\":\"T2\",\"date\":\"x\",\"url\":\"http://b.test/\"}]},"
                + "\"notice\":\"text\",\"v2\":{\"H3\":[{\"url\":\"ftp://c.test/\"}]}}"))
            {
                // Keying by Text makes ToDictionary throw if two controls share a text.
                var places = form.Controls.Cast<Control>().ToDictionary(c => c.Text, c => c.Location);
                // Three headings, two titles and three links: the notice string and the date value
                // produce no control of their own.
                Assert.Equal(8, places.Count);
                Assert.Equal(new System.Drawing.Point(12, 12), places["新功能"]);
                Assert.Equal(new System.Drawing.Point(132, 37), places["T1"]);
                Assert.Equal(new System.Drawing.Point(132, 62), places["https://a.test/"]);
                Assert.Equal(new System.Drawing.Point(12, 87), places["修复"]);
                Assert.Equal(new System.Drawing.Point(132, 112), places["T2"]);
                // Rows are 25 pixels apart with headings at x 12 and entries at x 132; the date
                // takes the row at 137, so the link drops to 162.
                Assert.Equal(new System.Drawing.Point(132, 162), places["http://b.test/"]);
                // H3 sits 75 pixels below the last v1 link, two empty rows more than the usual
                // step.
                Assert.Equal(new System.Drawing.Point(12, 237), places["H3"]);
                Assert.Equal(new System.Drawing.Point(132, 262), places["ftp://c.test/"]);
                Assert.IsType<LinkLabel>(form.Controls["ftp://c.test/"]);
            }
        }

        [Fact]
        public void ClickingALinkDropsTopMostAndIgnoresOtherSchemes()
        {
            using (var form = Open("{\"v1\":{\"H\":[{\"url\":\"ftp://c.test/\"}]}}"))
            {
                var link = (LinkLabel)form.Controls["ftp://c.test/"];
                Assert.True(form.TopMost);
                // Reflection calls the protected OnLinkClicked to stand in for a mouse click; even
                // for an ftp link the window must stop being top-most.
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
                Assert.False(form.TopMost);
            }
        }
    }
}
