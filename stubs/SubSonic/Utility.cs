/*
 * Stand-in for SubSonic.Utilities: the conversions between database and .NET types that the
 * SubSonic stand-in needs.
 */
using System;
using System.Data;

namespace SubSonic.Utilities
{
    public static class Utility
    {
        /// <summary>The DbType of a column from the type SQLite declares for it.</summary>
        public static DbType GetDbType(string declaredType)
        {
            if (declaredType.StartsWith("int") || declaredType == "integer") return DbType.Int32;
            if (declaredType.StartsWith("bit") || declaredType.StartsWith("bool")) return DbType.Boolean;
            if (declaredType.StartsWith("date")) return DbType.DateTime;
            if (declaredType.StartsWith("decimal") || declaredType.StartsWith("numeric") || declaredType.StartsWith("money")) return DbType.Decimal;
            if (declaredType.StartsWith("float") || declaredType.StartsWith("real") || declaredType.StartsWith("double")) return DbType.Double;
            if (declaredType.StartsWith("uniqueidentifier")) return DbType.Guid;
            if (declaredType.StartsWith("blob") || declaredType.Contains("binary") || declaredType.StartsWith("image")) return DbType.Binary;
            return DbType.String;
        }

        public static DbType GetDbType(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(int) || type == typeof(short) || type == typeof(byte)) return DbType.Int32;
            if (type == typeof(long)) return DbType.Int64;
            if (type == typeof(bool)) return DbType.Boolean;
            if (type == typeof(DateTime)) return DbType.DateTime;
            if (type == typeof(decimal)) return DbType.Decimal;
            if (type == typeof(double) || type == typeof(float)) return DbType.Double;
            if (type == typeof(Guid)) return DbType.Guid;
            if (type == typeof(byte[])) return DbType.Binary;
            return DbType.String;
        }

        /// <summary>Converts a database value (SQLite gives Int64 for every integer) to the wanted type; DBNull becomes null or the default.</summary>
        public static object ChangeType(object value, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value == DBNull.Value)
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            if (target.IsInstanceOfType(value))
                return value;
            if (target == typeof(Guid))
                return new Guid(value.ToString());
            if (target == typeof(bool) && value is string)
                return value.ToString() == "1" || bool.Parse(value.ToString());
            return Convert.ChangeType(value, target, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
