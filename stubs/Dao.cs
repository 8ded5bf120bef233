// Stand-in for the DAO engine (the DBEngine class and the Database, TableDef, Field, Index,
// QueryDef, Parameter and Recordset objects it hands out), handing on to SQLite through Mono's
// provider Mono.Data.Sqlite, found by its invariant name.
// A database is a real SQLite file. BeginTrans, CommitTrans and Rollback map to one SQLite
// transaction. Appending a TableDef creates its table: dbLong is INT, dbText VARCHAR(size) and
// dbDate DATETIME; text compares without regard to case, as in Jet (SQLite folds ASCII letters
// only); a dbLong field with dbAutoIncrField is the table's INTEGER PRIMARY KEY AUTOINCREMENT, and
// a primary index on that field is that key. Index names get the table name in front, since
// SQLite's index names are per database. A TableDef looked up by name carries its name only.
// QueryDef SQL is SQLite's with named parameters: Parameters["Name"] sets @Name. A recordset
// reads its rows when it is opened. Jet's numbers are 32-bit, so an integer that fits comes back
// as int. Members the code does not call throw NotSupportedException.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

namespace DAO
{
    /// <summary>
    /// DBEngineClass opens the connection that DatabaseClass wraps, and DatabaseClass attaches its
    /// one pending transaction to every command it builds. TableDefClass only collects FieldClass
    /// and IndexClass objects until TableDefsClass.Append turns them into CREATE TABLE and CREATE
    /// INDEX statements. QueryDefClass binds the parameters asked for so far each time it runs.
    /// </summary>
    public class DBEngineClass : DBEngine
    {
        static DbProviderFactory Provider
        {
            get { return DbProviderFactories.GetFactory("Mono.Data.Sqlite"); }
        }

        public Database OpenDatabase(string Name, object Options, object ReadOnly, object Connect)
        {
            // DAO opens the file for exclusive use when Options is true; this stub throws instead,
            // and it ignores Connect.
            if (IsTrue(Options))
                throw new NotSupportedException("OpenDatabase: exclusive mode");
            return Open(Name, IsTrue(ReadOnly), true);
        }

        public Database CreateDatabase(string Name, string Locale, object Option)
        {
            // Locale and Option are ignored here, while DAO takes Locale for the database's sort
            // order and Option for its version or encryption. An existing file gives an
            // IOException rather than DAO's trappable error.
            if (File.Exists(Name))
                throw new IOException("Database already exists: " + Name);
            return Open(Name, false, false);
        }

        static Database Open(string file, bool readOnly, bool failIfMissing)
        {
            DbConnectionStringBuilder builder = Provider.CreateConnectionStringBuilder();
            builder["Data Source"] = file;
            builder["Version"] = 3;
            builder["Read Only"] = readOnly;
            builder["FailIfMissing"] = failIfMissing;
            DbConnection connection = Provider.CreateConnection();
            connection.ConnectionString = builder.ConnectionString;
            connection.Open();
            return new DatabaseClass(connection);
        }

        /// <summary>
        /// An omitted optional argument (Missing or null) counts as false.
        /// </summary>
        static bool IsTrue(object value)
        {
            return value != null && !(value is Missing) && Convert.ToBoolean(value);
        }
    }

    public class DatabaseClass : Database
    {
        readonly DbConnection _connection;
        DbTransaction _transaction;
        readonly TableDefsClass _tableDefs;

        internal DatabaseClass(DbConnection connection)
        {
            _connection = connection;
            _tableDefs = new TableDefsClass(this);
        }

        public TableDefs TableDefs
        {
            get { return _tableDefs; }
        }

        /// <summary>
        /// A transaction still open is rolled back.
        /// </summary>
        public void Close()
        {
            if (_transaction != null)
            {
                _transaction.Dispose();
                _transaction = null;
            }
            _connection.Dispose();
        }

        public TableDef CreateTableDef(object Name, object Attributes, object SourceTableName, object Connect)
        {
            return new TableDefClass((string)Name);
        }

        public void BeginTrans()
        {
            // Jet allows transactions nested up to five levels; this stub throws on a second
            // BeginTrans before the first one ends.
            if (_transaction != null)
                throw new NotSupportedException("BeginTrans: nested transactions");
            _transaction = _connection.BeginTransaction();
        }

        public void CommitTrans(int Options = 0)
        {
            // Options is ignored. Without an earlier BeginTrans, _transaction is null here, and
            // the same holds in Rollback; DAO instead raises its error for a commit or rollback
            // without BeginTrans.
            _transaction.Commit();
            _transaction.Dispose();
            _transaction = null;
        }

        public void Rollback()
        {
            _transaction.Rollback();
            _transaction.Dispose();
            _transaction = null;
        }

        public QueryDef CreateQueryDef(object Name, object SQLText)
        {
            // DAO saves a named QueryDef in the database as a stored query; this stub takes only
            // temporary, unnamed ones.
            if (Name is string && ((string)Name).Length > 0)
                throw new NotSupportedException("CreateQueryDef: stored queries");
            return new QueryDefClass(this, (string)SQLText);
        }

        public Recordset OpenTable(string Name, object Options)
        {
            throw new NotSupportedException("OpenTable");
        }

        internal DbCommand CreateCommand(string sql)
        {
            DbCommand command = _connection.CreateCommand();
            command.Transaction = _transaction;
            command.CommandText = sql;
            return command;
        }

        internal void Execute(string sql)
        {
            using (DbCommand command = CreateCommand(sql))
            {
                command.ExecuteNonQuery();
            }
        }

        internal static void AddParameter(DbCommand command, string name, object value)
        {
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = name;
            parameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(parameter);
        }
    }

    public class TableDefsClass : TableDefs
    {
        readonly DatabaseClass _db;

        internal TableDefsClass(DatabaseClass db)
        {
            _db = db;
        }

        public TableDef this[object Item]
        {
            get
            {
                using (DbCommand command = _db.CreateCommand("SELECT name FROM sqlite_master WHERE type = 'table' AND name = @name COLLATE NOCASE"))
                {
                    DatabaseClass.AddParameter(command, "@name", Item);
                    object name = command.ExecuteScalar();
                    if (name == null)
                        throw new IndexOutOfRangeException("Item not found in this collection: " + Item);
                    return new TableDefClass((string)name);
                }
            }
        }

        public void Append(object Object)
        {
            TableDefClass table = (TableDefClass)Object;
            StringBuilder sql = new StringBuilder();
            sql.Append("CREATE TABLE [").Append(table.Name).Append("] (");
            for (int i = 0; i < table.FieldList.Count; i++)
            {
                FieldClass field = table.FieldList[i];
                if (i > 0)
                    sql.Append(", ");
                sql.Append("[").Append(field.Name).Append("] ").Append(SqlType(field));
            }
            sql.Append(")");
            _db.Execute(sql.ToString());

            foreach (IndexClass index in table.IndexList)
            {
                string[] columns = index.FieldNames;
                if (index.Primary)
                {
                    FieldClass key = table.FieldList.Find(f => string.Equals(f.Name, columns[0].TrimStart('+', '-'), StringComparison.OrdinalIgnoreCase));
                    if (columns.Length != 1 || key == null || (key.Attributes & (int)FieldAttributeEnum.dbAutoIncrField) == 0)
                        throw new NotSupportedException("Primary index on other than one dbAutoIncrField field");
                    continue;
                }
                for (int i = 0; i < columns.Length; i++)
                    columns[i] = columns[i].StartsWith("-") ? "[" + columns[i].Substring(1) + "] DESC" : "[" + columns[i].TrimStart('+') + "]";
                _db.Execute("CREATE " + (index.Unique ? "UNIQUE " : string.Empty) + "INDEX [" + table.Name + "_" + index.Name + "] ON [" + table.Name + "] (" + string.Join(", ", columns) + ")");
            }
        }

        static string SqlType(FieldClass field)
        {
            switch (field.Type)
            {
                case DataTypeEnum.dbLong:
                    if ((field.Attributes & (int)FieldAttributeEnum.dbAutoIncrField) != 0)
                        return "INTEGER PRIMARY KEY AUTOINCREMENT";
                    return "INT";
                case DataTypeEnum.dbText:
                    return "VARCHAR(" + (field.Size > 0 ? field.Size : 255) + ") COLLATE NOCASE";
                case DataTypeEnum.dbDate:
                    return "DATETIME";
                default:
                    throw new NotSupportedException("Field type " + field.Type);
            }
        }
    }

    public class TableDefClass : TableDef
    {
        internal readonly string Name;
        internal readonly List<FieldClass> FieldList = new List<FieldClass>();
        internal readonly List<IndexClass> IndexList = new List<IndexClass>();
        readonly FieldsClass _fields;
        readonly IndexesClass _indexes;

        internal TableDefClass(string name)
        {
            Name = name;
            _fields = new FieldsClass(FieldList);
            _indexes = new IndexesClass(IndexList);
        }

        public Fields Fields
        {
            get { return _fields; }
        }

        public Indexes Indexes
        {
            get { return _indexes; }
        }

        public Field CreateField(object Name, object Type, object Size)
        {
            return new FieldClass((string)Name, (DataTypeEnum)Convert.ToInt32(Type), Size == null || Size is Missing ? 0 : Convert.ToInt32(Size));
        }

        public Index CreateIndex(object Name)
        {
            return new IndexClass((string)Name);
        }
    }

    public class FieldsClass : Fields
    {
        readonly List<FieldClass> _list;

        internal FieldsClass(List<FieldClass> list)
        {
            _list = list;
        }

        public void Append(object Object)
        {
            _list.Add((FieldClass)Object);
        }

        /// <summary>
        /// A name is found without regard to case; anything else is an ordinal.
        /// </summary>
        public Field this[object Item]
        {
            get
            {
                string name = Item as string;
                if (name == null)
                    return _list[Convert.ToInt32(Item)];
                FieldClass field = _list.Find(f => string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase));
                if (field == null)
                    throw new IndexOutOfRangeException("Item not found in this collection: " + name);
                return field;
            }
        }
    }

    /// <summary>
    /// A field of a TableDef being built, or a column of a recordset.
    /// </summary>
    public class FieldClass : Field
    {
        internal readonly string Name;
        internal readonly DataTypeEnum Type;
        internal readonly int Size;
        readonly RecordsetClass _recordset;
        readonly short _ordinal;

        internal FieldClass(string name, DataTypeEnum type, int size)
        {
            Name = name;
            Type = type;
            Size = size;
        }

        internal FieldClass(string name, RecordsetClass recordset, short ordinal)
        {
            Name = name;
            _recordset = recordset;
            _ordinal = ordinal;
        }

        public object Value
        {
            get
            {
                if (_recordset == null)
                    throw new NotSupportedException("Value of a TableDef field");
                object value = _recordset.CurrentRow[_ordinal];
                if (value is long && (long)value >= int.MinValue && (long)value <= int.MaxValue)
                    return (int)(long)value;
                return value;
            }
            set { throw new NotSupportedException("Field.Value set"); }
        }

        public short OrdinalPosition
        {
            get { return _ordinal; }
            set { throw new NotSupportedException("Field.OrdinalPosition set"); }
        }

        public int Attributes { get; set; }
    }

    public class IndexesClass : Indexes
    {
        readonly List<IndexClass> _list;

        internal IndexesClass(List<IndexClass> list)
        {
            _list = list;
        }

        public void Append(object Object)
        {
            _list.Add((IndexClass)Object);
        }

        public Index this[object Item]
        {
            get
            {
                IndexClass index = _list.Find(i => string.Equals(i.Name, (string)Item, StringComparison.OrdinalIgnoreCase));
                if (index == null)
                    throw new IndexOutOfRangeException("Item not found in this collection: " + Item);
                return index;
            }
        }
    }

    /// <summary>
    /// Fields is set as a string of field names, each with an optional + or - before it:
    /// "+GroupId;-Name".
    /// </summary>
    public class IndexClass : Index
    {
        internal readonly string Name;

        internal IndexClass(string name)
        {
            Name = name;
        }

        internal string[] FieldNames
        {
            get { return ((string)Fields).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries); }
        }

        public bool Unique { get; set; }

        public bool Primary { get; set; }

        public object Fields { get; set; }

        public Field CreateField(object Name, object Type, object Size)
        {
            throw new NotSupportedException("Index.CreateField");
        }
    }

    public class QueryDefClass : QueryDef
    {
        readonly DatabaseClass _db;
        readonly string _sql;
        readonly ParametersClass _parameters;

        internal QueryDefClass(DatabaseClass db, string sql)
        {
            _db = db;
            _sql = sql;
            _parameters = new ParametersClass(sql);
        }

        public Parameters Parameters
        {
            get { return _parameters; }
        }

        public void Close()
        {
        }

        public void Execute(object Options)
        {
            // Options such as dbFailOnError are ignored, and any failing statement throws.
            using (DbCommand command = CreateCommand())
            {
                command.ExecuteNonQuery();
            }
        }

        public Recordset OpenRecordset(object Type, object Options, object LockEdit)
        {
            // Type, Options and LockEdit are ignored. Whatever recordset type is asked for, the
            // rows are a fixed copy taken now that shows no later changes, as a DAO snapshot
            // would.
            using (DbCommand command = CreateCommand())
            using (DbDataReader reader = command.ExecuteReader())
            {
                return new RecordsetClass(reader);
            }
        }

        DbCommand CreateCommand()
        {
            DbCommand command = _db.CreateCommand(_sql);
            foreach (ParameterClass parameter in _parameters.List)
                DatabaseClass.AddParameter(command, "@" + parameter.Name, parameter.Value);
            return command;
        }
    }

    /// <summary>
    /// Holds the parameters named in the SQL (@Name) that have been asked for.
    /// </summary>
    public class ParametersClass : Parameters
    {
        readonly string _sql;
        internal readonly List<ParameterClass> List = new List<ParameterClass>();

        internal ParametersClass(string sql)
        {
            _sql = sql;
        }

        public Parameter this[object Item]
        {
            get
            {
                string name = (string)Item;
                ParameterClass parameter = List.Find(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
                if (parameter != null)
                    return parameter;
                if (!Regex.IsMatch(_sql, "@" + Regex.Escape(name) + @"\b", RegexOptions.IgnoreCase))
                    throw new IndexOutOfRangeException("Item not found in this collection: " + name);
                parameter = new ParameterClass(name);
                List.Add(parameter);
                return parameter;
            }
        }
    }

    public class ParameterClass : Parameter
    {
        internal readonly string Name;

        internal ParameterClass(string name)
        {
            Name = name;
        }

        public object Value { get; set; }
    }

    public class RecordsetClass : Recordset
    {
        readonly List<FieldClass> _fieldList = new List<FieldClass>();
        readonly FieldsClass _fields;
        readonly List<object[]> _rows = new List<object[]>();
        int _current;

        internal RecordsetClass(DbDataReader reader)
        {
            _fields = new FieldsClass(_fieldList);
            for (int i = 0; i < reader.FieldCount; i++)
                _fieldList.Add(new FieldClass(reader.GetName(i), this, (short)i));
            while (reader.Read())
            {
                object[] row = new object[reader.FieldCount];
                reader.GetValues(row);
                _rows.Add(row);
            }
        }

        internal object[] CurrentRow
        {
            get
            {
                if (EOF)
                    throw new InvalidOperationException("No current record.");
                return _rows[_current];
            }
        }

        public bool EOF
        {
            get { return _current >= _rows.Count; }
        }

        public Fields Fields
        {
            get { return _fields; }
        }

        public void AddNew()
        {
            throw new NotSupportedException("Recordset.AddNew");
        }

        public void Close()
        {
            // After Close, EOF reads true and Fields still answers by name, where DAO raises an
            // error on any use of a closed recordset.
            _rows.Clear();
        }

        public void Edit()
        {
            throw new NotSupportedException("Recordset.Edit");
        }

        public void MoveNext()
        {
            if (EOF)
                throw new InvalidOperationException("No current record.");
            _current++;
        }

        public void Update(int UpdateType = 1, bool Force = false)
        {
            throw new NotSupportedException("Recordset.Update");
        }
    }
}
