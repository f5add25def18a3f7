/*
 * Builds one page's layout settings, with grid, view, edit, search and search-result parts, and
 * checks two behaviours. The first is that XmlSerializer writes the settings and reads them back
 * without change. The second is that the edit part's depth-first walk raises the static traversal
 * events for the form, its column and the column's rule, with each item's parent. Sample supplies
 * the data for both tests, and Xml turns any settings object into text so that two serializations
 * can be compared.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using EVDARIA.WebUi.Common;
using Xunit;

namespace EVDARIA.Tests
{
    public class LayoutSettingsTests
    {
        /// <summary>
        /// Each Add result is used as the added item, so one chained statement builds a path such
        /// as page, then grid, then column. The edit column gets a single "required" rule so that
        /// the walk test has three levels to visit.
        /// </summary>
        static ConfigurationData Sample()
        {
            var data = new ConfigurationData();
            var page = data.ConfigurationObjectCollection.Add(new ConfigurationObject { providername = "Default", tablename = "Page", PageName = "Pages", PageTitle = "All pages" });
            page.GridObjectCollection.Add(new GridObject { Width = "400" }).GridColumnCollection.Add(new GridColumn { ColName = "PageName", DisplayName = "Name", IsSelected = "True", Index = "0" });
            page.ViewObjectCollection.Add(new ViewObject()).ViewColumnCollection.Add(new ViewColumn { ColName = "Title" });
            var edit = page.EditObjectCollection.Add(new EditObject { Top = "10" });
            edit.Add(new EditColumn { ColName = "PageName" }).Add(new validation { Type = "required", Data = "1" });
            page.SearchObjectCollection.Add(new SearchObject()).Add(new SearchColumn { ColName = "Title" });
            page.SearchResultObjectCollection.Add(new SearchResultObject()).Add(new SearchResultColumn { ColName = "PageId" });
            return data;
        }

        /// <summary>
        /// Always serializes with the ConfigurationData type, so o must be a ConfigurationData. The
        /// returned text is what the round-trip test compares.
        /// </summary>
        static string Xml(object o)
        {
            var w = new StringWriter();
            new XmlSerializer(typeof(ConfigurationData)).Serialize(w, o);
            return w.ToString();
        }

        [Fact]
        public void SettingsSurviveAnXmlRoundTrip()
        {
            string xml = Xml(Sample());
            var back = (ConfigurationData)new XmlSerializer(typeof(ConfigurationData)).Deserialize(new StringReader(xml));
            var page = back.ConfigurationObjectCollection[0];
            Assert.Equal("Page", page.tablename);
            Assert.Equal("Name", page.GridObjectCollection[0].GridColumnCollection[0].DisplayName);
            // Contains is given a column name. PageName was added to the grid, while Title appears
            // only in the view and search parts, so the lookup covers this grid's columns alone.
            Assert.True(page.GridObjectCollection[0].GridColumnCollection.Contains("PageName"));
            Assert.False(page.GridObjectCollection[0].GridColumnCollection.Contains("Title"));
            // Indexes, in order: the first edit object, its first column, and that column's first
            // rule.
            Assert.Equal("required", page.EditObjectCollection[0][0][0].Type);
            // Serializing the read-back copy must produce the same text as the first
            // serialization, which catches any field that is read in but then dropped or changed.
            Assert.Equal(xml, Xml(back));
        }

        [Fact]
        public void WalkVisitsFormColumnsAndRulesInOrderWithParents()
        {
            var edit = Sample().ConfigurationObjectCollection[0].EditObjectCollection[0];
            var seen = new List<string>();
            // Records each visited item's type name and its parent's type name, with "-" when
            // there is no parent. The handler's third argument is ignored.
            DepthFirstTraversalDelegate h = (i, p, c) => seen.Add(i.GetType().Name + "<" + (p == null ? "-" : p.GetType().Name));
            // These events are static, so the finally block must detach the same handler.
            // Otherwise it would stay attached and keep adding to this list during walks in other
            // tests.
            EditObject.DepthFirstTraversalEvent += h;
            EditColumn.DepthFirstTraversalEvent += h;
            validation.DepthFirstTraversalEvent += h;
            // The walk starts with a null parent, which is why the first entry reads
            // "EditObject<-".
            try { edit.DepthFirstTraversal(null, seen); }
            finally
            {
                EditObject.DepthFirstTraversalEvent -= h;
                EditColumn.DepthFirstTraversalEvent -= h;
                validation.DepthFirstTraversalEvent -= h;
            }
            // Parents come before children: the edit object, then its column with the edit object
            // as parent, then the rule with the column as parent.
            Assert.Equal(new[] { "EditObject<-", "EditColumn<EditObject", "validation<EditColumn" }, seen);
        }
    }
}
