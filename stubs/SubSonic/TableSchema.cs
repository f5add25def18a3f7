/*
 * Stand-in for SubSonic's schema classes: a table (or view) with its columns, as the generated data
 * classes declare them or as the provider reads them from the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace SubSonic
{
    public enum TableType { Table, View }

    public class TableSchema
    {
        public class Table
        {
            public Table(string tableName, TableType tableType, DataProvider provider)
            {
                Name = tableName;
                TableType = tableType;
                Provider = provider;
                Columns = new TableColumnCollection();
            }

            public string Name { get; set; }
            public string SchemaName { get; set; }
            public TableType TableType { get; set; }
            public DataProvider Provider { get; set; }
            public TableColumnCollection Columns { get; set; }

            public TableColumn PrimaryKey
            {
                get { return Columns.FirstOrDefault(c => c.IsPrimaryKey); }
            }

            public TableColumn GetColumn(string columnName)
            {
                return Columns.GetColumn(columnName);
            }

            public override string ToString()
            {
                return Name;
            }
        }

        public class TableColumn
        {
            public TableColumn(Table table)
            {
                Table = table;
            }

            public Table Table { get; set; }
            public string ColumnName { get; set; }
            public DbType DataType { get; set; }
            public int MaxLength { get; set; }
            public bool AutoIncrement { get; set; }
            public bool IsNullable { get; set; }
            public bool IsPrimaryKey { get; set; }
            public bool IsForeignKey { get; set; }
            public bool IsReadOnly { get; set; }
            public string DefaultSetting { get; set; }
            public string ForeignKeyTableName { get; set; }

            /// <summary>The column name spelled for people: "PageName" reads "Page Name".</summary>
            public string DisplayName
            {
                get { return System.Text.RegularExpressions.Regex.Replace(ColumnName, "(?<=[a-z])(?=[A-Z])", " "); }
            }

            public override string ToString()
            {
                return ColumnName;
            }
        }

        public class TableColumnCollection : List<TableColumn>
        {
            public TableColumn GetColumn(string columnName)
            {
                return this.FirstOrDefault(c => string.Equals(c.ColumnName, columnName, StringComparison.OrdinalIgnoreCase));
            }
        }

        /// <summary>The current value of one column of a record.</summary>
        public class TableColumnSetting
        {
            public TableColumnSetting(string columnName, object currentValue)
            {
                ColumnName = columnName;
                CurrentValue = currentValue;
            }

            public string ColumnName { get; set; }
            public object CurrentValue { get; set; }
            public bool IsDirty { get; set; }
        }

        public class TableColumnSettingCollection : List<TableColumnSetting>
        {
        }
    }
}
