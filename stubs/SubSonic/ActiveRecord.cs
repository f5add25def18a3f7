/*
 * Stand-in for SubSonic's ActiveRecord<T> and ActiveList<T, TList>: a record of one table that loads
 * itself by key or by column, saves (insert or update), deletes, and reads and writes its column
 * values; and the strongly typed list of records, loaded with Where/Load or from a reader.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using SubSonic.Utilities;

namespace SubSonic
{
    public interface IRecordBase
    {
        void MarkNew();
        void MarkClean();
        void MarkOld();
        string Inspect();
        string Inspect(bool includeMimeType);
        bool IsLoaded { get; set; }
        bool IsNew { get; set; }
        DbType GetDBType(string propertyName);
        bool IsDirty { get; }
        object GetPrimaryKeyValue();
        void SetColumnValue(string columnName, object value);
        CT GetColumnValue<CT>(string columnName);
        object GetColumnValue(string columnName);
        TableSchema.Table GetSchema();
        string ToXML();
        object NewFromXML(string xml);
        void LoadAndCloseReader(IDataReader rdr);
        TableSchema.TableColumnSettingCollection GetColumnSettings();
        void ValidateColumnSettings();
        void CopyTo(DataTable dataTable);
        void CopyFrom(DataRow row);
        bool HasErrors();
        void LoadFromPost();
        void LoadFromPost(bool useKeyAsColumnName);
        string TableName { get; }
        string ProviderName { get; }
    }

    public interface IActiveRecord : IRecordBase
    {
        void Save();
        void Save(int userId);
        void Save(Guid userId);
        void Save(string userName);
        QueryCommand GetSaveCommand();
        QueryCommand GetSaveCommand(string userName);
        QueryCommand GetInsertCommand(string userName);
        QueryCommand GetUpdateCommand(string userName);
        QueryCommand GetSelectCommand();
        string NullExceptionMessage { get; }
        string InvalidTypeExceptionMessage { get; }
        string LengthExceptionMessage { get; }
    }

    [Serializable]
    public abstract class ActiveRecord<T> where T : ActiveRecord<T>, new()
    {
        private static TableSchema.Table baseSchema;
        private readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private readonly HashSet<string> dirty = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        private readonly List<string> errors = new List<string>();

        protected static TableSchema.Table BaseSchema { get { return baseSchema; } set { baseSchema = value; } }
        protected static bool IsSchemaInitialized { get { return baseSchema != null; } }

        [XmlIgnore] public bool IsNew { get; set; }
        [XmlIgnore] public bool IsLoaded { get; set; }
        [XmlIgnore] public bool IsDirty { get { return dirty.Count > 0; } }
        [XmlIgnore] public string TableName { get { return baseSchema.Name; } }
        [XmlIgnore] public string ProviderName { get { return baseSchema.Provider.Name; } }
        [XmlIgnore] public string NullExceptionMessage { get { return "{0} requires a value"; } }
        [XmlIgnore] public string InvalidTypeExceptionMessage { get { return "{0} is not a valid {1}"; } }
        [XmlIgnore] public string LengthExceptionMessage { get { return "{0} exceeds the maximum length of {1}"; } }

        public TableSchema.Table GetSchema() { return baseSchema; }
        public void MarkNew() { IsNew = true; }
        public void MarkOld() { IsNew = false; }
        public void MarkClean() { dirty.Clear(); }

        /// <summary>Sets each column that the schema gives a default value.</summary>
        protected void SetDefaults()
        {
            foreach (TableSchema.TableColumn col in baseSchema.Columns.Where(c => !string.IsNullOrEmpty(c.DefaultSetting)))
                values[col.ColumnName] = col.DefaultSetting.Trim('(', ')', '\'');
        }

        protected void ForceDefaults()
        {
            SetDefaults();
        }

        public CT GetColumnValue<CT>(string columnName)
        {
            return (CT)Utility.ChangeType(GetColumnValue(columnName), typeof(CT));
        }

        public object GetColumnValue(string columnName)
        {
            object value;
            return values.TryGetValue(columnName, out value) ? value : null;
        }

        public void SetColumnValue(string columnName, object value)
        {
            if (!Equals(GetColumnValue(columnName), value))
                dirty.Add(columnName);
            values[columnName] = value;
        }

        public object GetPrimaryKeyValue()
        {
            return GetColumnValue(baseSchema.PrimaryKey.ColumnName);
        }

        protected virtual void SetPrimaryKey(object oValue)
        {
            values[baseSchema.PrimaryKey.ColumnName] = oValue;
        }

        public DbType GetDBType(string propertyName)
        {
            return baseSchema.GetColumn(propertyName).DataType;
        }

        /// <summary>Takes the values of the reader's current row for the columns of this table.</summary>
        public void Load(IDataReader rdr)
        {
            var taken = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < rdr.FieldCount; i++)
            {
                TableSchema.TableColumn col = baseSchema.GetColumn(rdr.GetName(i));
                if (col != null && taken.Add(col.ColumnName))
                    values[col.ColumnName] = rdr.IsDBNull(i) ? null : Utility.ChangeType(rdr.GetValue(i), TypeOf(col.DataType));
            }
            IsLoaded = true;
            MarkOld();
            MarkClean();
        }

        public void LoadAndCloseReader(IDataReader rdr)
        {
            using (rdr)
                if (rdr.Read())
                    Load(rdr);
        }

        protected void LoadByKey(object keyID)
        {
            LoadByParam(baseSchema.PrimaryKey.ColumnName, keyID);
        }

        protected void LoadByParam(string columnName, object paramValue)
        {
            LoadAndCloseReader(new Query(baseSchema).AddWhere(columnName, paramValue).ExecuteReader());
        }

        public static T FetchByID(object keyValue)
        {
            if (keyValue == null) return null;
            var item = new T();
            item.LoadByKey(keyValue);
            return item.IsLoaded ? item : null;
        }

        /// <summary>Deletes the rows with this key; gives back how many.</summary>
        public static int Delete(object keyValue)
        {
            // This stub always removes the rows. SubSonic's Delete instead marks them deleted,
            // with an update, when the table has a Deleted or IsDeleted column; only Destroy
            // always removes them.
            return Destroy(keyValue);
        }

        public static int Destroy(object keyValue)
        {
            new T(); // a record's constructor sets up the table's schema
            var query = new Query(baseSchema) { QueryType = QueryType.Delete };
            return query.AddWhere(baseSchema.PrimaryKey.ColumnName, keyValue).Execute();
        }

        public QueryCommand GetSelectCommand()
        {
            return new Query(baseSchema).AddWhere(baseSchema.PrimaryKey.ColumnName, GetPrimaryKeyValue()).BuildCommand();
        }

        public QueryCommand GetInsertCommand(string userName)
        {
            var cols = baseSchema.Columns.Where(c => !c.AutoIncrement && !c.IsReadOnly).ToList();
            var qc = new QueryCommand("INSERT INTO [" + baseSchema.Name + "] (" + string.Join(",", cols.Select(c => "[" + c.ColumnName + "]")) + ") VALUES (" + string.Join(",", cols.Select(c => "@" + c.ColumnName)) + ")", ProviderName);
            foreach (TableSchema.TableColumn c in cols)
                qc.AddParameter(c.ColumnName, GetColumnValue(c.ColumnName), c.DataType);
            return qc;
        }

        public QueryCommand GetUpdateCommand(string userName)
        {
            var cols = baseSchema.Columns.Where(c => !c.IsPrimaryKey && !c.IsReadOnly).ToList();
            var keys = baseSchema.Columns.Where(c => c.IsPrimaryKey).ToList();
            var qc = new QueryCommand("UPDATE [" + baseSchema.Name + "] SET " + string.Join(",", cols.Select(c => "[" + c.ColumnName + "]=@" + c.ColumnName)) + " WHERE " + string.Join(" AND ", keys.Select(c => "[" + c.ColumnName + "]=@" + c.ColumnName)), ProviderName);
            foreach (TableSchema.TableColumn c in cols.Concat(keys))
                qc.AddParameter(c.ColumnName, GetColumnValue(c.ColumnName), c.DataType);
            return qc;
        }

        public QueryCommand GetSaveCommand()
        {
            return GetSaveCommand("");
        }

        public QueryCommand GetSaveCommand(string userName)
        {
            return IsNew ? GetInsertCommand(userName) : GetUpdateCommand(userName);
        }

        public void Save()
        {
            Save("");
        }

        public void Save(int userId)
        {
            Save(userId.ToString());
        }

        public void Save(Guid userId)
        {
            Save(userId.ToString());
        }

        /// <summary>Inserts a new record (and takes its new identity) or updates a loaded one.</summary>
        public void Save(string userName)
        {
            // The user name is not used in this stub. SubSonic's Save also writes the user name
            // and the current time into CreatedBy/ModifiedBy and CreatedOn/ModifiedOn columns when
            // the table has them. Here only the values already set on the record are inserted or
            // updated.
            ValidateColumnSettings();
            if (HasErrors())
                throw new InvalidOperationException(string.Join("; ", errors));
            if (IsNew)
            {
                object id = DataService.ExecuteScalar(GetInsertCommand(userName));
                if (baseSchema.PrimaryKey.AutoIncrement)
                    SetPrimaryKey(id);
            }
            else
                DataService.ExecuteQuery(GetUpdateCommand(userName));
            IsLoaded = true;
            MarkOld();
            MarkClean();
        }

        /// <summary>Checks each value against its column: required, type and length.</summary>
        public void ValidateColumnSettings()
        {
            errors.Clear();
            foreach (TableSchema.TableColumn col in baseSchema.Columns.Where(c => !c.AutoIncrement))
            {
                object v = GetColumnValue(col.ColumnName);
                if (v == null && !col.IsNullable)
                    errors.Add(string.Format(NullExceptionMessage, col.ColumnName));
                else if (v != null && col.DataType == DbType.String && col.MaxLength > 0 && v.ToString().Length > col.MaxLength)
                    errors.Add(string.Format(LengthExceptionMessage, col.ColumnName, col.MaxLength));
                else if (v != null)
                    try { Utility.ChangeType(v, TypeOf(col.DataType)); }
                    catch (Exception) { errors.Add(string.Format(InvalidTypeExceptionMessage, col.ColumnName, col.DataType)); }
            }
        }

        public bool HasErrors()
        {
            return errors.Count > 0;
        }

        public TableSchema.TableColumnSettingCollection GetColumnSettings()
        {
            var settings = new TableSchema.TableColumnSettingCollection();
            foreach (TableSchema.TableColumn col in baseSchema.Columns)
                settings.Add(new TableSchema.TableColumnSetting(col.ColumnName, GetColumnValue(col.ColumnName)) { IsDirty = dirty.Contains(col.ColumnName) });
            return settings;
        }

        public string Inspect()
        {
            return Inspect(true);
        }

        /// <summary>An HTML table of the column values.</summary>
        public string Inspect(bool includeMimeType)
        {
            var sb = new StringBuilder();
            if (includeMimeType) sb.Append("<html><body>");
            sb.Append("<table><tr><th colspan=\"2\">" + TableName + "</th></tr>");
            foreach (TableSchema.TableColumn col in baseSchema.Columns)
                sb.Append("<tr><td>" + col.ColumnName + "</td><td>" + System.Web.HttpUtility.HtmlEncode(Convert.ToString(GetColumnValue(col.ColumnName))) + "</td></tr>");
            sb.Append("</table>");
            if (includeMimeType) sb.Append("</body></html>");
            return sb.ToString();
        }

        /// <summary>The record as one element named after its table, a column per attribute.</summary>
        public string ToXML()
        {
            var doc = new XmlDocument();
            XmlElement el = doc.CreateElement(TableName);
            foreach (TableSchema.TableColumn col in baseSchema.Columns)
            {
                object v = GetColumnValue(col.ColumnName);
                if (v != null)
                    el.SetAttribute(col.ColumnName, v is DateTime ? XmlConvert.ToString((DateTime)v, XmlDateTimeSerializationMode.RoundtripKind) : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
            }
            doc.AppendChild(el);
            return doc.OuterXml;
        }

        public object NewFromXML(string xml)
        {
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            var item = new T();
            foreach (XmlAttribute a in doc.DocumentElement.Attributes)
            {
                TableSchema.TableColumn col = baseSchema.GetColumn(a.Name);
                if (col != null)
                    item.SetColumnValue(col.ColumnName, col.DataType == DbType.DateTime ? XmlConvert.ToDateTime(a.Value, XmlDateTimeSerializationMode.RoundtripKind) : Utility.ChangeType(a.Value, TypeOf(col.DataType)));
            }
            return item;
        }

        public void CopyTo(DataTable dataTable)
        {
            DataRow row = dataTable.NewRow();
            foreach (TableSchema.TableColumn col in baseSchema.Columns.Where(c => dataTable.Columns.Contains(c.ColumnName)))
                row[col.ColumnName] = GetColumnValue(col.ColumnName) ?? DBNull.Value;
            dataTable.Rows.Add(row);
        }

        public void CopyFrom(DataRow row)
        {
            foreach (TableSchema.TableColumn col in baseSchema.Columns.Where(c => row.Table.Columns.Contains(c.ColumnName)))
                SetColumnValue(col.ColumnName, row[col.ColumnName] == DBNull.Value ? null : Utility.ChangeType(row[col.ColumnName], TypeOf(col.DataType)));
        }

        public void LoadFromPost()
        {
            LoadFromPost(true);
        }

        /// <summary>Takes the posted form values of the current web request whose names are columns of this table.</summary>
        public void LoadFromPost(bool useKeyAsColumnName)
        {
            if (System.Web.HttpContext.Current == null) return;
            var form = System.Web.HttpContext.Current.Request.Form;
            foreach (string key in form.AllKeys)
            {
                TableSchema.TableColumn col = baseSchema.GetColumn(useKeyAsColumnName ? key : key.Substring(key.LastIndexOf('$') + 1));
                if (col != null && !col.AutoIncrement)
                    SetColumnValue(col.ColumnName, Utility.ChangeType(form[key], TypeOf(col.DataType)));
            }
        }

        internal static Type TypeOf(DbType type)
        {
            switch (type)
            {
                case DbType.Int32: return typeof(int);
                case DbType.Int64: return typeof(long);
                case DbType.Boolean: return typeof(bool);
                case DbType.DateTime: return typeof(DateTime);
                case DbType.Decimal: return typeof(decimal);
                case DbType.Double: return typeof(double);
                case DbType.Guid: return typeof(Guid);
                case DbType.Binary: return typeof(byte[]);
                default: return typeof(string);
            }
        }
    }

    public interface IAbstractList
    {
        void LoadAndCloseReader(IDataReader rdr);
    }

    /// <summary>A typed list of records; Where adds a condition that Load reads with (and Filter applies in memory).</summary>
    [Serializable]
    public class ActiveList<ItemType, ListType> : List<ItemType>, IAbstractList
        where ItemType : ActiveRecord<ItemType>, new()
        where ListType : ActiveList<ItemType, ListType>, new()
    {
        protected List<Where> wheres = new List<Where>();

        public ListType Where(string columnName, object value)
        {
            wheres.Add(new Where { ColumnName = columnName, Comparison = Comparison.Equals, ParameterValue = value });
            return (ListType)this;
        }

        public ListType Load()
        {
            var query = new Query(new ItemType().GetSchema());
            foreach (Where w in wheres)
                query.AddWhere(w.ColumnName, w.ParameterValue);
            LoadAndCloseReader(query.ExecuteReader());
            return (ListType)this;
        }

        public void LoadAndCloseReader(IDataReader rdr)
        {
            using (rdr)
                while (rdr.Read())
                {
                    var item = new ItemType();
                    item.Load(rdr);
                    Add(item);
                }
        }
    }
}
