/*
 * Exercises the generated data classes, their collections and their controllers against the shared
 * test database: loading by key and by column, insert-then-update through Save, Delete and
 * Destroy, parent and child navigation, many-to-many maps and in-memory filtering. Database.Fresh
 * builds the database only on its first call in the run, so rows made here stay for later tests,
 * and each test picks its own user and role names. Several assertions rest on seed rows: menu 2
 * named Pages with tag page, and user 1 named admin.
 */
using System.Linq;
using EVDARIA.Dal;
using SubSonic;
using Xunit;

namespace EVDARIA.Tests
{
    public class DataClassTests
    {
        public DataClassTests() { Database.Fresh(); }

        /// <summary>
        /// The user is marked as created by user 1, so its ParentUser is the seeded admin. The
        /// object returned after Save carries the key assigned on insert, which the callers read.
        /// </summary>
        static User NewUser(string name)
        {
            var u = new User { UserName = name, Password = "pw", EmailAddress = name + "@example.org", CreatedByUserId = 1 };
            u.Save();
            return u;
        }

        [Fact]
        public void LoadsByKeyAndByColumn()
        {
            Assert.Equal("Pages", new Menu(2).MenuText);
            Assert.Equal(2, new Menu(Menu.Columns.Tag, "page").MenuId);
            // A key with no row gives an object whose IsLoaded is false rather than an exception.
            Assert.False(new Menu(999).IsLoaded);
        }

        [Fact]
        public void SaveInsertsWithNewKeyThenUpdates()
        {
            var u = NewUser("ann");
            // The seeded admin holds id 1, so a new insert must get a larger key. The second Save
            // on the same object must update that row, not add one, and the single UserName match
            // below checks this.
            Assert.True(u.UserId > 1);
            u.EmailAddress = "ann@changed.org";
            u.Save();
            Assert.Equal("ann@changed.org", new User(u.UserId).EmailAddress);
            Assert.Single(new UserCollection().Where(User.Columns.UserName, "ann").Load());
        }

        [Fact]
        public void DeleteAndDestroyRemoveTheRow()
        {
            var a = NewUser("gone1");
            var b = NewUser("gone2");
            // Delete and Destroy each report one affected row, and FetchByID then gives null for
            // both keys.
            Assert.Equal(1, User.Delete(a.UserId));
            Assert.Equal(1, User.Destroy(b.UserId));
            Assert.Null(User.FetchByID(a.UserId));
            Assert.Null(User.FetchByID(b.UserId));
        }

        [Fact]
        public void ChildCollectionsAndParentRecords()
        {
            var creator = NewUser("creator");
            var page = new Page { PageName = "p", PageTypeId = 2, CreatedByUserId = creator.UserId };
            page.Save();
            // PageRecords on the creator lists exactly the one page saved with its id as
            // CreatedByUserId.
            Assert.Equal(new[] { page.PageId }, creator.PageRecords.Select(p => p.PageId));
            // Seeded menu 2 points to page 1, to the parent menu Management and to a menu type
            // whose IsManagement is true. The reverse lookup from page 1 finds only menu 2.
            Assert.Equal(1, new Menu(2).Page.PageId);
            Assert.Equal("Management", new Menu(2).ParentMenu.MenuText);
            Assert.True(new Menu(2).MenuType.GetColumnValue<bool>(MenuType.Columns.IsManagement));
            Assert.Equal("admin", creator.ParentUser.UserName);
            Assert.Equal(new[] { 2 }, new Page(1).MenuRecords.Select(m => m.MenuId));
        }

        [Fact]
        public void ManyToManyMapsAreSavedReadAndDeleted()
        {
            var u = NewUser("mapped");
            var r1 = new Role(); r1.SetColumnValue("RoleName", "editor"); r1.Save();
            var r2 = new Role(); r2.SetColumnValue("RoleName", "viewer"); r2.Save();
            // Mapping two roles must show two rows both through GetRoleCollection and through the
            // UserRole map records.
            User.SaveRoleMap(u.UserId, new[] { (int)r1.GetPrimaryKeyValue(), (int)r2.GetPrimaryKeyValue() });
            Assert.Equal(2, u.GetRoleCollection().Count);
            Assert.Equal(2, u.UserRoleRecords.Count);

            var action = new Action { ActionName = "open" };
            action.Save();
            // Menu 2 is seed data and keeps its row; only its action links change. DeleteActionMap
            // below clears them again, so the seeded menu ends with no actions.
            Menu.SaveActionMap(2, new ActionCollection { action });
            Assert.Equal("open", new Menu(2).GetActionCollection().Single().ActionName);
            Assert.Equal("Pages", Action.GetMenuCollection(action.ActionId).Single().MenuText);

            User.DeleteRoleMap(u.UserId);
            Menu.DeleteActionMap(2);
            // After the map deletes, both linked collections read empty.
            Assert.Empty(u.GetRoleCollection());
            Assert.Empty(new Menu(2).GetActionCollection());
        }

        [Fact]
        public void ControllersFetchInsertUpdateAndDelete()
        {
            var users = new UserController();
            // The four trailing nulls fill the remaining columns. The test uses nothing from
            // Insert's result and finds the new user again through a Query on UserName.
            users.Insert("ctrl", "pw", "c@example.org", null, null, null, null);
            var made = users.FetchByQuery(new Query(User.Schema).AddWhere("UserName", "ctrl")).Single();
            users.Update(made.UserId, "ctrl2", "pw", "c@example.org", null, null, null, null);
            // FetchByID on a controller returns a collection, hence Single here and Empty after
            // Delete.
            Assert.Equal("ctrl2", users.FetchByID(made.UserId).Single().UserName);
            Assert.Contains(users.FetchAll(), x => x.UserId == made.UserId);
            Assert.True(users.Delete(made.UserId));
            Assert.Empty(users.FetchByID(made.UserId));

            var action = new Action { ActionName = "a" };
            action.Save();
            var menuActions = new MenuActionController();
            // A menu-action link is keyed by both ids. Deleting the link for menu 1 must leave the
            // menu 2 link to the same action in place.
            menuActions.Insert(1, action.ActionId);
            menuActions.Insert(2, action.ActionId);
            Assert.Single(menuActions.FetchByID(1));
            Assert.True(menuActions.Delete(1, action.ActionId));
            Assert.Empty(menuActions.FetchByID(1));
            Assert.Single(menuActions.FetchByID(2));
        }

        [Fact]
        public void FilterKeepsOnlyMatchingRecordsInMemory()
        {
            var menus = new MenuCollection().Load();
            // Where on an already loaded collection takes effect when Filter is called. Only Pages
            // should remain, as the seed has one menu tagged page.
            menus.Where(Menu.Columns.Tag, "page").Filter();
            Assert.Equal(new[] { "Pages" }, menus.Select(m => m.MenuText));

            var u = NewUser("filtered");
            var role = new Role { RoleName = "reader" };
            role.Save();
            User.SaveRoleMap(u.UserId, new[] { role.RoleId });
            var maps = new UserRoleCollection().Load();
            // The map table may hold rows from earlier tests, so the filter on this user's id must
            // leave just the one role mapped here.
            maps.Where(UserRole.Columns.UserId, u.UserId).Filter();
            Assert.Equal(new[] { role.RoleId }, maps.Select(m => m.RoleId));
            var roles = new RoleCollection().Load();
            // Roles from other tests stay in the database, so the single match depends on reader
            // being used by no other test.
            roles.Where(Role.Columns.RoleName, "reader").Filter();
            Assert.Equal(new[] { role.RoleId }, roles.Select(r => r.RoleId));
        }
    }
}
