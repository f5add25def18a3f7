/*
 * Maps the Page table to a SubSonic ActiveRecord entity. A static schema of thirteen columns is
 * built once and registered with the "Default" provider, and every typed property reads or writes
 * its column by name through that schema. Each constructor calls SetSQLProps first so the schema
 * exists before any value is set or loaded. The class also loads child collections that point at a
 * page by PageId, resolves the PageType and User foreign keys, and rewrites the PageAction link
 * rows that tie a page to many Action records. Static Insert and Update helpers save a page from
 * flat arguments, as an ObjectDataSource supplies them, and pass the current user's name to Save.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using SubSonic;
using SubSonic.Utilities;
using System.ComponentModel;
using System.Web.UI.WebControls;
namespace EVDARIA.Dal{
    /// <summary>
    /// ActiveRecord class which wraps the Page table.
    /// </summary>
    [Serializable]
    public class Page : ActiveRecord<Page>, IActiveRecord {
        #region .ctors and Default Settings

        /// <summary>
        /// Creates an unsaved record. The schema is built first, then SetDefaults fills the column
        /// defaults, and MarkNew flags the record so a later Save inserts a row.
        /// </summary>
        public Page() {
            SetSQLProps();
            InitSetDefaults();
            MarkNew();
        }

        /// <summary>
        /// Wraps SetDefaults so the default and loading constructors share one default-setting
        /// step, run after the schema exists.
        /// </summary>
        private void InitSetDefaults() {
            SetDefaults();
        }

        /// <summary>
        /// Creates an unsaved record. Database defaults are applied through ForceDefaults only when
        /// the flag is true; when it is false, neither ForceDefaults nor SetDefaults runs.
        /// </summary>
        public Page(bool useDatabaseDefaults) {
            SetSQLProps();
            if (useDatabaseDefaults)
                ForceDefaults();
            MarkNew();
        }


        /// <summary>
        /// Builds the schema, sets defaults, then loads the row whose primary key equals keyID.
        /// MarkNew is not called here, so the record is not flagged as new.
        /// </summary>
        public Page(object keyID) {
            SetSQLProps();
            InitSetDefaults();
            LoadByKey(keyID);
        }

        /// <summary>
        /// Same as the key constructor, but loads the row through LoadByParam on any named column.
        /// The name should be one of the strings in Columns.
        /// </summary>
        public Page(string columnName, object columnValue) {
            SetSQLProps();
            InitSetDefaults();
            LoadByParam(columnName, columnValue);
        }

        /// <summary>
        /// Each constructor and the Schema getter call this to build the schema before use. The
        /// work is done in GetTableSchema, which returns at once when the schema is already
        /// initialized.
        /// </summary>
        protected static void SetSQLProps() {
            GetTableSchema();
        }

        #endregion
        #region Schema and Query Accessor

        /// <summary>
        /// Starts a SubSonic Query on this table. Reading Schema builds the schema first if no
        /// constructor has run yet.
        /// </summary>
        public static Query CreateQuery() {
            return new Query(Schema);
        }

        /// <summary>
        /// Builds the schema lazily, so static members such as the typed column accessors work
        /// before any Page has been created.
        /// </summary>
        public static TableSchema.Table Schema {
            get {
                if (BaseSchema == null)
                    SetSQLProps();
                return BaseSchema;
            }
        }

        /// <summary>
        /// Declares the table's columns in a fixed order. That order is relied on by the typed
        /// column accessors further down, which read Schema.Columns by index.
        /// </summary>
        private static void GetTableSchema() {
            // Guards against building and registering the schema a second time when several
            // records are created.
            if (IsSchemaInitialized) return;

            // The table is bound to the "Default" data service and the dbo schema, and the same
            // provider name is used again when the schema is registered at the end.
            TableSchema.Table schema = new TableSchema.Table("Page", TableType.Table, DataService.GetInstance("Default"));
            schema.Columns = new TableSchema.TableColumnCollection();
            schema.SchemaName = @"dbo";
            //columns

            TableSchema.TableColumn colvarPageId = new TableSchema.TableColumn(schema);
            // PageId is the only primary key and is auto-increment and not nullable. That is why
            // its property is a plain int while the other numeric columns are int?.
            colvarPageId.ColumnName = "PageId";
            colvarPageId.DataType = DbType.Int32;
            colvarPageId.MaxLength = 0;
            colvarPageId.AutoIncrement = true;
            colvarPageId.IsNullable = false;
            colvarPageId.IsPrimaryKey = true;
            colvarPageId.IsForeignKey = false;
            colvarPageId.IsReadOnly = false;
            colvarPageId.DefaultSetting = @"";
            colvarPageId.ForeignKeyTableName = "";
            schema.Columns.Add(colvarPageId);

            TableSchema.TableColumn colvarPageName = new TableSchema.TableColumn(schema);
            colvarPageName.ColumnName = "PageName";
            colvarPageName.DataType = DbType.String;
            colvarPageName.MaxLength = 50;
            colvarPageName.AutoIncrement = false;
            colvarPageName.IsNullable = true;
            colvarPageName.IsPrimaryKey = false;
            colvarPageName.IsForeignKey = false;
            colvarPageName.IsReadOnly = false;
            colvarPageName.DefaultSetting = @"";
            colvarPageName.ForeignKeyTableName = "";
            schema.Columns.Add(colvarPageName);

            TableSchema.TableColumn colvarTitle = new TableSchema.TableColumn(schema);
            colvarTitle.ColumnName = "Title";
            colvarTitle.DataType = DbType.String;
            colvarTitle.MaxLength = 150;
            colvarTitle.AutoIncrement = false;
            colvarTitle.IsNullable = true;
            colvarTitle.IsPrimaryKey = false;
            colvarTitle.IsForeignKey = false;
            colvarTitle.IsReadOnly = false;
            colvarTitle.DefaultSetting = @"";
            colvarTitle.ForeignKeyTableName = "";
            schema.Columns.Add(colvarTitle);

            TableSchema.TableColumn colvarPageData = new TableSchema.TableColumn(schema);
            colvarPageData.ColumnName = "PageData";
            colvarPageData.DataType = DbType.String;
            colvarPageData.MaxLength = 1073741823;
            colvarPageData.AutoIncrement = false;
            colvarPageData.IsNullable = true;
            colvarPageData.IsPrimaryKey = false;
            colvarPageData.IsForeignKey = false;
            colvarPageData.IsReadOnly = false;
            colvarPageData.DefaultSetting = @"";
            colvarPageData.ForeignKeyTableName = "";
            schema.Columns.Add(colvarPageData);

            TableSchema.TableColumn colvarPageDataView = new TableSchema.TableColumn(schema);
            colvarPageDataView.ColumnName = "PageDataView";
            colvarPageDataView.DataType = DbType.String;
            colvarPageDataView.MaxLength = 1073741823;
            colvarPageDataView.AutoIncrement = false;
            colvarPageDataView.IsNullable = true;
            colvarPageDataView.IsPrimaryKey = false;
            colvarPageDataView.IsForeignKey = false;
            colvarPageDataView.IsReadOnly = false;
            colvarPageDataView.DefaultSetting = @"";
            colvarPageDataView.ForeignKeyTableName = "";
            schema.Columns.Add(colvarPageDataView);

            TableSchema.TableColumn colvarPageDataEdit = new TableSchema.TableColumn(schema);
            colvarPageDataEdit.ColumnName = "PageDataEdit";
            colvarPageDataEdit.DataType = DbType.String;
            colvarPageDataEdit.MaxLength = 1073741823;
            colvarPageDataEdit.AutoIncrement = false;
            colvarPageDataEdit.IsNullable = true;
            colvarPageDataEdit.IsPrimaryKey = false;
            colvarPageDataEdit.IsForeignKey = false;
            colvarPageDataEdit.IsReadOnly = false;
            colvarPageDataEdit.DefaultSetting = @"";
            colvarPageDataEdit.ForeignKeyTableName = "";
            schema.Columns.Add(colvarPageDataEdit);

            TableSchema.TableColumn colvarPageTypeId = new TableSchema.TableColumn(schema);
            colvarPageTypeId.ColumnName = "PageTypeId";
            colvarPageTypeId.DataType = DbType.Int32;
            colvarPageTypeId.MaxLength = 0;
            colvarPageTypeId.AutoIncrement = false;
            colvarPageTypeId.IsNullable = true;
            colvarPageTypeId.IsPrimaryKey = false;
            // This column and the two user id columns are the only foreign keys. Their target
            // tables are named in ForeignKeyTableName, and the PageType and User properties
            // resolve them.
            colvarPageTypeId.IsForeignKey = true;
            colvarPageTypeId.IsReadOnly = false;
            colvarPageTypeId.DefaultSetting = @"";

            // The PageType property further down turns this id into a record by calling
            // PageType.FetchByID.
            colvarPageTypeId.ForeignKeyTableName = "PageType";
            schema.Columns.Add(colvarPageTypeId);

            TableSchema.TableColumn colvarAssemblyName = new TableSchema.TableColumn(schema);
            colvarAssemblyName.ColumnName = "AssemblyName";
            colvarAssemblyName.DataType = DbType.String;
            colvarAssemblyName.MaxLength = 150;
            colvarAssemblyName.AutoIncrement = false;
            colvarAssemblyName.IsNullable = true;
            colvarAssemblyName.IsPrimaryKey = false;
            colvarAssemblyName.IsForeignKey = false;
            colvarAssemblyName.IsReadOnly = false;
            colvarAssemblyName.DefaultSetting = @"";
            colvarAssemblyName.ForeignKeyTableName = "";
            schema.Columns.Add(colvarAssemblyName);

            TableSchema.TableColumn colvarClassName = new TableSchema.TableColumn(schema);
            colvarClassName.ColumnName = "ClassName";
            colvarClassName.DataType = DbType.String;
            colvarClassName.MaxLength = 150;
            colvarClassName.AutoIncrement = false;
            colvarClassName.IsNullable = true;
            colvarClassName.IsPrimaryKey = false;
            colvarClassName.IsForeignKey = false;
            colvarClassName.IsReadOnly = false;
            colvarClassName.DefaultSetting = @"";
            colvarClassName.ForeignKeyTableName = "";
            schema.Columns.Add(colvarClassName);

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
            colvarCreatedByUserId.IsForeignKey = true;
            colvarCreatedByUserId.IsReadOnly = false;
            colvarCreatedByUserId.DefaultSetting = @"";

            // Both CreatedByUserId and LastModifiedByUserId point at the User table. They are
            // exposed as two separate properties, User and UserToLastModifiedByUserId.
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

            colvarLastModifiedByUserId.ForeignKeyTableName = "User";
            schema.Columns.Add(colvarLastModifiedByUserId);



            // BaseSchema is assigned before the schema is registered with the "Default" provider
            // by the table name "Page". Registration lets queries by that name find this schema
            // later.
            BaseSchema = schema;
            //add this schema to the provider
            //so we can query it later
            DataService.Providers["Default"].AddSchema("Page",schema);
        }
        #endregion
        #region Props

          
        /// <summary>
        /// Each property reads and writes through GetColumnValue and SetColumnValue, keyed by the
        /// matching Columns string. Renaming a column therefore means changing the schema entry,
        /// the Columns string and this property together.
        /// </summary>
        [XmlAttribute("PageId")]
        [Bindable(true)]
        public int PageId {
	        get {
		        return GetColumnValue<int>(Columns.PageId);
            }
            set {
		        SetColumnValue(Columns.PageId, value);
            }
        }
          
        [XmlAttribute("PageName")]
        [Bindable(true)]
        public string PageName {
	        get {
		        return GetColumnValue<string>(Columns.PageName);
            }
            set {
		        SetColumnValue(Columns.PageName, value);
            }
        }
          
        [XmlAttribute("Title")]
        [Bindable(true)]
        public string Title {
	        get {
		        return GetColumnValue<string>(Columns.Title);
            }
            set {
		        SetColumnValue(Columns.Title, value);
            }
        }
          
        [XmlAttribute("PageData")]
        [Bindable(true)]
        public string PageData {
	        get {
		        return GetColumnValue<string>(Columns.PageData);
            }
            set {
		        SetColumnValue(Columns.PageData, value);
            }
        }
          
        [XmlAttribute("PageDataView")]
        [Bindable(true)]
        public string PageDataView {
	        get {
		        return GetColumnValue<string>(Columns.PageDataView);
            }
            set {
		        SetColumnValue(Columns.PageDataView, value);
            }
        }
          
        [XmlAttribute("PageDataEdit")]
        [Bindable(true)]
        public string PageDataEdit {
	        get {
		        return GetColumnValue<string>(Columns.PageDataEdit);
            }
            set {
		        SetColumnValue(Columns.PageDataEdit, value);
            }
        }
          
        [XmlAttribute("PageTypeId")]
        [Bindable(true)]
        public int? PageTypeId {
	        // Nullable because the column allows nulls. A null here makes the PageType getter call
	        // FetchByID with null.
	        get {
		        return GetColumnValue<int?>(Columns.PageTypeId);
            }
            set {
		        SetColumnValue(Columns.PageTypeId, value);
            }
        }
          
        [XmlAttribute("AssemblyName")]
        [Bindable(true)]
        public string AssemblyName {
	        get {
		        return GetColumnValue<string>(Columns.AssemblyName);
            }
            set {
		        SetColumnValue(Columns.AssemblyName, value);
            }
        }
          
        [XmlAttribute("ClassName")]
        [Bindable(true)]
        public string ClassName {
	        get {
		        return GetColumnValue<string>(Columns.ClassName);
            }
            set {
		        SetColumnValue(Columns.ClassName, value);
            }
        }
          
        [XmlAttribute("CreatedDateTime")]
        [Bindable(true)]
        public DateTime? CreatedDateTime {
	        get {
		        return GetColumnValue<DateTime?>(Columns.CreatedDateTime);
            }
            set {
		        SetColumnValue(Columns.CreatedDateTime, value);
            }
        }
          
        [XmlAttribute("CreatedByUserId")]
        [Bindable(true)]
        public int? CreatedByUserId {
	        get {
		        return GetColumnValue<int?>(Columns.CreatedByUserId);
            }
            set {
		        SetColumnValue(Columns.CreatedByUserId, value);
            }
        }
          
        [XmlAttribute("LastModifiedDateTime")]
        [Bindable(true)]
        public DateTime? LastModifiedDateTime {
	        get {
		        return GetColumnValue<DateTime?>(Columns.LastModifiedDateTime);
            }
            set {
		        SetColumnValue(Columns.LastModifiedDateTime, value);
            }
        }
          
        [XmlAttribute("LastModifiedByUserId")]
        [Bindable(true)]
        public int? LastModifiedByUserId {
	        get {
		        return GetColumnValue<int?>(Columns.LastModifiedByUserId);
            }
            set {
		        SetColumnValue(Columns.LastModifiedByUserId, value);
            }
        }
        #endregion
        #region PrimaryKey Methods

        /// <summary>
        /// Passes the key to the base class and then calls SetPKValues. SetPKValues has an empty
        /// body here, so only the base behaviour takes effect.
        /// </summary>
        protected override void SetPrimaryKey(object oValue) {
            base.SetPrimaryKey(oValue);
            
            SetPKValues();
        }
        
            /// <summary>
            /// Each get builds a new collection, filters it on the current PageId and runs Load.
            /// Nothing is cached, so every access queries the database again.
            /// </summary>
            public EVDARIA.Dal.MenuCollection MenuRecords {
                get { return new EVDARIA.Dal.MenuCollection().Where(Menu.Columns.PageId, PageId).Load(); }
            }
            public EVDARIA.Dal.PageActionCollection PageActionRecords {
                get { return new EVDARIA.Dal.PageActionCollection().Where(PageAction.Columns.PageId, PageId).Load(); }
            }
            public EVDARIA.Dal.QuickNavCollection QuickNavRecords
            {
                get { return new EVDARIA.Dal.QuickNavCollection().Where(QuickNav.Columns.PageId, PageId).Load(); }
            }
            public EVDARIA.Dal.UserPrefCollection UserPrefs {
                get { return new EVDARIA.Dal.UserPrefCollection().Where(UserPref.Columns.PageId, PageId).Load(); }
            }
        #endregion
    
    #region Foreign Key Properties
	
		/// <summary>
		/// Returns a PageType ActiveRecord object related to this Page
		/// 
		/// </summary>
		public EVDARIA.Dal.PageType PageType
		{
			// Looks up the related PageType by the nullable PageTypeId on every read. The setter
			// reads value.PageTypeId, so it needs a non-null PageType.
			get { return EVDARIA.Dal.PageType.FetchByID(this.PageTypeId); }
			set { SetColumnValue("PageTypeId", value.PageTypeId); }
		}
		
				
		/// <summary>
		/// Returns a User ActiveRecord object related to this Page
		/// 
		/// </summary>
		public EVDARIA.Dal.User User
		{
			// Resolves CreatedByUserId to a User on each read. The setter copies value.UserId into
			// that column, so the argument must not be null.
			get { return EVDARIA.Dal.User.FetchByID(this.CreatedByUserId); }
			set { SetColumnValue("CreatedByUserId", value.UserId); }
		}
		
		
		/// <summary>
		/// Returns a User ActiveRecord object related to this Page
		/// 
		/// </summary>
		public EVDARIA.Dal.User UserToLastModifiedByUserId
		{
			// Same as User, but follows LastModifiedByUserId instead of CreatedByUserId.
			get { return EVDARIA.Dal.User.FetchByID(this.LastModifiedByUserId); }
			set { SetColumnValue("LastModifiedByUserId", value.UserId); }
		}
		
	#endregion
		
	#region Many To Many Helpers
	
	
        /// <summary>
        /// Instance shortcut to the static lookup, using this record's PageId.
        /// </summary>
        public EVDARIA.Dal.ActionCollection GetActionCollection() { return Page.GetActionCollection(PageId); }
        
        public static EVDARIA.Dal.ActionCollection GetActionCollection(int varPageId)
        {
            // Joins Action to the PageAction link table on ActionId and keeps the rows whose
            // PageId matches. The page id is passed as a typed Int32 parameter and the provider
            // name is read from Schema.
            SubSonic.QueryCommand cmd = new SubSonic.QueryCommand("SELECT * FROM [dbo].[Action] INNER JOIN [PageAction] ON [Action].[ActionId] = [PageAction].[ActionId] WHERE [PageAction].[PageId] = @PageId", Page.Schema.Provider.Name);
            cmd.AddParameter("@PageId", varPageId, DbType.Int32);
            IDataReader rdr = SubSonic.DataService.GetReader(cmd);
            EVDARIA.Dal.ActionCollection coll = new EVDARIA.Dal.ActionCollection();
            // LoadAndCloseReader fills the collection and closes the reader, so the caller gets a
            // loaded collection and no open reader.
            coll.LoadAndCloseReader(rdr);
            return coll;
        }
        
        
        
        /// <summary>
        /// Replaces a page's action links. Every PageAction row for the page is deleted first, then
        /// one link row is saved per Action, keyed by its primary key. An empty collection leaves
        /// the page with no links.
        /// </summary>
        public static void SaveActionMap(int varPageId,EVDARIA.Dal.ActionCollection items)
        {       
            QueryCommandCollection coll = new QueryCommandCollection();
            //delete out the existing
            
	        SubSonic.QueryCommand cmdDel = new SubSonic.QueryCommand("DELETE FROM [PageAction] WHERE [PageAction].[PageId] = @PageId", Page.Schema.Provider.Name);
	        cmdDel.AddParameter("@PageId", varPageId, DbType.Int32);
	        coll.Add(cmdDel);
            // The delete is the only command in the transaction. It completes before the loop, and
            // each insert afterwards is a separate Save.
            DataService.ExecuteTransaction(coll);

            // Duplicate actions in items produce duplicate Save calls for the same PageId and
            // ActionId pair.
            foreach(EVDARIA.Dal.Action item in items)
            {
                PageAction varPageAction = new PageAction();
                varPageAction.SetColumnValue("PageId", varPageId);
                varPageAction.SetColumnValue("ActionId", item.GetPrimaryKeyValue());
                varPageAction.Save();
            }
        }
        
        /// <summary>
        /// Same replace-all pattern as the collection overload, but driven by list control items,
        /// as bound from a web form.
        /// </summary>
        public static void SaveActionMap(int varPageId,System.Web.UI.WebControls.ListItemCollection itemList) 
        {
	        QueryCommandCollection coll = new QueryCommandCollection();
	        //delete out the existing
	        SubSonic.QueryCommand cmdDel = new SubSonic.QueryCommand("DELETE FROM [PageAction] WHERE [PageAction].[PageId] = @PageId", Page.Schema.Provider.Name);
	        cmdDel.AddParameter("@PageId", varPageId, DbType.Int32);
	        coll.Add(cmdDel);
            DataService.ExecuteTransaction(coll);

	        foreach(System.Web.UI.WebControls.ListItem l in itemList) 
	        {
		        // Only checked items become links. With nothing checked, the page ends up with no
		        // links.
		        if(l.Selected)
		        {
			        PageAction varPageAction = new PageAction();
			        varPageAction.SetColumnValue("PageId", varPageId);
			        // The item's Value string is stored as ActionId, so each Value must hold an
			        // action id.
			        varPageAction.SetColumnValue("ActionId", l.Value);
			        varPageAction.Save();
		        }
	        }
        }
		
		/// <summary>
		/// Same replace-all pattern again, taking action ids directly. For example, page 5 with ids
		/// 2 and 7 deletes page 5's old links and saves links (5,2) and (5,7).
		/// </summary>
		public static void SaveActionMap(int varPageId, int[] itemList) 
        {
	        QueryCommandCollection coll = new QueryCommandCollection();
	        //delete out the existing
	        SubSonic.QueryCommand cmdDel = new SubSonic.QueryCommand("DELETE FROM [PageAction] WHERE [PageAction].[PageId] = @PageId", Page.Schema.Provider.Name);
	        cmdDel.AddParameter("@PageId", varPageId, DbType.Int32);
	        coll.Add(cmdDel);
            DataService.ExecuteTransaction(coll);

	        foreach(int l in itemList) 
	        {
		        PageAction varPageAction = new PageAction();
		        varPageAction.SetColumnValue("PageId", varPageId);
		        varPageAction.SetColumnValue("ActionId", l);
		        varPageAction.Save();
	        }
        }
		
		/// <summary>
		/// Removes every action link for the page and inserts nothing. It uses ExecuteQuery
		/// directly rather than a transaction collection.
		/// </summary>
		public static void DeleteActionMap(int varPageId)
        {
	        SubSonic.QueryCommand cmdDel = new SubSonic.QueryCommand("DELETE FROM [PageAction] WHERE [PageAction].[PageId] = @PageId", Page.Schema.Provider.Name);
	        cmdDel.AddParameter("@PageId", varPageId, DbType.Int32);
	        DataService.ExecuteQuery(cmdDel);
        }
        
    #endregion
    
	
        #region ObjectDataSource support
		
		/// <summary>
        /// Inserts a record, can be used with the Object Data Source
        /// </summary>
        public static void Insert(string varPageName,string varTitle,string varPageData,string varPageDataView,string varPageDataEdit,int? varPageTypeId,string varAssemblyName,string varClassName,DateTime? varCreatedDateTime,int? varCreatedByUserId,DateTime? varLastModifiedDateTime,int? varLastModifiedByUserId)
	    {
		    // The parameterless constructor marks the record new, so Save below inserts a row, and
		    // PageId comes from the auto-increment column.
		    Page item = new Page();
		    
            item.PageName = varPageName;
            
            item.Title = varTitle;
            
            item.PageData = varPageData;
            
            item.PageDataView = varPageDataView;
            
            item.PageDataEdit = varPageDataEdit;
            
            item.PageTypeId = varPageTypeId;
            
            item.AssemblyName = varAssemblyName;
            
            item.ClassName = varClassName;
            
            item.CreatedDateTime = varCreatedDateTime;
            
            item.CreatedByUserId = varCreatedByUserId;
            
            item.LastModifiedDateTime = varLastModifiedDateTime;
            
            item.LastModifiedByUserId = varLastModifiedByUserId;
            
	    
		    // The name passed to Save comes from the HTTP request's user when a request context
		    // exists; otherwise it comes from the thread's current principal, as in background or
		    // test code.
		    if (System.Web.HttpContext.Current != null)
			    item.Save(System.Web.HttpContext.Current.User.Identity.Name);
		    else
			    item.Save(System.Threading.Thread.CurrentPrincipal.Identity.Name);
	    }
    	
	    /// <summary>
        /// Updates a record, can be used with the Object Data Source
        /// </summary>
        public static void Update(int varPageId,string varPageName,string varTitle,string varPageData,string varPageDataView,string varPageDataEdit,int? varPageTypeId,string varAssemblyName,string varClassName,DateTime? varCreatedDateTime,int? varCreatedByUserId,DateTime? varLastModifiedDateTime,int? varLastModifiedByUserId)
	    {
		    // The new Page is not loaded from the database. Every column is overwritten from the
		    // arguments, so any argument left null is written as null.
		    Page item = new Page();
		    
               item.PageId = varPageId;
	           
               item.PageName = varPageName;
	           
               item.Title = varTitle;
	           
               item.PageData = varPageData;
	           
               item.PageDataView = varPageDataView;
	           
               item.PageDataEdit = varPageDataEdit;
	           
               item.PageTypeId = varPageTypeId;
	           
               item.AssemblyName = varAssemblyName;
	           
               item.ClassName = varClassName;
	           
               item.CreatedDateTime = varCreatedDateTime;
	           
               item.CreatedByUserId = varCreatedByUserId;
	           
               item.LastModifiedDateTime = varLastModifiedDateTime;
	           
               item.LastModifiedByUserId = varLastModifiedByUserId;
	           
	        // The constructor marked the record new. Clearing IsNew makes Save treat it as an
	        // existing row keyed by varPageId instead of inserting it.
	        item.IsNew = false;
	        if (System.Web.HttpContext.Current != null)
		        item.Save(System.Web.HttpContext.Current.User.Identity.Name);
	        else
		        item.Save(System.Threading.Thread.CurrentPrincipal.Identity.Name);
        }
        #endregion
        
        #region Typed Columns
        
        
        /// <summary>
        /// Returns the column by its position in the Add order in GetTableSchema. Index 0 is
        /// PageId, the first column added.
        /// </summary>
        public static TableSchema.TableColumn PageIdColumn
        {
            get { return Schema.Columns[0]; }
        }
        
        
        
        public static TableSchema.TableColumn PageNameColumn
        {
            get { return Schema.Columns[1]; }
        }
        
        
        
        public static TableSchema.TableColumn TitleColumn
        {
            get { return Schema.Columns[2]; }
        }
        
        
        
        public static TableSchema.TableColumn PageDataColumn
        {
            get { return Schema.Columns[3]; }
        }
        
        
        
        public static TableSchema.TableColumn PageDataViewColumn
        {
            get { return Schema.Columns[4]; }
        }
        
        
        
        public static TableSchema.TableColumn PageDataEditColumn
        {
            get { return Schema.Columns[5]; }
        }
        
        
        
        public static TableSchema.TableColumn PageTypeIdColumn
        {
            // Index 6 is PageTypeId, the seventh column added. Reordering the Add calls would
            // silently change what these accessors return.
            get { return Schema.Columns[6]; }
        }
        
        
        
        public static TableSchema.TableColumn AssemblyNameColumn
        {
            get { return Schema.Columns[7]; }
        }
        
        
        
        public static TableSchema.TableColumn ClassNameColumn
        {
            get { return Schema.Columns[8]; }
        }
        
        
        
        public static TableSchema.TableColumn CreatedDateTimeColumn
        {
            get { return Schema.Columns[9]; }
        }
        
        
        
        public static TableSchema.TableColumn CreatedByUserIdColumn
        {
            get { return Schema.Columns[10]; }
        }
        
        
        
        public static TableSchema.TableColumn LastModifiedDateTimeColumn
        {
            get { return Schema.Columns[11]; }
        }
        
        
        
        public static TableSchema.TableColumn LastModifiedByUserIdColumn
        {
            get { return Schema.Columns[12]; }
        }
        
        
        #endregion

        /// <summary>
        /// Called from SetPrimaryKey after every key change. Its body is empty, so it currently has
        /// no effect.
        /// </summary>
        public void SetPKValues()
        {
        }

    #region Columns Struct
    /// <summary>
    /// Holds the column names the properties use as keys. Each string must equal a ColumnName in
    /// GetTableSchema, or GetColumnValue and SetColumnValue look up a column that does not exist.
    /// </summary>
    public struct Columns
    {
        
        
        
        public static string PageId = @"PageId";
        
        public static string PageName = @"PageName";
        
        public static string Title = @"Title";
        
        public static string PageData = @"PageData";
        
        public static string PageDataView = @"PageDataView";
        
        public static string PageDataEdit = @"PageDataEdit";
        
        public static string PageTypeId = @"PageTypeId";
        
        public static string AssemblyName = @"AssemblyName";
        
        public static string ClassName = @"ClassName";
        
        public static string CreatedDateTime = @"CreatedDateTime";
        
        public static string CreatedByUserId = @"CreatedByUserId";
        
        public static string LastModifiedDateTime = @"LastModifiedDateTime";
        
        public static string LastModifiedByUserId = @"LastModifiedByUserId";
        
        
    }
    #endregion
    #region DeepSave
	
		/// <summary>
		/// Saves the Page object.
		/// </summary>
		public void DeepSave()
		{
		    // Saves only this record's own row. No related collections or foreign-key records are
		    // saved along with it.
		    this.Save();
		}
	
    #endregion
    }
}
