/*
 * Stand-in for SubSonic's query builders: Where, Query (select or delete on one table) and the fluent
 * Select chain (From, InnerJoin on the schemas' foreign keys, Where/And with IsEqualTo/IsNull).
 * Values always go in as parameters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace SubSonic
{
    /// <summary>
    /// Only four comparisons exist in this stub, whereas SubSonic's Comparison also has Like,
    /// GreaterThan, LessThan, In and others, so neither Where.ToSql nor Constraint here can build
    /// those conditions.
    /// </summary>
    public enum Comparison { Equals, NotEquals, Is, IsNot }

    public enum QueryType { Select, Delete }

    public class Where
    {
        public string TableName { get; set; }
        public string ColumnName { get; set; }
        public Comparison Comparison { get; set; }
        public object ParameterValue { get; set; }

        internal static string ToSql(IList<Where> wheres, TableSchema.Table table, QueryCommand qc)
        {
            var parts = new List<string>();
            foreach (Where w in wheres)
            {
                string column = "[" + (w.TableName ?? table.Name) + "].[" + w.ColumnName + "]";
                if (w.Comparison == Comparison.Is || w.Comparison == Comparison.IsNot)
                {
                    parts.Add(column + (w.Comparison == Comparison.Is ? " IS NULL" : " IS NOT NULL"));
                    continue;
                }
                string name = "@w" + qc.Parameters.Count;
                TableSchema.TableColumn col = table.GetColumn(w.ColumnName);
                qc.AddParameter(name, w.ParameterValue, col != null ? col.DataType : Utilities.Utility.GetDbType(w.ParameterValue == null ? typeof(string) : w.ParameterValue.GetType()));
                parts.Add(column + (w.Comparison == Comparison.NotEquals ? " <> " : " = ") + name);
            }
            return parts.Count == 0 ? "" : " WHERE " + string.Join(" AND ", parts);
        }
    }

    /// <summary>A query on one table: a select by default, or a delete.</summary>
    public class Query
    {
        private readonly List<Where> wheres = new List<Where>();

        public Query(TableSchema.Table table)
        {
            Schema = table;
        }

        public TableSchema.Table Schema { get; private set; }
        public QueryType QueryType { get; set; }

        public Query AddWhere(string columnName, object value)
        {
            wheres.Add(new Where { ColumnName = columnName, Comparison = Comparison.Equals, ParameterValue = value });
            return this;
        }

        public Query AND(string columnName, object value)
        {
            return AddWhere(columnName, value);
        }

        public QueryCommand BuildCommand()
        {
            var qc = new QueryCommand(null, Schema.Provider.Name);
            qc.CommandSql = (QueryType == QueryType.Delete ? "DELETE FROM [" : "SELECT * FROM [") + Schema.Name + "]" + Where.ToSql(wheres, Schema, qc);
            return qc;
        }

        public IDataReader ExecuteReader()
        {
            return DataService.GetReader(BuildCommand());
        }

        public int Execute()
        {
            return DataService.ExecuteQuery(BuildCommand());
        }
    }

    /// <summary>The fluent select: new Select().From(a).InnerJoin(b).Where(col).IsEqualTo(v).And(col).IsNull().ExecuteAsCollection&lt;T&gt;().</summary>
    public class SqlQuery
    {
        internal TableSchema.Table from;
        internal readonly List<TableSchema.Table> joins = new List<TableSchema.Table>();
        internal readonly List<Where> wheres = new List<Where>();

        public SqlQuery From(TableSchema.Table table)
        {
            from = table;
            return this;
        }

        public SqlQuery InnerJoin(TableSchema.Table table)
        {
            joins.Add(table);
            return this;
        }

        public Constraint Where(string columnName)
        {
            return new Constraint(this, columnName);
        }

        public Constraint And(string columnName)
        {
            return new Constraint(this, columnName);
        }

        private string JoinSql(TableSchema.Table table)
        {
            foreach (TableSchema.Table known in new[] { from }.Concat(joins.TakeWhile(j => j != table)))
            {
                TableSchema.TableColumn fk = known.Columns.FirstOrDefault(c => c.IsForeignKey && c.ForeignKeyTableName == table.Name);
                if (fk != null)
                    return " INNER JOIN [" + table.Name + "] ON [" + known.Name + "].[" + fk.ColumnName + "] = [" + table.Name + "].[" + table.PrimaryKey.ColumnName + "]";
                fk = table.Columns.FirstOrDefault(c => c.IsForeignKey && c.ForeignKeyTableName == known.Name);
                if (fk != null)
                    return " INNER JOIN [" + table.Name + "] ON [" + table.Name + "].[" + fk.ColumnName + "] = [" + known.Name + "].[" + known.PrimaryKey.ColumnName + "]";
            }
            throw new InvalidOperationException("No foreign key joins " + table.Name + " to the query");
        }

        public QueryCommand BuildCommand()
        {
            var qc = new QueryCommand(null, from.Provider.Name);
            foreach (Where w in wheres.Where(w => w.TableName == null))
                w.TableName = new[] { from }.Concat(joins).First(t => t.GetColumn(w.ColumnName) != null).Name;
            qc.CommandSql = "SELECT [" + from.Name + "].* FROM [" + from.Name + "]" + string.Concat(joins.Select(JoinSql)) + SubSonic.Where.ToSql(wheres, from, qc);
            return qc;
        }

        public T ExecuteAsCollection<T>() where T : IAbstractList, new()
        {
            var list = new T();
            list.LoadAndCloseReader(DataService.GetReader(BuildCommand()));
            return list;
        }
    }

    public class Select : SqlQuery
    {
    }

    public class Constraint
    {
        private readonly SqlQuery query;
        private readonly string columnName;

        public Constraint(SqlQuery query, string columnName)
        {
            this.query = query;
            this.columnName = columnName;
        }

        private SqlQuery Add(Comparison comparison, object value)
        {
            query.wheres.Add(new Where { ColumnName = columnName, Comparison = comparison, ParameterValue = value });
            return query;
        }

        /// <summary>
        /// This Constraint offers only IsEqualTo and IsNull. SubSonic's Constraint also has
        /// IsNotEqualTo, IsNotNull, Like, IsGreaterThan, IsLessThan, In and others.
        /// </summary>
        public SqlQuery IsEqualTo(object value)
        {
            return Add(Comparison.Equals, value);
        }

        public SqlQuery IsNull()
        {
            return Add(Comparison.Is, null);
        }
    }
}
