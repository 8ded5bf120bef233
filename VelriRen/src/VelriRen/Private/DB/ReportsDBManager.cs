using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows.Forms;

namespace VelriRen.Private.DB
{
    /// <summary>
    /// The reports database: groups, their users, and the reports saved for the users (the report
    /// files lie in TWTDBReportsPath). One connection at a time: TryConnectToDB opens it inside a
    /// transaction and CloseDatabase ends both. A missing database file is created with the
    /// tables Groups, Users and LegacyReports (the reports kept by older shells, never written
    /// here); the table Reports is added by CreateReportsTableAndUserIndexes before the first
    /// report is stored.
    /// </summary>
    public class ReportsDBManager
    {
        private const string c_Locale = ";LANGID=0x0409;CP=1252;COUNTRY=0";

        private static ReportsDBManager m_Instance;

        private DAO.Database m_DB;

        public static ReportsDBManager Instance
        {
            get { return m_Instance; }
        }

        public static void InitializeInstance()
        {
            if (m_Instance != null)
                return;
            m_Instance = new ReportsDBManager();
            m_Instance.UpdateDBPath();
        }

        public static void DoneInstance()
        {
            if (m_Instance == null)
                return;
            m_Instance.CloseDatabase(false);
            m_Instance = null;
        }

        public class User
        {
            internal User(int id, string name)
            {
                Id = id;
                Name = name;
            }

            public int Id { get; private set; }

            public string Name { get; private set; }

            public override string ToString()
            {
                return Name;
            }
        }

        public class UsersGroup
        {
            internal UsersGroup(int id, string name)
            {
                Id = id;
                Name = name;
                Users = new Collection<User>();
            }

            public int Id { get; private set; }

            public string Name { get; private set; }

            public Collection<User> Users { get; private set; }

            public int UsersCount
            {
                get { return Users.Count; }
            }

            public override string ToString()
            {
                return Name;
            }
        }

        public class UsersGroupsCollection : Collection<UsersGroup>
        {
        }

        /// <summary>
        /// The database file, from the setting TWTShell/DB Path; without it (or with it empty),
        /// TWTDB/TWTDB.db in the shell's folder.
        /// </summary>
        public string DBPath { get; private set; }

        public string TWTDBReportsPath
        {
            get { return Path.Combine(Path.GetDirectoryName(DBPath), "TWTDBReports"); }
        }

        /// <summary>
        /// Reads the database path again from the settings; true when it has changed.
        /// </summary>
        public bool UpdateDBPath()
        {
            string path = BRIDENIAShellMinObject.GetSetting("TWTShell/DB", "Path", string.Empty);
            if (path.Length == 0)
                path = Path.Combine(BRIDENIAShellMinObject.GetTWTShellRootPath(), "TWTDB", "TWTDB.db");
            if (path == DBPath)
                return false;
            DBPath = path;
            return true;
        }

        /// <summary>
        /// Opens the database unless it is open already, creating the file first when it is
        /// missing. On failure the error is shown to the owner and false is returned.
        /// </summary>
        public bool TryConnectToDB(IWin32Window owner, bool readOnly)
        {
            if (m_DB != null)
                return true;
            try
            {
                DAO.DBEngine engine = new DAO.DBEngine();
                if (!File.Exists(DBPath))
                    CreateDatabase(engine);
                m_DB = engine.OpenDatabase(DBPath, false, readOnly);
                m_DB.BeginTrans();
                return true;
            }
            catch (Exception e)
            {
                if (m_DB != null)
                {
                    m_DB.Close();
                    m_DB = null;
                }
                LogManager.LogException(e, LogManager.LogExceptionFlags.Silent);
                MessageBox.Show(owner, Properties.Resources.DB_ExplorerReadDBErr + "\r\n" + DBPath + "\r\n" + e.Message, Properties.Resources.BRIDENIAShellAppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Commits (or rolls back) the transaction and closes the database. True only when changes
        /// were committed.
        /// </summary>
        public bool CloseDatabase(bool commit)
        {
            if (m_DB == null)
                return false;
            DAO.Database db = m_DB;
            m_DB = null;
            try
            {
                if (!commit)
                {
                    db.Rollback();
                    return false;
                }
                db.CommitTrans();
                return true;
            }
            catch (Exception e)
            {
                LogManager.LogException(e);
                return false;
            }
            finally
            {
                db.Close();
            }
        }

        private void CreateDatabase(DAO.DBEngine engine)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(DBPath));
            DAO.Database db = engine.CreateDatabase(DBPath, c_Locale);
            try
            {
                DAO.TableDef table = NewTable(db, "Groups", "GroupId");
                AddField(table, "Name", DAO.DataTypeEnum.dbText, 64);
                AddIndex(table, "Name", "Name", true);
                db.TableDefs.Append(table);

                table = NewTable(db, "Users", "UserId");
                AddField(table, "GroupId", DAO.DataTypeEnum.dbLong, 0);
                AddField(table, "Name", DAO.DataTypeEnum.dbText, 64);
                AddIndex(table, "GroupIdName", "GroupId;Name", true);
                db.TableDefs.Append(table);

                table = NewTable(db, "LegacyReports", "ReportId");
                AddReportFields(table);
                AddIndex(table, "UserId", "UserId", false);
                db.TableDefs.Append(table);
            }
            finally
            {
                db.Close();
            }
        }

        /// <summary>
        /// A table whose first field is its auto-numbered primary key.
        /// </summary>
        private static DAO.TableDef NewTable(DAO.Database db, string name, string keyField)
        {
            DAO.TableDef table = db.CreateTableDef(name);
            DAO.Field key = table.CreateField(keyField, DAO.DataTypeEnum.dbLong);
            key.Attributes = (int)DAO.FieldAttributeEnum.dbAutoIncrField;
            table.Fields.Append(key);
            DAO.Index index = table.CreateIndex("PrimaryKey");
            index.Fields = keyField;
            index.Primary = true;
            table.Indexes.Append(index);
            return table;
        }

        private static void AddReportFields(DAO.TableDef table)
        {
            AddField(table, "UserId", DAO.DataTypeEnum.dbLong, 0);
            AddField(table, "Date", DAO.DataTypeEnum.dbDate, 0);
            AddField(table, "Caption", DAO.DataTypeEnum.dbText, 255);
            AddField(table, "Module", DAO.DataTypeEnum.dbText, 255);
        }

        private static void AddField(DAO.TableDef table, string name, DAO.DataTypeEnum type, int size)
        {
            table.Fields.Append(table.CreateField(name, type, size > 0 ? (object)size : Type.Missing));
        }

        private static void AddIndex(DAO.TableDef table, string name, string fields, bool unique)
        {
            DAO.Index index = table.CreateIndex(name);
            index.Fields = fields;
            index.Unique = unique;
            table.Indexes.Append(index);
        }

        private bool TableExists(string name)
        {
            try
            {
                return m_DB.TableDefs[name] != null;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool ReportsTableIsExists()
        {
            return TableExists("Reports");
        }

        /// <summary>
        /// Adds the table Reports (with its index by user and source) when it is missing.
        /// </summary>
        public void CreateReportsTableAndUserIndexes()
        {
            if (ReportsTableIsExists())
                return;
            DAO.TableDef table = NewTable(m_DB, "Reports", "ReportId");
            AddReportFields(table);
            AddField(table, "Source", DAO.DataTypeEnum.dbText, 64);
            AddField(table, "FileName", DAO.DataTypeEnum.dbText, 255);
            AddIndex(table, "UserIdSource", "UserId;Source", false);
            m_DB.TableDefs.Append(table);
        }

        /// <summary>
        /// A query of the database with its parameters given as name, value, name, value ...
        /// </summary>
        private DAO.QueryDef CreateQuery(string sql, params object[] parameters)
        {
            DAO.QueryDef query = m_DB.CreateQueryDef(string.Empty, sql);
            for (int i = 0; i < parameters.Length; i += 2)
                query.Parameters[parameters[i]].Value = parameters[i + 1];
            return query;
        }

        private DAO.Recordset OpenQuery(string sql, params object[] parameters)
        {
            DAO.QueryDef query = CreateQuery(sql, parameters);
            try
            {
                return query.OpenRecordset(DAO.RecordsetTypeEnum.dbOpenSnapshot, DAO.RecordsetOptionEnum.dbReadOnly);
            }
            finally
            {
                query.Close();
            }
        }

        private void Execute(string sql, params object[] parameters)
        {
            DAO.QueryDef query = CreateQuery(sql, parameters);
            try
            {
                query.Execute(DAO.RecordsetOptionEnum.dbFailOnError);
            }
            finally
            {
                query.Close();
            }
        }

        /// <summary>
        /// Runs one of the queries shipped in this assembly beside this class (for example
        /// "GetAllReports.sql").
        /// </summary>
        public DAO.Recordset OpenRecordset(string sqlFileName, DAO.RecordsetTypeEnum type, DAO.RecordsetOptionEnum options)
        {
            string sql;
            using (Stream stream = typeof(ReportsDBManager).Assembly.GetManifestResourceStream(typeof(ReportsDBManager).Namespace + "." + sqlFileName))
            {
                if (stream == null)
                    throw new FileNotFoundException("Query not found in the assembly", sqlFileName);
                using (StreamReader reader = new StreamReader(stream))
                    sql = reader.ReadToEnd();
            }
            DAO.QueryDef query = m_DB.CreateQueryDef(string.Empty, sql);
            try
            {
                return query.OpenRecordset(type, options);
            }
            finally
            {
                query.Close();
            }
        }

        /// <summary>
        /// Groups in name order, each with its users in name order.
        /// </summary>
        public UsersGroupsCollection GetGroups()
        {
            UsersGroupsCollection groups = new UsersGroupsCollection();
            DAO.Recordset recs = OpenQuery("SELECT g.GroupId, g.Name AS GroupName, u.UserId, u.Name AS UserName FROM Groups AS g LEFT JOIN Users AS u ON u.GroupId = g.GroupId ORDER BY g.Name, g.GroupId, u.Name");
            try
            {
                UsersGroup group = null;
                while (!recs.EOF)
                {
                    int groupId = (int)recs.Fields["GroupId"].Value;
                    if (group == null || group.Id != groupId)
                    {
                        group = new UsersGroup(groupId, (string)recs.Fields["GroupName"].Value);
                        groups.Add(group);
                    }
                    // A group without users comes as one row with no user.
                    if (!(recs.Fields["UserId"].Value is DBNull))
                        group.Users.Add(new User((int)recs.Fields["UserId"].Value, (string)recs.Fields["UserName"].Value));
                    recs.MoveNext();
                }
            }
            finally
            {
                recs.Close();
            }
            return groups;
        }

        /// <summary>
        /// False when a group of that name exists already.
        /// </summary>
        public bool AddGroup(string name)
        {
            DAO.Recordset recs = OpenQuery("SELECT GroupId FROM Groups WHERE Name = @Name", "Name", name);
            try
            {
                if (!recs.EOF)
                    return false;
            }
            finally
            {
                recs.Close();
            }
            Execute("INSERT INTO Groups (Name) VALUES (@Name)", "Name", name);
            return true;
        }

        /// <summary>
        /// False when the group has a user of that name already.
        /// </summary>
        public bool AddUser(int groupId, string name)
        {
            DAO.Recordset recs = OpenQuery("SELECT UserId FROM Users WHERE GroupId = @GroupId AND Name = @Name", "GroupId", groupId, "Name", name);
            try
            {
                if (!recs.EOF)
                    return false;
            }
            finally
            {
                recs.Close();
            }
            Execute("INSERT INTO Users (GroupId, Name) VALUES (@GroupId, @Name)", "GroupId", groupId, "Name", name);
            return true;
        }

        /// <summary>
        /// True when the login names a user of the database; userId is then that user's id, else
        /// -1. dbExists tells whether the database holds users at all (its table Users).
        /// </summary>
        public bool CheckLogin(BRIDENIAReport.LoginInfo login, out int userId, out bool dbExists)
        {
            userId = -1;
            dbExists = TableExists("Users");
            if (!dbExists || login == null || login.IsAnonymous)
                return false;
            DAO.Recordset recs = OpenQuery("SELECT u.UserId FROM Users AS u INNER JOIN Groups AS g ON u.GroupId = g.GroupId WHERE g.Name = @GroupName AND u.Name = @UserName",
                "GroupName", login.GroupName, "UserName", login.UserName);
            try
            {
                if (!recs.EOF)
                    userId = (int)recs.Fields["UserId"].Value;
            }
            finally
            {
                recs.Close();
            }
            return userId >= 0;
        }

        /// <summary>
        /// Records the report file uniqueFileName (a name in TWTDBReportsPath) for the user found
        /// by CheckLogin; a user id below 0 is refused. A report of the same source recorded for
        /// that user before is replaced, and its old file name is handed back to be deleted once
        /// the change is committed. The module is stored with a leading "*" when the report carries
        /// application data.
        /// </summary>
        public void AddBRIDENIAReportFile(string source, string module, string caption, DateTime date, ref string uniqueFileName, out string compendiumFileToDeepCleanUp, int userId, bool appDataFlag)
        {
            if (userId < 0)
                throw new ArgumentException("The login is not a user of the reports database.", "userId");
            compendiumFileToDeepCleanUp = null;
            DAO.Recordset recs = OpenQuery("SELECT ReportId, FileName FROM Reports WHERE UserId = @UserId AND Source = @Source", "UserId", userId, "Source", source);
            try
            {
                if (!recs.EOF)
                {
                    compendiumFileToDeepCleanUp = (string)recs.Fields["FileName"].Value;
                    Execute("DELETE FROM Reports WHERE ReportId = @ReportId", "ReportId", recs.Fields["ReportId"].Value);
                }
            }
            finally
            {
                recs.Close();
            }
            Execute("INSERT INTO Reports (UserId, [Date], Caption, Module, Source, FileName) VALUES (@UserId, @Date, @Caption, @Module, @Source, @FileName)",
                "UserId", userId, "Date", date, "Caption", caption, "Module", (appDataFlag ? "*" : string.Empty) + module, "Source", source, "FileName", uniqueFileName);
        }

        /// <summary>
        /// The full path of a stored report's file, or null when the database has no such report.
        /// </summary>
        public string GetBRIDENIAReportFile(int reportId)
        {
            DAO.Recordset recs = OpenQuery("SELECT FileName FROM Reports WHERE ReportId = @ReportId", "ReportId", reportId);
            try
            {
                if (recs.EOF)
                    return null;
                return Path.Combine(TWTDBReportsPath, (string)recs.Fields["FileName"].Value);
            }
            finally
            {
                recs.Close();
            }
        }
    }
}
