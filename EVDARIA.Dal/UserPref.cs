/*
 * Maps rows of the dbo.UserPrefs table to an ActiveRecord with typed properties, static insert and
 * update helpers, and lookups of related Page and User records. Every constructor first calls
 * SetSQLProps, which builds the table schema, stores it in BaseSchema and registers it with the
 * Default provider. The properties then read and write column values by the names in the Columns
 * struct. The typed column accessors index the schema's column list by position, so they depend on
 * the order in which GetTableSchema adds columns.
 */
using System;
using System.Data;
using System.Xml;
using System.ComponentModel;
using SubSonic;
using System.Web.Configuration;
using System.Xml.Serialization;
using SubSonic.Utilities;
namespace EVDARIA.Dal
{
    /// <summary>
    /// An ActiveRecord class which wraps the UserPrefs table.
    /// </summary>
    [Serializable]
    public class UserPref : ActiveRecord<UserPref>, IActiveRecord
    {
        
        #region .ctors and Default Settings
        
        /// <summary>
        /// Builds a blank record with code-side defaults and marks it new, so a later Save inserts
        /// a row.
        /// </summary>
        public UserPref()
        {
          SetSQLProps();
          InitSetDefaults();
          MarkNew();
        }
        
        private void InitSetDefaults() { SetDefaults(); }
        
        /// <summary>
        /// With false, no defaults are applied and the columns start unset. With true,
        /// ForceDefaults applies the database-side defaults. Either way the record is marked new.
        /// </summary>
        public UserPref(bool useDatabaseDefaults)
        {
          SetSQLProps();
          if(useDatabaseDefaults)
            ForceDefaults();
          MarkNew();
        }
        
        /// <summary>
        /// Loads the row whose primary key, UserPrefId, equals keyID; the defaults are set before
        /// the load.
        /// </summary>
        public UserPref(object keyID)
        {
          SetSQLProps();
          InitSetDefaults();
          LoadByKey(keyID);
        }
         
        /// <summary>
        /// Loads by the value of one named column; the name should match one of those in Columns.
        /// </summary>
        public UserPref(string columnName, object columnValue)
        {
          SetSQLProps();
          InitSetDefaults();
          LoadByParam(columnName,columnValue);
        }
        
        #endregion
        
        #region Schema and Query Accessor	
	    /// <summary>
	    /// Every constructor and the Schema getter share this call, so the schema is built in one
	    /// place.
	    /// </summary>
	    protected static void SetSQLProps() 
	    {
	        GetTableSchema();
	    }
	    
	    public static Query CreateQuery()
	    {
            return new Query(Schema);
        }
	    
        /// <summary>
        /// Builds the schema on first access if no record has been constructed yet, so static
        /// queries such as CreateQuery work before any instance exists.
        /// </summary>
        public static TableSchema.Table Schema
        {
            get
            {
                if (BaseSchema == null)
                    SetSQLProps();
                return BaseSchema;
            }
        }

		private static void GetTableSchema() 
		{
		    // The guard skips the rebuild once the base class reports the schema as initialized.
		    if(!IsSchemaInitialized)
		    {
		        //Schema declaration
		        TableSchema.Table schema = new TableSchema.Table("UserPrefs", TableType.Table, DataService.GetInstance("Default"));
                schema.Columns = new TableSchema.TableColumnCollection();
                schema.SchemaName = @"dbo";
                //columns
                
                TableSchema.TableColumn colvarUserPrefId = new TableSchema.TableColumn(schema);
                colvarUserPrefId.ColumnName = "UserPrefId";
                colvarUserPrefId.DataType = DbType.Int32;
                colvarUserPrefId.MaxLength = 0;
                // UserPrefId is an auto-increment primary key, so the database assigns it and the
                // static Insert below never sets it.
                colvarUserPrefId.AutoIncrement = true;
                colvarUserPrefId.IsNullable = false;
                colvarUserPrefId.IsPrimaryKey = true;
                colvarUserPrefId.IsForeignKey = false;
                colvarUserPrefId.IsReadOnly = false;
                colvarUserPrefId.DefaultSetting = @"";
                colvarUserPrefId.ForeignKeyTableName = "";
                schema.Columns.Add(colvarUserPrefId);
                
                // UserId is nullable and marked as a foreign key to the User table; PageId and
                // LastModifiedByUserId below follow the same pattern for Page and User.
                TableSchema.TableColumn colvarUserId = new TableSchema.TableColumn(schema);
                colvarUserId.ColumnName = "UserId";
                colvarUserId.DataType = DbType.Int32;
                colvarUserId.MaxLength = 0;
                colvarUserId.AutoIncrement = false;
                colvarUserId.IsNullable = true;
                colvarUserId.IsPrimaryKey = false;
                colvarUserId.IsForeignKey = true;
                colvarUserId.IsReadOnly = false;
                colvarUserId.DefaultSetting = @"";
                
                  colvarUserId.ForeignKeyTableName = "User";
                schema.Columns.Add(colvarUserId);
                
                TableSchema.TableColumn colvarPageId = new TableSchema.TableColumn(schema);
                colvarPageId.ColumnName = "PageId";
                colvarPageId.DataType = DbType.Int32;
                colvarPageId.MaxLength = 0;
                colvarPageId.AutoIncrement = false;
                colvarPageId.IsNullable = true;
                colvarPageId.IsPrimaryKey = false;
                colvarPageId.IsForeignKey = true;
                colvarPageId.IsReadOnly = false;
                colvarPageId.DefaultSetting = @"";
                
                  colvarPageId.ForeignKeyTableName = "Page";
                schema.Columns.Add(colvarPageId);
                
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
                
                // CreatedByUserId is not marked as a foreign key, unlike LastModifiedByUserId, so
                // this class has no related-record property for it.
                TableSchema.TableColumn colvarCreatedByUserId = new TableSchema.TableColumn(schema);
                colvarCreatedByUserId.ColumnName = "CreatedByUserId";
                colvarCreatedByUserId.DataType = DbType.Int32;
                colvarCreatedByUserId.MaxLength = 0;
                colvarCreatedByUserId.AutoIncrement = false;
                colvarCreatedByUserId.IsNullable = true;
                colvarCreatedByUserId.IsPrimaryKey = false;
                colvarCreatedByUserId.IsForeignKey = false;
                colvarCreatedByUserId.IsReadOnly = false;
                colvarCreatedByUserId.DefaultSetting = @"";
                colvarCreatedByUserId.ForeignKeyTableName = "";
                schema.Columns.Add(colvarCreatedByUserId);
                
                TableSchema.TableColumn colvarLastModifiedDate = new TableSchema.TableColumn(schema);
                colvarLastModifiedDate.ColumnName = "LastModifiedDate";
                colvarLastModifiedDate.DataType = DbType.DateTime;
                colvarLastModifiedDate.MaxLength = 0;
                colvarLastModifiedDate.AutoIncrement = false;
                colvarLastModifiedDate.IsNullable = true;
                colvarLastModifiedDate.IsPrimaryKey = false;
                colvarLastModifiedDate.IsForeignKey = false;
                colvarLastModifiedDate.IsReadOnly = false;
                colvarLastModifiedDate.DefaultSetting = @"";
                colvarLastModifiedDate.ForeignKeyTableName = "";
                schema.Columns.Add(colvarLastModifiedDate);
                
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
                
                
                // Once BaseSchema is set, the Schema getter stops calling SetSQLProps.
                BaseSchema = schema;
                //add this schema to the provider
                //so we can query it later
                DataService.Providers["Default"].AddSchema("UserPrefs",schema);
            }
        }
        #endregion
        
        #region Props
        
          
        /// <summary>
        /// Each property reads and writes its column by the name in Columns, and its CLR type
        /// follows the schema's nullability. Only UserPrefId, the non-nullable key, is a plain int;
        /// the others are nullable types or string.
        /// </summary>
        [XmlAttribute("UserPrefId")]
        [Bindable(true)]
        public int UserPrefId 
	    {
		    get
		    {
			    return GetColumnValue<int>(Columns.UserPrefId);
		    }
            set 
		    {
			    SetColumnValue(Columns.UserPrefId, value);
            }
        }
        
          
        [XmlAttribute("UserId")]
        [Bindable(true)]
        public int? UserId 
	    {
		    get
		    {
			    return GetColumnValue<int?>(Columns.UserId);
		    }
            set 
		    {
			    SetColumnValue(Columns.UserId, value);
            }
        }
        
          
        [XmlAttribute("PageId")]
        [Bindable(true)]
        public int? PageId 
	    {
		    get
		    {
			    return GetColumnValue<int?>(Columns.PageId);
		    }
            set 
		    {
			    SetColumnValue(Columns.PageId, value);
            }
        }
        
          
        [XmlAttribute("PageData")]
        [Bindable(true)]
        public string PageData 
	    {
		    get
		    {
			    return GetColumnValue<string>(Columns.PageData);
		    }
            set 
		    {
			    SetColumnValue(Columns.PageData, value);
            }
        }
        
          
        [XmlAttribute("CreatedDateTime")]
        [Bindable(true)]
        public DateTime? CreatedDateTime 
	    {
		    get
		    {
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
			    return GetColumnValue<int?>(Columns.CreatedByUserId);
		    }
            set 
		    {
			    SetColumnValue(Columns.CreatedByUserId, value);
            }
        }
        
          
        [XmlAttribute("LastModifiedDate")]
        [Bindable(true)]
        public DateTime? LastModifiedDate 
	    {
		    get
		    {
			    return GetColumnValue<DateTime?>(Columns.LastModifiedDate);
		    }
            set 
		    {
			    SetColumnValue(Columns.LastModifiedDate, value);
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
        
          
        #endregion
    
        #region ForeignKey Properties
         
    	/// <summary>
    	/// Returns a Page ActiveRecord object related to this UserPref
    	/// 
    	/// </summary>
        public EVDARIA.Dal.Page Page
	    {
		    // Each read calls Page.FetchByID with the current PageId; nothing is cached on this
		    // record.
		    get { return EVDARIA.Dal.Page.FetchByID(this.PageId); }
		    // Only the key is copied; a null value throws NullReferenceException when value.PageId
		    // is read.
		    set { SetColumnValue("PageId", value.PageId); }
	    }
	    
	    
    	/// <summary>
    	/// Returns a User ActiveRecord object related to this UserPref
    	/// 
    	/// </summary>
        public EVDARIA.Dal.User User
	    {
		    // User and UserToUserId both read and write the UserId column, so either can be used.
		    get { return EVDARIA.Dal.User.FetchByID(this.UserId); }
		    set { SetColumnValue("UserId", value.UserId); }
	    }
	    
	    
    	/// <summary>
    	/// Returns a User ActiveRecord object related to this UserPref
    	/// 
    	/// </summary>
        public EVDARIA.Dal.User UserToLastModifiedByUserId
	    {
		    get { return EVDARIA.Dal.User.FetchByID(this.LastModifiedByUserId); }
		    // The setter copies the given user's UserId into LastModifiedByUserId.
		    set { SetColumnValue("LastModifiedByUserId", value.UserId); }
	    }
	    
	    
    	/// <summary>
    	/// Returns a User ActiveRecord object related to this UserPref
    	/// 
    	/// </summary>
        public EVDARIA.Dal.User UserToUserId
	    {
		    get { return EVDARIA.Dal.User.FetchByID(this.UserId); }
		    set { SetColumnValue("UserId", value.UserId); }
	    }
	    
	    #endregion
    
    	
	    //no ManyToMany tables defined (0)
        
        
        #region ObjectDataSource support
        
        
        /// <summary>
        /// Inserts a record, can be used with the Object Data Source
        /// </summary>
        public static void Insert(int? varUserId,int? varPageId,string varPageData,DateTime? varCreatedDateTime,int? varCreatedByUserId,DateTime? varLastModifiedDate,int? varLastModifiedByUserId)
        {
            // A fresh UserPref is marked new, so Save inserts a row and the database assigns
            // UserPrefId.
            UserPref item = new UserPref();
            
            item.UserId = varUserId;
            
            item.PageId = varPageId;
            
            item.PageData = varPageData;
            
            item.CreatedDateTime = varCreatedDateTime;
            
            item.CreatedByUserId = varCreatedByUserId;
            
            item.LastModifiedDate = varLastModifiedDate;
            
            item.LastModifiedByUserId = varLastModifiedByUserId;
            
            
            // Save records the acting user's name: the web request's identity when there is a
            // request, otherwise the thread principal's.
            if (System.Web.HttpContext.Current != null)
                item.Save(System.Web.HttpContext.Current.User.Identity.Name);
            else
                item.Save(System.Threading.Thread.CurrentPrincipal.Identity.Name);
        }
        
        /// <summary>
        /// Updates a record, can be used with the Object Data Source
        /// </summary>
        public static void Update(int varUserPrefId,int? varUserId,int? varPageId,string varPageData,DateTime? varCreatedDateTime,int? varCreatedByUserId,DateTime? varLastModifiedDate,int? varLastModifiedByUserId)
        {
            UserPref item = new UserPref();
            
                // Every column is overwritten, so passing null for a nullable argument writes null
                // rather than keeping the stored value.
                item.UserPrefId = varUserPrefId;
            
                item.UserId = varUserId;
            
                item.PageId = varPageId;
            
                item.PageData = varPageData;
            
                item.CreatedDateTime = varCreatedDateTime;
            
                item.CreatedByUserId = varCreatedByUserId;
            
                item.LastModifiedDate = varLastModifiedDate;
            
                item.LastModifiedByUserId = varLastModifiedByUserId;
            
            // Clearing IsNew makes Save update the row whose key is varUserPrefId instead of
            // inserting a new one.
            item.IsNew = false;
            if (System.Web.HttpContext.Current != null)
                item.Save(System.Web.HttpContext.Current.User.Identity.Name);
            else
                item.Save(System.Threading.Thread.CurrentPrincipal.Identity.Name);
        }
        #endregion
        
        
        #region Typed Columns
        
        
        /// <summary>
        /// Indices 0 to 7 follow the order of the Columns.Add calls in GetTableSchema; reordering
        /// those calls changes which column each accessor returns.
        /// </summary>
        public static TableSchema.TableColumn UserPrefIdColumn
        {
            get { return Schema.Columns[0]; }
        }
        
        
        
        public static TableSchema.TableColumn UserIdColumn
        {
            get { return Schema.Columns[1]; }
        }
        
        
        
        public static TableSchema.TableColumn PageIdColumn
        {
            get { return Schema.Columns[2]; }
        }
        
        
        
        public static TableSchema.TableColumn PageDataColumn
        {
            get { return Schema.Columns[3]; }
        }
        
        
        
        public static TableSchema.TableColumn CreatedDateTimeColumn
        {
            get { return Schema.Columns[4]; }
        }
        
        
        
        public static TableSchema.TableColumn CreatedByUserIdColumn
        {
            get { return Schema.Columns[5]; }
        }
        
        
        
        public static TableSchema.TableColumn LastModifiedDateColumn
        {
            get { return Schema.Columns[6]; }
        }
        
        
        
        public static TableSchema.TableColumn LastModifiedByUserIdColumn
        {
            get { return Schema.Columns[7]; }
        }
        
        
        
        #endregion
        #region Columns Struct
        /// <summary>
        /// Holds the column names used by the property getters and setters; each must equal the
        /// ColumnName set in GetTableSchema.
        /// </summary>
        public struct Columns
        {
            
            
            
            
            
            public static string UserPrefId = @"UserPrefId";
            
            public static string UserId = @"UserId";
            
            public static string PageId = @"PageId";
            
            public static string PageData = @"PageData";
            
            public static string CreatedDateTime = @"CreatedDateTime";
            
            public static string CreatedByUserId = @"CreatedByUserId";
            
            public static string LastModifiedDate = @"LastModifiedDate";
            
            public static string LastModifiedByUserId = @"LastModifiedByUserId";
            
            
        }
        #endregion
        #region Update PK Collections
        
        #endregion
        #region Deep Save
        
        #endregion
    }
}
