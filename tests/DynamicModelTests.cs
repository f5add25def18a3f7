/*
 * Calls DynamicModel through IModel, naming tables and the Default provider as strings, to check
 * create, update, delete, row fetches, direct SQL, schema listings and calling a model method by
 * name. F and Q build the Field and QueryField entries those calls take, with String as the
 * default type. Rows are found by name or by the id that Create returns. Names differ per test
 * because the shared database keeps rows across tests.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using EVDARIA.Mef.Contracts;
using EVDARIA.Mef.Contracts.Classes;
using EVDARIA.Model;
using Xunit;

namespace EVDARIA.Tests
{
    public class DynamicModelTests
    {
        /// <summary>
        /// xUnit constructs the class anew for each test, so every test gets its own model
        /// instance.
        /// </summary>
        readonly IModel model = new DynamicModel();

        public DynamicModelTests() { Database.Fresh(); }

        static Field F(string name, object value, DbType type = DbType.String) { return new Field { FieldName = name, FieldValue = value, FieldDataType = type }; }
        static QueryField Q(string name, object value, DbType type = DbType.String) { return new QueryField { FieldName = name, FieldValue = value, FieldDataType = type }; }

        /// <summary>
        /// Inserts a Role row with only RoleName set and returns the key that Create gives back.
        /// </summary>
        int NewRole(string name) { return model.Create(new List<Field> { F("RoleName", name) }, "Role", "Default"); }

        [Fact]
        public void CreateReturnsTheNewId()
        {
            int a = NewRole("alpha"), b = NewRole("beta");
            Assert.True(a > 0);
            // Two inserts in a row give consecutive keys. A null column list on
            // GetItemByPrimaryKey is still expected to return RoleName.
            Assert.Equal(a + 1, b);
            Assert.Equal("beta", model.GetItemByPrimaryKey("Default", "Role", b, null)["RoleName"]);
        }

        [Fact]
        public void UpdateAndUpdateByKeySayWhetherARowChanged()
        {
            int id = NewRole("old");
            // Update returns true only when some row matched: the first call renames old to mid,
            // and the second matches nothing. UpdateByPrimaryKey likewise gives false for the
            // unused key 9999.
            Assert.True(model.Update(new List<Field> { F("RoleName", "mid") }, "Role", new List<QueryField> { Q("RoleName", "old") }, "Default"));
            Assert.False(model.Update(new List<Field> { F("RoleName", "x") }, "Role", new List<QueryField> { Q("RoleName", "nothing") }, "Default"));
            Assert.True(model.UpdateByPrimaryKey(new List<Field> { F("RoleName", "new") }, "Role", id, "Default"));
            Assert.False(model.UpdateByPrimaryKey(new List<Field> { F("RoleName", "new") }, "Role", 9999, "Default"));
            Assert.Equal("new", model.GetItemByPrimaryKey("Default", "Role", id, new List<string> { "RoleName" })["RoleName"]);
        }

        [Fact]
        public void DeleteRemovesOnlyMatchingRows()
        {
            int keep = NewRole("del-keep"), gone = NewRole("del-gone");
            Assert.True(model.Delete("Role", new List<QueryField> { Q("RoleName", "del-gone") }, "Default"));
            // A repeat of the same Delete finds nothing and returns false. The removed key then
            // yields a row whose RoleId is null, while the other role is untouched.
            Assert.False(model.Delete("Role", new List<QueryField> { Q("RoleName", "del-gone") }, "Default"));
            Assert.True(model.GetItemByPrimaryKey("Default", "Role", gone, null).IsNull("RoleId"));
            Assert.Equal("del-keep", model.GetItemByPrimaryKey("Default", "Role", keep, null)["RoleName"]);
        }

        [Fact]
        public void GetItemAndArrayReturnRowsOrANewEmptyRow()
        {
            NewRole("same"); NewRole("same");
            // Both roles named same come back from GetItemArray. With no match it returns a single
            // new, detached row rather than an empty array, and GetItem does the same.
            var rows = model.GetItemArray("Default", "Role", new List<QueryField> { Q("RoleName", "same") }, null);
            Assert.Equal(2, rows.Length);
            Assert.Equal("same", model.GetItem("Default", "Role", new List<QueryField> { Q("RoleName", "same") }, new List<string> { "RoleName" })["RoleName"]);
            var none = model.GetItemArray("Default", "Role", new List<QueryField> { Q("RoleName", "absent") }, null);
            Assert.Single(none);
            Assert.Equal(DataRowState.Detached, none[0].RowState);
            Assert.Equal(DataRowState.Detached, model.GetItem("Default", "Role", new List<QueryField> { Q("RoleName", "absent") }, null).RowState);
        }

        [Fact]
        public void ExecuteDirectSqlWithAndWithoutParameters()
        {
            // The seed holds two menus, and SQLite returns COUNT(*) as a 64-bit integer, hence 2L.
            Assert.Equal(2L, model.ExecuteDirectSQL("SELECT COUNT(*) FROM [Menu]", "Default").Tables[0].Rows[0][0]);
            // A parameter is passed as a Field whose name is the SQL parameter without its @ sign.
            var ds = model.ExecuteDirectSQL("SELECT [MenuText] FROM [Menu] WHERE [Tag] = @Tag", new List<Field> { F("Tag", "page") }, "Default");
            Assert.Equal("Pages", ds.Tables[0].Rows[0][0]);
        }

        [Fact]
        public void SchemaTablesFieldsAndRelations()
        {
            Assert.Contains(model.GetTables(), t => t.TableName == "Menu");
            var fields = model.GetFields("Menu");
            // Fields come back in the table's column order, and Tag maps to DbType.String.
            Assert.Equal(new[] { "MenuId", "ParentMenuId", "MenuText", "PageId", "MenuTypeId", "Tag" }, fields.Select(f => f.FieldName));
            Assert.Equal(DbType.String, fields.Single(f => f.FieldName == "Tag").FieldDataType);
            var menu = model.GetRelations().Single(t => t.TableName == "Menu");
            // In the relations list, a foreign key field's FieldValue holds the name of the table
            // it refers to.
            Assert.Equal("MenuType", menu.Fields.Single(f => f.FieldName == "MenuTypeId").FieldValue);
        }

        [Fact]
        public void ExecuteFunctionCallsAModelFunctionByName()
        {
            // ExecuteFunction runs the model method of that name with the given arguments, so
            // GetFields through it returns as many fields as a direct call. An unknown name throws
            // MissingMethodException.
            Assert.Equal(model.GetFields("Menu").Count, ((List<Field>)model.ExecuteFunction("GetFields", new object[] { "Menu" })).Count);
            Assert.Throws<System.MissingMethodException>(() => model.ExecuteFunction("NoSuchFunction", new object[0]));
        }
    }
}
