/*
 * Maps the dbo User table to an active-record class. A static schema is built once and registered
 * with the Default provider, and the instance properties read and write column values through the
 * base record by column name. Each constructor first makes sure the schema exists, then either
 * starts a new record or loads one by key or by a column match. Related rows come from property
 * getters that run a fresh query on every access. Static helpers read or replace the user's group
 * and role links in the UserGroup and UserRole tables, and static Insert and Update save a record
 * built from loose arguments.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Security.Cryptography;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using SubSonic;
using SubSonic.Utilities;
namespace EVDARIA.Dal
{
    /// <summary>
    /// ActiveRecord class for the User table.
    /// </summary>
    [Serializable]
    public class User : ActiveRecord<User>, IActiveRecord
    {
        #region .ctors and Default Settings
        /// <summary>
        /// Builds an unsaved record: schema first, then defaults, then MarkNew, so a later Save
        /// inserts a row instead of updating one.
        /// </summary>
        public User()
        {
            // Every constructor calls this before touching columns, because the defaults and the
            // loads below read the column list that GetTableSchema fills in.
            SetSQLProps();
            InitSetDefaults();
            // Marking the record new after the defaults are applied makes Save treat it as an
            // insert.
            MarkNew();
        }
        
        /// <summary>
        /// Wraps the inherited SetDefaults so the constructors share one call.
        /// </summary>
        private void InitSetDefaults() { SetDefaults(); }
        
        /// <summary>
        /// Gives a choice of default source. When true it calls ForceDefaults; when false neither
        /// ForceDefaults nor SetDefaults runs, so columns keep whatever the base record starts them
        /// with. Either way the record is marked new.
        /// </summary>
        public User(bool useDatabaseDefaults)
        {
            SetSQLProps();
            if(useDatabaseDefaults)
                ForceDefaults();
            MarkNew();
        }
        
        /// <summary>
        /// Loads an existing row by primary key value, such as 7 for UserId 7, instead of marking
        /// the record new.
        /// </summary>
        public User(object keyID)
        {
            SetSQLProps();
            InitSetDefaults();
            // Defaults are set before the load, so any column the load does not fill keeps its
            // default value.
            LoadByKey(keyID);
        }
         
        /// <summary>
        /// Loads by matching one column, for example ("UserName", "alice"). The columnName string
        /// should come from the Columns struct so that it matches the schema.
        /// </summary>
        public User(string columnName, object columnValue)
        {
            SetSQLProps();
            InitSetDefaults();
            LoadByParam(columnName,columnValue);
        }
        
        /// <summary>
        /// Protected and static so that the Schema getter and every constructor can make sure the
        /// table definition is built before use.
        /// </summary>
        protected static void SetSQLProps() { GetTableSchema(); }
        
        #endregion
        
        #region Schema and Query Accessor

        /// <summary>
        /// Starts a SubSonic Query bound to this table's schema. Reading Schema here builds that
        /// schema if it is still missing.
        /// </summary>
        public static Query CreateQuery() { return new Query(Schema); }
        /// <summary>
        /// Lazily returns the shared table definition, which is the entry point for the typed
        /// column accessors and the provider name used in the raw SQL helpers.
        /// </summary>
        public static TableSchema.Table Schema
        {
            get
            {
                // A null BaseSchema means GetTableSchema has not yet stored the schema, so it is
                // built here on first access.
                if (BaseSchema == null)
                    SetSQLProps();
                return BaseSchema;
            }
        }
        
        /// <summary>
        /// Declares the eight columns in a fixed order. The typed column accessors further down
        /// read them by index, so this order must stay the same as theirs.
        /// </summary>
        private static void GetTableSchema() 
        {
            
            // Guards against building and registering the schema twice when several constructors
            // or accessors run.
            if(!IsSchemaInitialized)
            {
                //Schema declaration
                TableSchema.Table schema = new TableSchema.Table("User", TableType.Table, DataService.GetInstance("Default"));
                schema.Columns = new TableSchema.TableColumnCollection();
                // The dbo schema name matches the [dbo] prefix used in the raw SQL of the
                // many-to-many helpers.
                schema.SchemaName = @"dbo";
                //columns
                
                TableSchema.TableColumn colvarUserId = new TableSchema.TableColumn(schema);
                colvarUserId.ColumnName = "UserId";
                colvarUserId.DataType = DbType.Int32;
                colvarUserId.MaxLength = 0;
                // AutoIncrement together with IsPrimaryKey means the database assigns UserId on
                // insert, so new records do not need a value set for it.
                colvarUserId.AutoIncrement = true;
                colvarUserId.IsNullable = false;
                colvarUserId.IsPrimaryKey = true;
                colvarUserId.IsForeignKey = false;
                colvarUserId.IsReadOnly = false;
                colvarUserId.DefaultSetting = @"";
                colvarUserId.ForeignKeyTableName = "";
                schema.Columns.Add(colvarUserId);
                
                TableSchema.TableColumn colvarUserName = new TableSchema.TableColumn(schema);
                colvarUserName.ColumnName = "UserName";
                colvarUserName.DataType = DbType.String;
                // UserName and Password are both limited to 50 characters, while EmailAddress
                // below allows 100.
                colvarUserName.MaxLength = 50;
                colvarUserName.AutoIncrement = false;
                colvarUserName.IsNullable = true;
                colvarUserName.IsPrimaryKey = false;
                colvarUserName.IsForeignKey = false;
                colvarUserName.IsReadOnly = false;
                colvarUserName.DefaultSetting = @"";
                colvarUserName.ForeignKeyTableName = "";
                schema.Columns.Add(colvarUserName);
                
                TableSchema.TableColumn colvarPassword = new TableSchema.TableColumn(schema);
                colvarPassword.ColumnName = "Password";
                colvarPassword.DataType = DbType.String;
                colvarPassword.MaxLength = 50;
                colvarPassword.AutoIncrement = false;
                colvarPassword.IsNullable = true;
                colvarPassword.IsPrimaryKey = false;
                colvarPassword.IsForeignKey = false;
                colvarPassword.IsReadOnly = false;
                colvarPassword.DefaultSetting = @"";
                colvarPassword.ForeignKeyTableName = "";
                schema.Columns.Add(colvarPassword);
                
                TableSchema.TableColumn colvarEmailAddress = new TableSchema.TableColumn(schema);
                colvarEmailAddress.ColumnName = "EmailAddress";
                colvarEmailAddress.DataType = DbType.String;
                colvarEmailAddress.MaxLength = 100;
                colvarEmailAddress.AutoIncrement = false;
                colvarEmailAddress.IsNullable = true;
                colvarEmailAddress.IsPrimaryKey = false;
                colvarEmailAddress.IsForeignKey = false;
                colvarEmailAddress.IsReadOnly = false;
                colvarEmailAddress.DefaultSetting = @"";
                colvarEmailAddress.ForeignKeyTableName = "";
                schema.Columns.Add(colvarEmailAddress);
                
                TableSchema.TableColumn colvarCreatedDateTime = new TableSchema.TableColumn(schema);
                colvarCreatedDateTime.ColumnName = "CreatedDateTime";
                colvarCreatedDateTime.DataType = DbType.DateTime;
                colvarCreatedDateTime.MaxLength = 0;
                colvarCreatedDateTime.AutoIncrement = false;
                colvarCreatedDateTime.IsNullable = true;
                colvarCreatedDateTime.IsPrimaryKey = false;
                colvarCreatedDateTime.IsForeignKey = false;
                colvarCreatedDateTime.IsReadOnly = false;
                colvarCreatedDateTime.DefaultSetting = @"";
                colvarCreatedDateTime.ForeignKeyTableName = "";
                schema.Columns.Add(colvarCreatedDateTime);
                
                TableSchema.TableColumn colvarCreatedByUserId = new TableSchema.TableColumn(schema);
                colvarCreatedByUserId.ColumnName = "CreatedByUserId";
                colvarCreatedByUserId.DataType = DbType.Int32;
                colvarCreatedByUserId.MaxLength = 0;
                colvarCreatedByUserId.AutoIncrement = false;
                colvarCreatedByUserId.IsNullable = true;
                colvarCreatedByUserId.IsPrimaryKey = false;
                // CreatedByUserId is a foreign key to this same User table, which is what the
                // ParentUser and ChildUserRecords members below rely on.
                colvarCreatedByUserId.IsForeignKey = true;
                colvarCreatedByUserId.IsReadOnly = false;
                colvarCreatedByUserId.DefaultSetting = @"";
                colvarCreatedByUserId.ForeignKeyTableName = "User";
                schema.Columns.Add(colvarCreatedByUserId);
                
                TableSchema.TableColumn colvarLastModifiedDateTime = new TableSchema.TableColumn(schema);
                colvarLastModifiedDateTime.ColumnName = "LastModifiedDateTime";
                colvarLastModifiedDateTime.DataType = DbType.DateTime;
                colvarLastModifiedDateTime.MaxLength = 0;
                colvarLastModifiedDateTime.AutoIncrement = false;
                colvarLastModifiedDateTime.IsNullable = true;
                colvarLastModifiedDateTime.IsPrimaryKey = false;
                colvarLastModifiedDateTime.IsForeignKey = false;
                colvarLastModifiedDateTime.IsReadOnly = false;
                colvarLastModifiedDateTime.DefaultSetting = @"";
                colvarLastModifiedDateTime.ForeignKeyTableName = "";
                schema.Columns.Add(colvarLastModifiedDateTime);
                
                TableSchema.TableColumn colvarLastModifiedByUserId = new TableSchema.TableColumn(schema);
                colvarLastModifiedByUserId.ColumnName = "LastModifiedByUserId";
                colvarLastModifiedByUserId.DataType = DbType.Int32;
                colvarLastModifiedByUserId.MaxLength = 0;
                colvarLastModifiedByUserId.AutoIncrement = false;
                colvarLastModifiedByUserId.IsNullable = true;
                colvarLastModifiedByUserId.IsPrimaryKey = false;
                colvarLastModifiedByUserId.IsForeignKey = true;
                colvarLastModifiedByUserId.IsReadOnly = false;
                colvarLastModifiedByUserId.DefaultSetting = @"";
                // LastModifiedByUserId also points back to User and backs
                // ParentUserToLastModifiedByUserId and ChildUserRecordsFromUser.
                colvarLastModifiedByUserId.ForeignKeyTableName = "User";
                schema.Columns.Add(colvarLastModifiedByUserId);
                
                
                // Storing the schema in BaseSchema is what makes the Schema getter stop rebuilding
                // it. The provider registration that follows lets queries find the table by the
                // name "User".
                BaseSchema = schema;
                //add this schema to the provider
                //so we can query it later
                DataService.Providers["Default"].AddSchema("User",schema);
            }
        }
        #endregion
        
        #region Props
        
          
        /// <summary>
        /// The XmlAttribute and Bindable attributes expose the column for XML serialization and for
        /// data binding.
        /// </summary>
        [XmlAttribute("UserId")]
        [Bindable(true)]
        public int UserId 
	    {
		    get
		    {
			    // Non-nullable int because the column is the non-null primary key. The nullable
			    // columns below use int? and DateTime? instead.
			    return GetColumnValue<int>(Columns.UserId);
		    }
            set 
		    {
			    // Goes through SetColumnValue rather than a backing field, so the value lives in
			    // the base record's column store that Save writes from.
			    SetColumnValue(Columns.UserId, value);
            }
        }
        
          
        [XmlAttribute("UserName")]
        [Bindable(true)]
        public string UserName 
	    {
		    get
		    {
			    return GetColumnValue<string>(Columns.UserName);
		    }
            set 
		    {
			    SetColumnValue(Columns.UserName, value);
            }
        }
        
          
        [XmlAttribute("Password")]
        [Bindable(true)]
        public string Password 
	    {
		    get
		    {
			    return GetColumnValue<string>(Columns.Password);
		    }
            set 
		    {
			    SetColumnValue(Columns.Password, value);
            }
        }
        
          
        [XmlAttribute("EmailAddress")]
        [Bindable(true)]
        public string EmailAddress 
	    {
		    get
		    {
			    return GetColumnValue<string>(Columns.EmailAddress);
		    }
            set 
		    {
			    SetColumnValue(Columns.EmailAddress, value);
            }
        }
        
          
        [XmlAttribute("CreatedDateTime")]
        [Bindable(true)]
        public DateTime? CreatedDateTime 
	    {
		    get
		    {
			    // Typed as DateTime? because the column is nullable, so a missing value comes back
			    // as null.
			    return GetColumnValue<DateTime?>(Columns.CreatedDateTime);
		    }
            set 
		    {
			    SetColumnValue(Columns.CreatedDateTime, value);
            }
        }
        
          
        [XmlAttribute("CreatedByUserId")]
        [Bindable(true)]
        public int? CreatedByUserId 
	    {
		    get
		    {
			    // Holds the UserId of another User row, or null when no creator is recorded.
			    return GetColumnValue<int?>(Columns.CreatedByUserId);
		    }
            set 
		    {
			    SetColumnValue(Columns.CreatedByUserId, value);
            }
        }
        
          
        [XmlAttribute("LastModifiedDateTime")]
        [Bindable(true)]
        public DateTime? LastModifiedDateTime 
	    {
		    get
		    {
			    return GetColumnValue<DateTime?>(Columns.LastModifiedDateTime);
		    }
            set 
		    {
			    SetColumnValue(Columns.LastModifiedDateTime, value);
            }
        }
        
          
        [XmlAttribute("LastModifiedByUserId")]
        [Bindable(true)]
        public int? LastModifiedByUserId 
	    {
		    get
		    {
			    return GetColumnValue<int?>(Columns.LastModifiedByUserId);
		    }
            set 
		    {
			    SetColumnValue(Columns.LastModifiedByUserId, value);
            }
        }
        #endregion
        
        
        #region PrimaryKey Methods        
        
        /// <summary>
        /// Runs whenever the base class assigns the primary key, then calls SetPKValues so that
        /// related values can follow the new key.
        /// </summary>
        protected override void SetPrimaryKey(object oValue)
        {
            base.SetPrimaryKey(oValue);
            
            SetPKValues();
        }
        
        /// <summary>
        /// Each read runs a new query for Page rows whose CreatedByUserId equals this UserId. The
        /// result is not cached, so two reads hit the database twice.
        /// </summary>
        public PageCollection PageRecords
        {
            get { return new PageCollection().Where(Page.Columns.CreatedByUserId, UserId).Load(); }
        }
        /// <summary>
        /// Same pattern as PageRecords, but filtered on Page.LastModifiedByUserId.
        /// </summary>
        public PageCollection PageRecordsFromUser
        {
            get { return new PageCollection().Where(Page.Columns.LastModifiedByUserId, UserId).Load(); }
        }
        /// <summary>
        /// Self-reference: returns the users whose CreatedByUserId is this user's id. For example,
        /// if user 3 created users 8 and 9, reading this on user 3 returns those two.
        /// </summary>
        public UserCollection ChildUserRecords
        {
            get { return new UserCollection().Where(User.Columns.CreatedByUserId, UserId).Load(); }
        }
        /// <summary>
        /// Returns the users whose LastModifiedByUserId equals this UserId.
        /// </summary>
        public UserCollection ChildUserRecordsFromUser
        {
            get { return new UserCollection().Where(User.Columns.LastModifiedByUserId, UserId).Load(); }
        }
        /// <summary>
        /// Returns the raw UserGroup link rows for this user. GetGroupCollection returns the Group
        /// rows themselves.
        /// </summary>
        public UserGroupCollection UserGroupRecords
        {
            get { return new UserGroupCollection().Where(UserGroup.Columns.UserId, UserId).Load(); }
        }
        /// <summary>
        /// Filters UserPref on its UserId column.
        /// </summary>
        public UserPrefCollection UserPrefs
        {
            get { return new UserPrefCollection().Where(UserPref.Columns.UserId, UserId).Load(); }
        }
        /// <summary>
        /// Filters UserPref on LastModifiedByUserId, so it returns the preferences this user last
        /// changed.
        /// </summary>
        public UserPrefCollection UserPrefsFromUser
        {
            get { return new UserPrefCollection().Where(UserPref.Columns.LastModifiedByUserId, UserId).Load(); }
        }
        /// <summary>
        /// Filters UserPref on its UserId column, the same condition UserPrefs uses.
        /// </summary>
        public UserPrefCollection UserPrefsFromUserUserId
        {
            get { return new UserPrefCollection().Where(UserPref.Columns.UserId, UserId).Load(); }
        }
        /// <summary>
        /// Returns the UserRole link rows. GetRoleCollection returns the Role rows joined through
        /// them.
        /// </summary>
        public UserRoleCollection UserRoleRecords
        {
            get { return new UserRoleCollection().Where(UserRole.Columns.UserId, UserId).Load(); }
        }
        /// <summary>
        /// Returns the ValidationType rows created by this user. The next property returns the ones
        /// it last modified.
        /// </summary>
        public ValidationTypeCollection ValidationTypeRecords
        {
            get { return new ValidationTypeCollection().Where(ValidationType.Columns.CreatedByUserId, UserId).Load(); }
        }
        public ValidationTypeCollection ValidationTypeRecordsFromUser
        {
            get { return new ValidationTypeCollection().Where(ValidationType.Columns.LastModifiedByUserId, UserId).Load(); }
        }
        #endregion
        #region ForeignKey Properties
        
        /// <summary>
        /// Returns a User ActiveRecord object related to this User
        /// 
        /// </summary>
        public EVDARIA.Dal.User ParentUser
        {
            // Fetches the creating user by the nullable CreatedByUserId. Each read is a fresh
            // fetch.
            get { return EVDARIA.Dal.User.FetchByID(this.CreatedByUserId); }
            // Assigning a user copies only its UserId into CreatedByUserId; nothing is saved until
            // Save is called. Passing null throws, because value.UserId is read.
            set { SetColumnValue("CreatedByUserId", value.UserId); }
        }
        
        
        /// <summary>
        /// Returns a User ActiveRecord object related to this User
        /// 
        /// </summary>
        public EVDARIA.Dal.User ParentUserToLastModifiedByUserId
        {
            // Same lookup as ParentUser, but through LastModifiedByUserId.
            get { return EVDARIA.Dal.User.FetchByID(this.LastModifiedByUserId); }
            // Writes value.UserId into LastModifiedByUserId and needs a non-null value.
            set { SetColumnValue("LastModifiedByUserId", value.UserId); }
        }
        
        #endregion
        
        #region Many To Many Helpers

        /// <summary>
        /// Instance shortcut that passes this record's UserId to the static overload.
        /// </summary>
        public GroupCollection GetGroupCollection() { return User.GetGroupCollection(UserId); }
        /// <summary>
        /// Gets the Group collection 
        /// </summary>
        public static GroupCollection GetGroupCollection(int varUserId)
        {
            // The command is built against the provider of this table's schema, so it runs on the
            // same data source as the rest of the class.
            SubSonic.QueryCommand cmd = new SubSonic.QueryCommand(User.Schema.Provider.Name);
            // Joins Group to UserGroup and keeps the links for one user. For example, with links
            // (7,2) and (7,5), user 7 gets Groups 2 and 5.
            cmd.CommandSql = "SELECT * FROM [dbo].[Group] INNER JOIN [UserGroup] ON [Group].[GroupId] = [UserGroup].[GroupId] WHERE [UserGroup].[UserId] = @UserId";
            // The user id is passed as a typed parameter rather than written into the SQL text.
            cmd.AddParameter("@UserId", varUserId, DbType.Int32);
            IDataReader rdr = SubSonic.DataService.GetReader(cmd);
            GroupCollection coll = new GroupCollection();
            // LoadAndCloseReader fills the collection and closes the reader, so the caller gets a
            // loaded list and no open reader.
            coll.LoadAndCloseReader(rdr);
            return coll;
        }
		
        /// <summary>
        /// Saves a passed in Group collection to the UserGroup table.
        /// </summary>
        public static void SaveGroupMap(int varUserId, GroupCollection items) {
            // Replaces all group links of a user: every existing UserGroup row for the id is
            // deleted, then one row is saved per group passed in.
            QueryCommandCollection coll = new QueryCommandCollection();
            //delete the old ones
            SubSonic.QueryCommand cmdDel = new SubSonic.QueryCommand(User.Schema.Provider.Name);
            cmdDel.CommandSql = "DELETE FROM [UserGroup] WHERE [UserGroup].[UserId] = @UserId";
            cmdDel.AddParameter("@UserId", varUserId, DbType.Int32);
            coll.Add(cmdDel);
            // The delete runs and finishes as its own transaction before any insert starts. Each
            // insert below is a separate Save, so an exception part-way leaves the delete and any
            // earlier inserts in place.
            DataService.ExecuteTransaction(coll);
            
            // An empty collection leaves the user with no group links once the delete has run.
            foreach (Group item in items)
            {
                UserGroup varUserGroup = new UserGroup();
                varUserGroup.SetColumnValue("UserId", varUserId);
                // Uses each group's primary key value as GroupId, so the groups passed in need
                // their key set.
                varUserGroup.SetColumnValue("GroupId", item.GetPrimaryKeyValue());
                varUserGroup.Save();
            }
        }

        /// <summary>
        /// Saves a ListItemCollection (checkboxlist selected items) to the UserGroup table.
        /// </summary>
        public static void SaveGroupMap(int varUserId, ListItemCollection itemList) {
            // Checkbox-list variant: deletes the user's links, then saves a link only for the
            // items that are ticked.
            QueryCommandCollection coll = new QueryCommandCollection();
            //delete the old ones
            SubSonic.QueryCommand cmdDel = new SubSonic.QueryCommand(User.Schema.Provider.Name);
            cmdDel.CommandSql = "DELETE FROM [UserGroup] WHERE [UserGroup].[UserId] = @UserId";
            cmdDel.AddParameter("@UserId", varUserId, DbType.Int32);
            coll.Add(cmdDel);
            DataService.ExecuteTransaction(coll);     
            foreach(ListItem l in itemList)
            {
                // Unticked items are skipped. With three items of which two are ticked, two
                // UserGroup rows are saved.
                if(l.Selected)
                {
                    UserGroup varUserGroup = new UserGroup();
                    varUserGroup.SetColumnValue("UserId", varUserId);
                    // ListItem.Value is a string, so the GroupId column receives the item's value
                    // text.
                    varUserGroup.SetColumnValue("GroupId", l.Value);
                    varUserGroup.Save();
                }
            }      
        }

        /// <summary>
        /// Saves an array of selected items to the UserGroup table.
        /// </summary>
        public static void SaveGroupMap(int varUserId, int[] itemList) {
            // Array variant: deletes the user's links, then saves one UserGroup row for each id in
            // the array. A repeated id leads to a second save for the same pair, which the table's
            // own keys accept or reject.
            QueryCommandCollection coll = new QueryCommandCollection();
            //delete the old ones
            SubSonic.QueryCommand cmdDel = new SubSonic.QueryCommand(User.Schema.Provider.Name);
            cmdDel.CommandSql = "DELETE FROM [UserGroup] WHERE [UserGroup].[UserId] = @UserId";
            cmdDel.AddParameter("@UserId", varUserId, DbType.Int32);
            coll.Add(cmdDel);
            DataService.ExecuteTransaction(coll);
            // An empty array leaves the user with no groups.
            foreach(int i in itemList)
            {
                UserGroup varUserGroup = new UserGroup();
                varUserGroup.SetColumnValue("UserId", varUserId);
                varUserGroup.SetColumnValue("GroupId", i);
                varUserGroup.Save();
            }      
        }
		
        /// <summary>
        /// Deletes all UserGroup records by passed in UserId
        /// </summary>
        public static void DeleteGroupMap(int varUserId)
	    {
		    // Removes every group link of the user in a single statement and saves nothing new.
		    QueryCommand cmd = new QueryCommand(@"DELETE FROM [UserGroup] WHERE [UserGroup].[UserId] = @UserId", User.Schema.Provider.Name);
            cmd.AddParameter("@UserId", varUserId, DbType.Int32);
		    // ExecuteQuery runs the delete directly; unlike the SaveGroupMap overloads it does not
		    // go through ExecuteTransaction.
		    DataService.ExecuteQuery(cmd);
	    }

        /// <summary>
        /// Instance shortcut that passes this record's UserId to the static role lookup.
        /// </summary>
        public RoleCollection GetRoleCollection() { return User.GetRoleCollection(UserId); }
        /// <summary>
        /// Gets the Role collection 
        /// </summary>
        public static RoleCollection GetRoleCollection(int varUserId)
        {
            SubSonic.QueryCommand cmd = new SubSonic.QueryCommand(User.Schema.Provider.Name);
            // Joins Role to UserRole for one user, just as the group lookup does for UserGroup.
            cmd.CommandSql = "SELECT * FROM [dbo].[Role] INNER JOIN [UserRole] ON [Role].[RoleId] = [UserRole].[RoleId] WHERE [UserRole].[UserId] = @UserId";
            cmd.AddParameter("@UserId", varUserId, DbType.Int32);
            IDataReader rdr = SubSonic.DataService.GetReader(cmd);
            RoleCollection coll = new RoleCollection();
            coll.LoadAndCloseReader(rdr);
            // The reader has already been closed by LoadAndCloseReader when the collection is
            // returned.
            return coll;
        }
		
        /// <summary>
        /// Saves a passed in Role collection to the UserRole table.
        /// </summary>
        public static void SaveRoleMap(int varUserId, RoleCollection items) {
            // Replaces all role links: the user's existing UserRole rows are deleted, then one row
            // is saved per role given.
            QueryCommandCollection coll = new QueryCommandCollection();
            //delete the old ones
            SubSonic.QueryCommand cmdDel = new SubSonic.QueryCommand(User.Schema.Provider.Name);
            cmdDel.CommandSql = "DELETE FROM [UserRole] WHERE [UserRole].[UserId] = @UserId";
            cmdDel.AddParameter("@UserId", varUserId, DbType.Int32);
            coll.Add(cmdDel);
            // The delete finishes as a transaction of its own before the separate per-role saves
            // begin.
            DataService.ExecuteTransaction(coll);
            
            foreach (Role item in items)
            {
                UserRole varUserRole = new UserRole();
                varUserRole.SetColumnValue("UserId", varUserId);
                // RoleId comes from each role's primary key value.
                varUserRole.SetColumnValue("RoleId", item.GetPrimaryKeyValue());
                varUserRole.Save();
            }
        }

        /// <summary>
        /// Saves a ListItemCollection (checkboxlist selected items) to the UserRole table.
        /// </summary>
        public static void SaveRoleMap(int varUserId, ListItemCollection itemList) {
            // Deletes the user's role links, then saves a UserRole row only for each ticked list
            // item.
            QueryCommandCollection coll = new QueryCommandCollection();
            //delete the old ones
            SubSonic.QueryCommand cmdDel = new SubSonic.QueryCommand(User.Schema.Provider.Name);
            cmdDel.CommandSql = "DELETE FROM [UserRole] WHERE [UserRole].[UserId] = @UserId";
            cmdDel.AddParameter("@UserId", varUserId, DbType.Int32);
            coll.Add(cmdDel);
            DataService.ExecuteTransaction(coll);     
            foreach(ListItem l in itemList)
            {
                if(l.Selected)
                {
                    UserRole varUserRole = new UserRole();
                    varUserRole.SetColumnValue("UserId", varUserId);
                    // The item's string Value becomes RoleId.
                    varUserRole.SetColumnValue("RoleId", l.Value);
                    varUserRole.Save();
                }
            }      
        }

        /// <summary>
        /// Saves an array of selected items to the UserRole table.
        /// </summary>
        public static void SaveRoleMap(int varUserId, int[] itemList) {
            // Deletes the user's role links, then saves one UserRole row per id in the array; an
            // empty array leaves the user with no roles.
            QueryCommandCollection coll = new QueryCommandCollection();
            //delete the old ones
            SubSonic.QueryCommand cmdDel = new SubSonic.QueryCommand(User.Schema.Provider.Name);
            cmdDel.CommandSql = "DELETE FROM [UserRole] WHERE [UserRole].[UserId] = @UserId";
            cmdDel.AddParameter("@UserId", varUserId, DbType.Int32);
            coll.Add(cmdDel);
            DataService.ExecuteTransaction(coll);
            // The ids are saved in array order, one Save per id.
            foreach(int i in itemList)
            {
                UserRole varUserRole = new UserRole();
                varUserRole.SetColumnValue("UserId", varUserId);
                varUserRole.SetColumnValue("RoleId", i);
                varUserRole.Save();
            }      
        }
		
        /// <summary>
        /// Deletes all UserRole records by passed in UserId
        /// </summary>
        public static void DeleteRoleMap(int varUserId)
	    {
		    // Removes every role link of the user in one parameterised delete.
		    QueryCommand cmd = new QueryCommand(@"DELETE FROM [UserRole] WHERE [UserRole].[UserId] = @UserId", User.Schema.Provider.Name);
            cmd.AddParameter("@UserId", varUserId, DbType.Int32);
		    DataService.ExecuteQuery(cmd);
	    }

        #endregion
        
        #region ObjectDataSource support
        
        /// <summary>
        /// Inserts a record, can be used with the Object Data Source
        /// </summary>
        public static void Insert(string varUserName, string varPassword, string varEmailAddress, DateTime? varCreatedDateTime, int? varCreatedByUserId, DateTime? varLastModifiedDateTime, int? varLastModifiedByUserId)
        {
            // A parameterless construction marks the record new, so the Save below inserts it and
            // the database assigns UserId.
            User item = new User();
            
            item.UserName = varUserName;
            
            item.Password = varPassword;
            
            item.EmailAddress = varEmailAddress;
            
            item.CreatedDateTime = varCreatedDateTime;
            
            item.CreatedByUserId = varCreatedByUserId;
            
            item.LastModifiedDateTime = varLastModifiedDateTime;
            
            item.LastModifiedByUserId = varLastModifiedByUserId;
            
            // The name passed to Save comes from the web request's user when a request is active,
            // and otherwise from the current thread's principal.
            if (System.Web.HttpContext.Current != null)
                item.Save(System.Web.HttpContext.Current.User.Identity.Name);
            else
                item.Save(System.Threading.Thread.CurrentPrincipal.Identity.Name);
        }
        
        /// <summary>
        /// Updates a record, can be used with the Object Data Source
        /// </summary>
        public static void Update(int varUserId, string varUserName, string varPassword, string varEmailAddress, DateTime? varCreatedDateTime, int? varCreatedByUserId, DateTime? varLastModifiedDateTime, int? varLastModifiedByUserId)
        {
            // Builds the record from arguments instead of loading the row, so every column is set
            // from the caller's values.
            User item = new User();
            
            // This key picks the row that the update targets.
            item.UserId = varUserId;
            
            item.UserName = varUserName;
            
            item.Password = varPassword;
            
            item.EmailAddress = varEmailAddress;
            
            item.CreatedDateTime = varCreatedDateTime;
            
            item.CreatedByUserId = varCreatedByUserId;
            
            item.LastModifiedDateTime = varLastModifiedDateTime;
            
            item.LastModifiedByUserId = varLastModifiedByUserId;
            
            // Clearing IsNew turns the constructor's new-record state into an existing one, so
            // Save updates the row with this UserId instead of inserting.
            item.IsNew = false;
            // Uses the same choice of identity name as Insert.
            if (System.Web.HttpContext.Current != null)
                item.Save(System.Web.HttpContext.Current.User.Identity.Name);
            else
                item.Save(System.Threading.Thread.CurrentPrincipal.Identity.Name);
        }
        #endregion
        
        #region Typed Columns
        
        /// <summary>
        /// Typed column accessors read Schema.Columns by position. Index 0 is UserId because it is
        /// the first column added in GetTableSchema.
        /// </summary>
        public static TableSchema.TableColumn UserIdColumn
        {
            // Reading Schema here builds the table definition if it does not exist yet.
            get { return Schema.Columns[0]; }
        }
        
        
        
        public static TableSchema.TableColumn UserNameColumn
        {
            // Index 1 matches UserName, the second column added.
            get { return Schema.Columns[1]; }
        }
        
        
        
        public static TableSchema.TableColumn PasswordColumn
        {
            // Index 2 matches Password.
            get { return Schema.Columns[2]; }
        }
        
        
        
        public static TableSchema.TableColumn EmailAddressColumn
        {
            // Index 3 matches EmailAddress.
            get { return Schema.Columns[3]; }
        }
        
        
        
        public static TableSchema.TableColumn CreatedDateTimeColumn
        {
            // Index 4 matches CreatedDateTime.
            get { return Schema.Columns[4]; }
        }
        
        
        
        public static TableSchema.TableColumn CreatedByUserIdColumn
        {
            // Index 5 matches CreatedByUserId.
            get { return Schema.Columns[5]; }
        }
        
        
        
        public static TableSchema.TableColumn LastModifiedDateTimeColumn
        {
            // Index 6 matches LastModifiedDateTime.
            get { return Schema.Columns[6]; }
        }
        
        
        
        public static TableSchema.TableColumn LastModifiedByUserIdColumn
        {
            // Index 7 matches LastModifiedByUserId, the last of the eight columns added in
            // GetTableSchema.
            get { return Schema.Columns[7]; }
        }
        
        #endregion
        #region Columns Struct
        /// <summary>
        /// Column-name strings used by the property accessors and the relation queries. Each value
        /// must equal the ColumnName given in GetTableSchema.
        /// </summary>
        public struct Columns
        {
            public static string UserId = @"UserId";
            
            public static string UserName = @"UserName";
            
            public static string Password = @"Password";
            
            public static string EmailAddress = @"EmailAddress";
            
            public static string CreatedDateTime = @"CreatedDateTime";
            
            public static string CreatedByUserId = @"CreatedByUserId";
            
            public static string LastModifiedDateTime = @"LastModifiedDateTime";
            
            public static string LastModifiedByUserId = @"LastModifiedByUserId";
            
        }
        #endregion
        #region Update PK Collections

        /// <summary>
        /// Called from SetPrimaryKey after the key changes. Its body is empty, so changing the key
        /// updates no other record.
        /// </summary>
        public void SetPKValues()
        {
        }
        #endregion
        #region Deep Save

        /// <summary>
        /// Calls Save on this record only. The related pages, users, groups, roles and preferences
        /// exposed above are not saved by it.
        /// </summary>
        public void DeepSave()
        {
            Save();
        }
        #endregion
    }
}
