// Stand-in Entity Framework 6 provider for System.Data.SQLite 2.0.4, because no served package
// provides one: commands that store values in the provider's formats and a reader that hands EF
// the CLR types it expects.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.SQLite;
using System.Globalization;

namespace SQLiteEF6
{
    /// <summary>
    /// How values are stored: DateTime as text in <see cref="DateTimeFormat"/> (whatever its Kind, so
    /// text order is time order), decimal as REAL, Guid as text, bool as 0/1.
    /// </summary>
    internal static class SQLiteValues
    {
        public const string DateTimeFormat = "yyyy-MM-dd HH:mm:ss.FFFFFFF";

        public static object ToStore(object value)
        {
            switch (value)
            {
                case DateTime d: return d.ToString(DateTimeFormat, CultureInfo.InvariantCulture);
                case DateTimeOffset o: return o.DateTime.ToString(DateTimeFormat, CultureInfo.InvariantCulture);
                case decimal m: return (double)m;
                // System.Data.SQLite binds a Guid parameter as a 16-byte blob unless the
                // connection sets BinaryGUID=False. This stub always sends Guid parameters as
                // text, and ToClr below still reads either form back.
                case Guid g: return g.ToString();
                default: return value;
            }
        }

        public static object ToClr(object value, Type type)
        {
            if (type == null || value == null || value is DBNull || type.IsInstanceOfType(value))
                return value;
            var text = value as string;
            if (type == typeof(DateTime) && text != null)
                return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.None);
            if (type == typeof(Guid))
                return text != null ? new Guid(text) : new Guid((byte[])value);
            if (type == typeof(decimal) && value is double)
                return Convert.ToDecimal((double)value);
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }

    internal sealed class SQLiteCommandDefinition : DbCommandDefinition
    {
        private readonly string sql;
        private readonly List<KeyValuePair<string, object>> parameters;
        private readonly Type[] resultTypes;

        public SQLiteCommandDefinition(string sql, List<KeyValuePair<string, object>> parameters, Type[] resultTypes)
        {
            this.sql = sql;
            this.parameters = parameters;
            this.resultTypes = resultTypes;
        }

        public override DbCommand CreateCommand()
        {
            var command = new SQLiteCommand(sql);
            foreach (var parameter in parameters)
                command.Parameters.Add(new SQLiteParameter(parameter.Key, parameter.Value));
            return new SQLiteEF6Command(command, resultTypes);
        }
    }

    /// <summary>Wraps a SQLiteCommand: converts parameter values when it runs and wraps its reader.</summary>
    internal sealed class SQLiteEF6Command : DbCommand
    {
        private readonly DbCommand inner;
        private readonly Type[] resultTypes;

        public SQLiteEF6Command(DbCommand inner, Type[] resultTypes)
        {
            this.inner = inner;
            this.resultTypes = resultTypes;
        }

        public override string CommandText { get { return inner.CommandText; } set { inner.CommandText = value; } }
        public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
        public override CommandType CommandType { get { return inner.CommandType; } set { inner.CommandType = value; } }
        public override bool DesignTimeVisible { get { return inner.DesignTimeVisible; } set { inner.DesignTimeVisible = value; } }
        public override UpdateRowSource UpdatedRowSource { get { return inner.UpdatedRowSource; } set { inner.UpdatedRowSource = value; } }
        protected override DbConnection DbConnection { get { return inner.Connection; } set { inner.Connection = value; } }
        protected override DbTransaction DbTransaction { get { return inner.Transaction; } set { inner.Transaction = value; } }
        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }

        public override void Cancel() { inner.Cancel(); }
        public override void Prepare() { inner.Prepare(); }
        protected override DbParameter CreateDbParameter() { return inner.CreateParameter(); }
        public override int ExecuteNonQuery() { Bind(); return inner.ExecuteNonQuery(); }

        public override object ExecuteScalar()
        {
            Bind();
            return SQLiteValues.ToClr(inner.ExecuteScalar(), resultTypes.Length > 0 ? resultTypes[0] : null);
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            Bind();
            return new SQLiteEF6DataReader(inner.ExecuteReader(behavior), resultTypes);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                inner.Dispose();
            base.Dispose(disposing);
        }

        private void Bind()
        {
            foreach (DbParameter parameter in inner.Parameters)
            {
                object value = SQLiteValues.ToStore(parameter.Value);
                if (value is string)
                    parameter.DbType = DbType.String;
                else if (value is double)
                    parameter.DbType = DbType.Double;
                parameter.Value = value;
            }
        }
    }

    /// <summary>Wraps a SQLiteDataReader, converting each value to the CLR type EF expects for its column.</summary>
    internal sealed class SQLiteEF6DataReader : DbDataReader
    {
        private readonly DbDataReader inner;
        private readonly Type[] types;

        public SQLiteEF6DataReader(DbDataReader inner, Type[] types)
        {
            this.inner = inner;
            this.types = types;
        }

        public override int Depth { get { return inner.Depth; } }
        public override int FieldCount { get { return inner.FieldCount; } }
        public override bool HasRows { get { return inner.HasRows; } }
        public override bool IsClosed { get { return inner.IsClosed; } }
        public override int RecordsAffected { get { return inner.RecordsAffected; } }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

        public override bool Read() { return inner.Read(); }
        public override bool NextResult() { return inner.NextResult(); }
        public override void Close() { inner.Close(); }
        public override string GetName(int ordinal) { return inner.GetName(ordinal); }
        public override int GetOrdinal(string name) { return inner.GetOrdinal(name); }
        public override string GetDataTypeName(int ordinal) { return inner.GetDataTypeName(ordinal); }
        public override Type GetFieldType(int ordinal) { return Expected(ordinal) ?? inner.GetFieldType(ordinal); }
        public override bool IsDBNull(int ordinal) { return inner.IsDBNull(ordinal); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
        public override object GetValue(int ordinal) { return SQLiteValues.ToClr(inner.GetValue(ordinal), Expected(ordinal)); }

        public override int GetValues(object[] values)
        {
            int count = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < count; i++)
                values[i] = GetValue(i);
            return count;
        }

        public override bool GetBoolean(int ordinal) { return Get<bool>(ordinal); }
        public override byte GetByte(int ordinal) { return Get<byte>(ordinal); }
        public override char GetChar(int ordinal) { return Get<char>(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return Get<DateTime>(ordinal); }
        public override decimal GetDecimal(int ordinal) { return Get<decimal>(ordinal); }
        public override double GetDouble(int ordinal) { return Get<double>(ordinal); }
        public override float GetFloat(int ordinal) { return Get<float>(ordinal); }
        public override Guid GetGuid(int ordinal) { return Get<Guid>(ordinal); }
        public override short GetInt16(int ordinal) { return Get<short>(ordinal); }
        public override int GetInt32(int ordinal) { return Get<int>(ordinal); }
        public override long GetInt64(int ordinal) { return Get<long>(ordinal); }
        public override string GetString(int ordinal) { return Get<string>(ordinal); }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            return inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            return inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                inner.Dispose();
            base.Dispose(disposing);
        }

        private T Get<T>(int ordinal)
        {
            return (T)SQLiteValues.ToClr(inner.GetValue(ordinal), typeof(T));
        }

        private Type Expected(int ordinal)
        {
            return ordinal < types.Length ? types[ordinal] : null;
        }
    }
}
