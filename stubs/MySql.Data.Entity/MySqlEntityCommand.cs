// Stand-in: the command and reader of the Entity Framework 6 provider for MySQL (not served by any registry
// here). MySQL hands back BIT as a number, COUNT as a 64-bit integer, CHAR(36) as text...; the reader
// converts each column to the CLR type that the command tree declares for it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using MySql.Data.MySqlClient;

namespace MySql.Data.Entity
{
    internal sealed class MySqlEntityCommand : DbCommand
    {
        private readonly MySqlCommand _command;
        private readonly List<Type> _columnTypes;

        public MySqlEntityCommand(MySqlCommand command, List<Type> columnTypes)
        {
            _command = command;
            _columnTypes = columnTypes;
        }

        public override string CommandText { get { return _command.CommandText; } set { _command.CommandText = value; } }
        public override int CommandTimeout { get { return _command.CommandTimeout; } set { _command.CommandTimeout = value; } }
        public override CommandType CommandType { get { return _command.CommandType; } set { _command.CommandType = value; } }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get { return _command.UpdatedRowSource; } set { _command.UpdatedRowSource = value; } }
        protected override DbConnection DbConnection { get { return _command.Connection; } set { _command.Connection = (MySqlConnection)value; } }
        protected override DbParameterCollection DbParameterCollection { get { return _command.Parameters; } }
        protected override DbTransaction DbTransaction { get { return _command.Transaction; } set { _command.Transaction = (MySqlTransaction)value; } }

        public override void Cancel()
        {
            _command.Cancel();
        }

        protected override DbParameter CreateDbParameter()
        {
            return _command.CreateParameter();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return new MySqlEntityDataReader(_command.ExecuteReader(behavior), _columnTypes);
        }

        public override int ExecuteNonQuery()
        {
            return _command.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            return _command.ExecuteScalar();
        }

        public override void Prepare()
        {
            _command.Prepare();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _command.Dispose();
            base.Dispose(disposing);
        }
    }

    internal sealed class MySqlEntityDataReader : DbDataReader
    {
        private readonly MySqlDataReader _reader;
        private readonly List<Type> _columnTypes;

        public MySqlEntityDataReader(MySqlDataReader reader, List<Type> columnTypes)
        {
            _reader = reader;
            _columnTypes = columnTypes;
        }

        public override object GetValue(int ordinal)
        {
            object value = _reader.GetValue(ordinal);
            if (value is DBNull || ordinal >= _columnTypes.Count)
                return value;
            return Convert(value, _columnTypes[ordinal]);
        }

        internal static object Convert(object value, Type type)
        {
            if (type.IsInstanceOfType(value))
                return value;
            if (type == typeof(bool))
            {
                var bytes = value as byte[];
                if (bytes != null)
                    return Array.Exists(bytes, b => b != 0);
                return System.Convert.ToInt64(value, CultureInfo.InvariantCulture) != 0;
            }
            if (type == typeof(Guid))
                return value is byte[] ? new Guid((byte[])value) : new Guid(value.ToString());
            if (type == typeof(TimeSpan))
                return value is DateTime ? ((DateTime)value).TimeOfDay : TimeSpan.Parse(value.ToString(), CultureInfo.InvariantCulture);
            if (type == typeof(DateTimeOffset))
                return new DateTimeOffset(System.Convert.ToDateTime(value, CultureInfo.InvariantCulture));
            if (type == typeof(byte[]) && value is string)
                return System.Text.Encoding.UTF8.GetBytes((string)value);
            return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        public override int GetValues(object[] values)
        {
            int count = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < count; i++)
                values[i] = GetValue(i);
            return count;
        }

        public override Type GetFieldType(int ordinal)
        {
            return ordinal < _columnTypes.Count ? _columnTypes[ordinal] : _reader.GetFieldType(ordinal);
        }

        public override T GetFieldValue<T>(int ordinal) { return (T)GetValue(ordinal); }
        public override bool GetBoolean(int ordinal) { return (bool)GetValue(ordinal); }
        public override byte GetByte(int ordinal) { return (byte)GetValue(ordinal); }
        public override char GetChar(int ordinal) { return (char)GetValue(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return (DateTime)GetValue(ordinal); }
        public override decimal GetDecimal(int ordinal) { return (decimal)GetValue(ordinal); }
        public override double GetDouble(int ordinal) { return (double)GetValue(ordinal); }
        public override float GetFloat(int ordinal) { return (float)GetValue(ordinal); }
        public override Guid GetGuid(int ordinal) { return (Guid)GetValue(ordinal); }
        public override short GetInt16(int ordinal) { return (short)GetValue(ordinal); }
        public override int GetInt32(int ordinal) { return (int)GetValue(ordinal); }
        public override long GetInt64(int ordinal) { return (long)GetValue(ordinal); }
        public override string GetString(int ordinal) { return (string)GetValue(ordinal); }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            return _reader.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            return _reader.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override string GetDataTypeName(int ordinal) { return _reader.GetDataTypeName(ordinal); }
        public override string GetName(int ordinal) { return _reader.GetName(ordinal); }
        public override int GetOrdinal(string name) { return _reader.GetOrdinal(name); }
        public override bool IsDBNull(int ordinal) { return _reader.IsDBNull(ordinal); }
        public override int FieldCount { get { return _reader.FieldCount; } }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        public override bool HasRows { get { return _reader.HasRows; } }
        public override bool IsClosed { get { return _reader.IsClosed; } }
        public override int RecordsAffected { get { return _reader.RecordsAffected; } }
        public override int Depth { get { return _reader.Depth; } }
        public override bool NextResult() { return _reader.NextResult(); }
        public override bool Read() { return _reader.Read(); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
        public override DataTable GetSchemaTable() { return _reader.GetSchemaTable(); }

        public override void Close()
        {
            _reader.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _reader.Dispose();
            base.Dispose(disposing);
        }
    }
}
