/*
 * Builds parameterized SQL for insert, update, delete and select from lists of field descriptors
 * and runs it through SubSonic's QueryCommand and DataService, returning row counts, scalars or
 * DataRows. It also reads table, column and foreign-key schema from the provider, and can call its
 * own public methods by name through reflection. Every CRUD method first stores its providerName
 * argument in ProviderName, and the schema methods read only that stored value. So a CRUD call, or
 * a direct set of ProviderName, must come before GetTables, GetFields or GetRelations. The class
 * is exported to MEF as an IModel and writes a console message when its imports are satisfied.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using EVDARIA.Mef.Contracts;
using EVDARIA.Mef.Contracts.Classes;
using System.Data;
using SubSonic;

namespace EVDARIA.Model
{
    /// <summary>
    /// Exported as IModel so a MEF container can compose it; the public parameterless constructor
    /// lets the container create it.
    /// </summary>
    [Export(typeof(EVDARIA.Mef.Contracts.IModel))]
    public class DynamicModel : EVDARIA.Mef.Contracts.IModel, IDescriber, IPartImportsSatisfiedNotification
    {

        /// <summary>
        /// Holds the provider from the last CRUD call; the schema methods take no provider argument
        /// and depend on this value.
        /// </summary>
        private string _providerName;

        public DynamicModel()
        { }

        public string ProviderName
        {
            get
            {
                return _providerName;
            }
            set
            {
                _providerName = value;
            }
        }

        #region CRUD
        public int Create(List<Field> fields, string tableName, string providerName)
        {
            ProviderName = providerName;


            string query = "Insert into {0} ({1}) Values ({2})";

            string names = string.Empty;
            string values = string.Empty;

            foreach (Field row in fields)
            {
                // The comma goes before every entry but the first, so the names and values lists
                // stay aligned one-for-one.
                if (names.Length > 0)
                {
                    names += ",";
                    values += ",";
                }

                names += row.FieldName;
                values += String.Format("@{0}", row.FieldName);
            }

            query = String.Format(query, tableName, names, values);

            var qc = new QueryCommand(query, ProviderName);

            foreach (Field row in fields)
            {
                qc.AddParameter("@" + row.FieldName, row.FieldValue, row.FieldDataType);
            }

            Object retVal = DataService.ExecuteScalar(qc);

            return (int)retVal;
        }

        /// <summary>
        /// Updates the row whose primary key equals keyValue and returns true when at least one row
        /// changed. The key column name is read from the table schema, so the table needs a primary
        /// key.
        /// </summary>
        public bool UpdateByPrimaryKey(List<Field> fields, string tableName, int keyValue, string providerName)
        {
            ProviderName = providerName;

            string query = "UPDATE {0} Set {1} where {2}";

            string names = string.Empty;
            string where = string.Empty;

            //Update chain, put all the names and fields together
            foreach (Field row in fields)
            {
                if (names.Length > 0)
                {
                    names += ",";
                }

                // Builds the SET list with bracketed names, e.g. fields Name and Age give
                // [Name]=@Name,[Age]=@Age.
                names += String.Format("[{0}]=@{0}", row.FieldName);
            }
            var table = DataService.GetTableSchema(tableName, ProviderName);
            where = String.Format("{0}=@{0}", table.PrimaryKey.ColumnName);

            query = String.Format(query, tableName, names, where);

            var qc = new QueryCommand(query, ProviderName);

            foreach (Field row in fields)
            {
                qc.AddParameter(String.Format("@{0}", row.FieldName), row.FieldValue, row.FieldDataType);
            }

            // The key is bound as Int32 to match the int keyValue, under the schema's key column
            // name used in the WHERE text.
            qc.AddParameter(String.Format("@{0}", table.PrimaryKey.ColumnName), keyValue, System.Data.DbType.Int32);

            int result = DataService.ExecuteQuery(qc);


            if (result > 0)
                return true;
            else
                return false;
        }

        public bool Update(List<Field> fields, string tableName, List<QueryField> queryField, string providerName)
        {
            ProviderName = providerName;

            string query = "UPDATE {0} Set {1} where {2}";

            string names = string.Empty;
            string where = string.Empty;

            //Update chain, put all the names and fields together
            foreach (Field row in fields)
            {
                if (names.Length > 0)
                {
                    names += ",";
                }

                names += String.Format("[{0}]=@{0}", row.FieldName);
            }
            //add wherequeryfield
            foreach (QueryField row in queryField)
            {
                if (where.Length > 0)
                {
                    where += " AND ";
                }

                where += String.Format("[{0}]=@{0}", row.FieldName);
            }

            query = String.Format(query, tableName, names, where);

            var qc = new QueryCommand(query, ProviderName);

            foreach (Field row in fields)
            {
                qc.AddParameter(row.FieldName, row.FieldValue, row.FieldDataType);
            }

            foreach (Field row in queryField)
            {
                qc.AddParameter(row.FieldName, row.FieldValue, row.FieldDataType);
            }
            
            int result = DataService.ExecuteQuery(qc);


            if (result > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Deletes the rows matching all query fields joined with AND and returns true when at
        /// least one row was removed.
        /// </summary>
        public bool Delete(string tableName, List<QueryField> queryFields, string providerName)
        {
            ProviderName = providerName;

            string query = "DELETE FROM {0} where {1}";
            string where = string.Empty;

            foreach (QueryField row in queryFields)
            {
                if (where.Length > 0)
                {
                    where += " AND ";
                }

                where += String.Format("[{0}]=@{0}", row.FieldName);
            }

            var qc = new QueryCommand(String.Format(query, tableName, where), ProviderName);

            foreach (QueryField row in queryFields)
            {
                qc.AddParameter(row.FieldName, row.FieldValue, row.FieldDataType);
            }

            return DataService.ExecuteQuery(qc) > 0;
        }

        /// <summary>
        /// Get an item with given query
        /// </summary>
        /// <param name="providerName"></param>
        /// <param name="TableName"></param>
        /// <param name="queryField"></param>
        /// <param name="returnFieldNames"></param>
        /// <returns></returns>
        public DataRow GetItem(string providerName, string TableName, List<QueryField> queryField, List<string> returnFieldNames)
        {

            ProviderName = providerName;
            string fields = "";
            string where = "";

            // WHERE is written only before the first condition, so an empty queryField list
            // selects from the whole table and GetItem returns its first row.
            foreach (QueryField row in queryField)
            {

                // 2+ QF supportten als and
                if (where.Length == 0)
                {
                    where += "WHERE ";
                }
                else
                {
                    where += " AND ";
                }

                where += "[" + row.FieldName + "]=@" + row.FieldName;
            }


            if (returnFieldNames != null)
            {

                foreach (String rf in returnFieldNames)
                {
                    if (fields.Length > 0)
                    {
                        fields += ",";
                    }
                    fields += "[" + rf + "]";
                }
            }

            // With null or empty returnFieldNames the query falls back to selecting every column.
            if (fields.Length == 0)
            {
                fields = " * ";
            }

            string query = "Select {0} from {1} {2}";


            QueryCommand qc = new QueryCommand(String.Format(query, fields, TableName, where), providerName);

            foreach (QueryField row in queryField)
            {
                qc.AddParameter(row.FieldName, row.FieldValue, row.FieldDataType);
            }

            DataSet ds = DataService.GetDataSet(qc);

            // There are three outcomes: the first matching row; a new detached row with the
            // table's columns when nothing matched, so callers still get a row; or null when the
            // result held no table at all.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return ds.Tables[0].Rows[0];
            }
            else
            {
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count == 0)
                {
                    return ds.Tables[0].NewRow();
                }
            }

            return null;
        }

        /// <summary>
        /// Looks up the row by the schema's primary key column, binding keyValue as Int32, with the
        /// same column list and result rules as GetItem.
        /// </summary>
        public DataRow GetItemByPrimaryKey(string providerName, string TableName, int keyValue, List<string> returnFieldNames)
        {
            ProviderName = providerName;
            string fields = "";
            string where = "";


            //Table param required for the primary key name
            var table = DataService.GetTableSchema(TableName, ProviderName);

            where = "[" + table.PrimaryKey.ColumnName + "]=@" + table.PrimaryKey.ColumnName;

            if (returnFieldNames != null)
            {
                foreach (String rf in returnFieldNames)
                {
                    if (fields.Length > 0)
                    {
                        fields += ",";
                    }
                    fields += "[" + rf + "]";

                }
            }

            if (fields.Length == 0)
            {
                fields = " * ";
            }

            string query = "Select {0} from {1} WHERE {2}";


            QueryCommand qc = new QueryCommand(String.Format(query, fields, TableName, where), providerName);


            qc.AddParameter(table.PrimaryKey.ColumnName, keyValue, System.Data.DbType.Int32);


            DataSet ds = DataService.GetDataSet(qc);

            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return ds.Tables[0].Rows[0];
            }
            else
            {
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count == 0)
                {
                    return ds.Tables[0].NewRow();
                }
            }

            return null;
        }


        /// <summary>
        /// Returns every matching row in an array. When nothing matches, the array holds one new
        /// detached row instead of being empty, so its Length is never zero for a result with a
        /// table.
        /// </summary>
        public DataRow[] GetItemArray(string providerName, string tableName, List<QueryField> queryField, List<string> returnFieldNames)
        {
            ProviderName = providerName;
            string fields = "";
            string where = "";

            foreach (QueryField row in queryField)
            {

                // 2+ QF supportten als and
                if (where.Length == 0)
                {
                    where += "WHERE ";
                }
                else
                {
                    where += " AND ";
                }

                where += "[" + row.FieldName + "]=@" + row.FieldName;
            }


            if (returnFieldNames != null)
            {

                foreach (String rf in returnFieldNames)
                {
                    if (fields.Length > 0)
                    {
                        fields += ",";
                    }
                    fields += "[" + rf + "]";
                }
            }

            if (fields.Length == 0)
            {
                fields = " * ";
            }

            string query = "Select {0} from {1} {2}";


            QueryCommand qc = new QueryCommand(String.Format(query, fields, tableName, where), providerName);

            foreach (QueryField row in queryField)
            {
                qc.AddParameter(row.FieldName, row.FieldValue, row.FieldDataType);
            }

            DataSet ds = DataService.GetDataSet(qc);

            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // The array is sized to the row count so CopyTo can fill it from index 0.
                DataRow[] result = new DataRow[ds.Tables[0].Rows.Count];
                ds.Tables[0].Rows.CopyTo(result, 0);

                return result;
            }
            else
            {
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count == 0)
                {
                    DataRow[] result = new DataRow[1];
                    result[0] = ds.Tables[0].NewRow();
                    return result;
                }
            }

            return null;
        }
        #endregion

        #region execute
        /// <summary>
        /// String as query, only executes reader
        /// </summary>
        /// <param name="query"></param>
        /// <param name="providerName"></param>
        /// <returns></returns>
        public DataSet ExecuteDirectSQL(string query, string providerName)
        {
            // Runs the query text as given and returns the whole DataSet; unlike the CRUD methods,
            // it does not store providerName.
            QueryCommand qc = new QueryCommand(query, providerName);

            return DataService.GetDataSet(qc);
        }

        /// <summary>
        /// Binds each Field under its FieldName as given, so those names have to match the
        /// placeholders written in the query text.
        /// </summary>
        public DataSet ExecuteDirectSQL(string query, List<Field> parameters, string providerName)
        {
            QueryCommand qc = new QueryCommand(query, providerName);

            foreach (Field parameter in parameters)
            {
                qc.AddParameter(parameter.FieldName, parameter.FieldValue, parameter.FieldDataType);
            }

            return DataService.GetDataSet(qc);
        }

        /// <summary>
        /// Runs a public method of this model by its name with the given arguments
        /// </summary>
        public object ExecuteFunction(string functionName, object[] vars)
        {
            // Argument types come from the runtime types of vars, with typeof(object) for null
            // entries, and GetMethod picks a public method whose parameters accept those types.
            // For example, vars {"T", 5} finds a method taking a string and an int, while a null
            // entry only fits an object parameter. A null vars array looks for a parameterless
            // overload.
            Type[] types = Array.ConvertAll(vars ?? new object[0], v => v == null ? typeof(object) : v.GetType());
            var method = GetType().GetMethod(functionName, types);
            if (method == null)
            {
                // A name or argument list that fits no public method throws MissingMethodException
                // instead of returning null.
                throw new MissingMethodException(GetType().Name, functionName);
            }
            // Exceptions raised inside the called method reach the caller wrapped in
            // TargetInvocationException, as Invoke does.
            return method.Invoke(this, vars);
        }
        #endregion

        #region schema
        /// <summary>
        /// Makes one schema lookup per table through GetFields, all against the stored
        /// ProviderName.
        /// </summary>
        public List<defTable> GetTables()
        {
            List<defTable> tables = new List<defTable>();
            foreach (string name in DataService.GetTableNames(ProviderName))
            {
                tables.Add(new defTable() { TableName = name, Fields = GetFields(name) });
            }
            return tables;
        }

        public List<Field> GetFields(string tableName)
        {
            List<Field> fields = new List<Field>();
            foreach (TableSchema.TableColumn column in DataService.GetTableSchema(tableName, ProviderName).Columns)
            {
                // Only the name and data type are filled; FieldValue stays unset.
                fields.Add(new Field() { FieldName = column.ColumnName, FieldDataType = column.DataType });
            }
            return fields;
        }

        /// <summary>
        /// Each table with foreign keys, its fields the foreign key columns with the table they point at as value
        /// </summary>
        public List<defTable> GetRelations()
        {
            List<defTable> relations = new List<defTable>();
            foreach (string name in DataService.GetTableNames(ProviderName))
            {
                defTable table = new defTable() { TableName = name };
                foreach (TableSchema.TableColumn column in DataService.GetTableSchema(name, ProviderName).Columns)
                {
                    if (column.IsForeignKey)
                    {
                        // Here FieldValue holds the referenced table's name rather than data. For
                        // example, an OrderId column pointing at Orders gives FieldValue Orders.
                        table.Fields.Add(new Field() { FieldName = column.ColumnName, FieldValue = column.ForeignKeyTableName, FieldDataType = column.DataType });
                    }
                }
                // Tables with no foreign key columns are left out of the result.
                if (table.Fields.Count > 0)
                {
                    relations.Add(table);
                }
            }
            return relations;
        }
        #endregion

        #region IModelDescription
        /// <summary>
        /// Fixed values that describe this model.
        /// </summary>
        public string ObjectName { get { return "EVDARIA MODEL"; } }
        public string Version { get { return "0.1"; } }
        public string Author { get { return "J. Doe"; } }
        #endregion

        /// <summary>
        /// Called by MEF once imports are satisfied; it only writes a message to the console.
        /// </summary>
        public void OnImportsSatisfied()
        {
            Console.Write("Satidfied");
        }
    }
}
