/*
 * Tests ReportsDBManager against a database file in a fresh temp folder. xUnit builds a new class
 * instance for each test, so the constructor points the TWTShell/DB Path setting at the new file,
 * and Dispose restores the earlier setting and deletes the folder. Writes follow one order:
 * TryConnectToDB with false, the changes, then CloseDatabase(true) to keep them or
 * CloseDatabase(false) to drop them. Reads connect with true and open the query files shipped with
 * the manager, late-bound, the way the reports list does. The tests cover logins, groups and
 * users, storing a report, and saving the same report twice.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using VelriRen.Private;
using VelriRen.Private.DB;
using Xunit;

namespace VelriRen.Tests
{
    /// <summary>
    /// Each test works on a fresh database file, named to ReportsDBManager through its setting.
    /// </summary>
    public class ReportsDBTests : IDisposable
    {
        readonly string _folder;
        readonly string _oldPath;

        public ReportsDBTests()
        {
            // A new GUID in the folder name keeps tests from sharing a database.
            _folder = Path.Combine(Path.GetTempPath(), "ReportsDBTests_" + Guid.NewGuid().ToString("N"));
            // InitializeInstance runs before UpdateDBPath so that Instance exists when DB is read.
            ReportsDBManager.InitializeInstance();
            // Put back afterwards; empty stands for no setting.
            _oldPath = BRIDENIAShellMinObject.GetSetting("TWTShell/DB", "Path", string.Empty);
            // Only the path is set here; the file appears once AddGroupAndUser commits.
            BRIDENIAShellMinObject.SaveSetting("TWTShell/DB", "Path", Path.Combine(_folder, "TWTDB.db"));
            // UpdateDBPath takes up the setting just saved and must succeed before a test runs.
            Assert.True(DB.UpdateDBPath());
        }

        public void Dispose()
        {
            // Drops whatever a test left open, without keeping it, before the folder is removed.
            DB.CloseDatabase(false);
            BRIDENIAShellMinObject.SaveSetting("TWTShell/DB", "Path", _oldPath);
            // Reloads the path from the restored setting.
            DB.UpdateDBPath();
            Directory.Delete(_folder, true);
        }

        static ReportsDBManager DB
        {
            get { return ReportsDBManager.Instance; }
        }

        static BRIDENIAReport.LoginInfo Login(string groupName, string userName)
        {
            return new BRIDENIAReport.LoginInfo(groupName, userName);
        }

        /// <summary>
        /// Opens one of the queries shipped with ReportsDBManager as frmAllReports does. DAO's types
        /// are embedded interop types of VelriRen, so they are reached late-bound here.
        /// </summary>
        static dynamic OpenRecordset(string sqlFileName)
        {
            Assembly velriRen = typeof(ReportsDBManager).Assembly;
            // The enum values are parsed by name from the types inside VelriRen's assembly,
            // because the call needs those exact enum types. Forward-only and read-only access
            // means rows are read once, in order, with MoveNext.
            return typeof(ReportsDBManager).GetMethod("OpenRecordset").Invoke(DB, new[] { sqlFileName,
                Enum.Parse(velriRen.GetType("DAO.RecordsetTypeEnum"), "dbOpenForwardOnly"),
                Enum.Parse(velriRen.GetType("DAO.RecordsetOptionEnum"), "dbReadOnly") });
        }

        /// <summary>
        /// Adds a group with one user and returns the user's id.
        /// </summary>
        static int AddGroupAndUser(string groupName, string userName)
        {
            // The connections opened with false are the ones the tests write through; true is used
            // only for reading.
            Assert.True(DB.TryConnectToDB(null, false));
            Assert.True(DB.AddGroup(groupName));
            Assert.True(DB.AddUser(DB.GetGroups().Single(g => g.Name == groupName).Id, userName));
            int userId;
            bool dbExists;
            // CheckLogin is how the new user's id is learned.
            Assert.True(DB.CheckLogin(Login(groupName, userName), out userId, out dbExists));
            // CloseDatabase(true) keeps the changes and returns true.
            Assert.True(DB.CloseDatabase(true));
            return userId;
        }

        [Fact]
        public void ReportIsStoredForAUserAndListedByTheAllReportsQuery()
        {
            int userId = AddGroupAndUser("Group 1", "User 1");
            // The commit inside AddGroupAndUser creates the database file.
            Assert.True(File.Exists(DB.DBPath));

            Assert.True(DB.TryConnectToDB(null, false));
            int id;
            bool dbExists;
            Assert.True(DB.CheckLogin(Login("Group 1", "User 1"), out id, out dbExists));
            Assert.Equal(userId, id);
            Assert.True(dbExists);
            // An unknown user fails the login and gets -1 as its id.
            Assert.False(DB.CheckLogin(Login("Group 1", "Nobody"), out id, out dbExists));
            Assert.Equal(-1, id);
            // The reports table is created before any report is added.
            DB.CreateReportsTableAndUserIndexes();
            Assert.True(DB.ReportsTableIsExists());
            string fileName = "report1.TWTDBReport";
            string oldFile;
            // fileName is passed by ref. oldFile comes back null because no earlier report was
            // replaced.
            DB.AddBRIDENIAReportFile("source1", "MODULE1", "Caption 1", new DateTime(2024, 5, 6, 7, 8, 9), ref fileName, out oldFile, userId, true);
            Assert.Null(oldFile);
            Assert.True(DB.CloseDatabase(true));

            // Read as frmAllReports reads it.
            Assert.True(DB.TryConnectToDB(null, true));
            dynamic recs = OpenRecordset("GetAllReports.sql");
            Assert.False(recs.EOF);
            // Each value is read at the position that the field's name gives.
            Assert.Equal(0, (int)recs.Fields[recs.Fields["ReportType"].OrdinalPosition].Value);
            Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9), (DateTime)recs.Fields[recs.Fields["Date"].OrdinalPosition].Value);
            Assert.Equal("Caption 1", (string)recs.Fields[recs.Fields["Caption"].OrdinalPosition].Value);
            Assert.Equal("User 1", (string)recs.Fields[recs.Fields["UserName"].OrdinalPosition].Value);
            Assert.Equal("Group 1", (string)recs.Fields[recs.Fields["GroupName"].OrdinalPosition].Value);
            Assert.Equal(userId, (int)recs.Fields[recs.Fields["UserId"].OrdinalPosition].Value);
            Assert.Equal(DB.GetGroups().Single().Id, (int)recs.Fields[recs.Fields["GroupId"].OrdinalPosition].Value);
            // The Module column holds the stored module with a leading asterisk, so MODULE1 reads
            // as *MODULE1.
            Assert.Equal("*MODULE1", (string)recs.Fields[recs.Fields["Module"].OrdinalPosition].Value);
            int reportId = (int)recs.Fields[recs.Fields["ReportId"].OrdinalPosition].Value;
            recs.MoveNext();
            // Exactly one row is listed.
            Assert.True(recs.EOF);
            recs.Close();
            // The file of a report is its stored name joined to TWTDBReportsPath.
            Assert.Equal(Path.Combine(DB.TWTDBReportsPath, fileName), DB.GetBRIDENIAReportFile(reportId));
        }

        [Fact]
        public void ReportOfALoginNotInTheDatabaseIsRefused()
        {
            AddGroupAndUser("Group 1", "User 1");
            Assert.True(DB.TryConnectToDB(null, false));
            int userId;
            bool dbExists;
            // Group 2 does not exist, so the login fails and userId is -1, as in the previous
            // test. Adding a report for that id throws ArgumentException.
            Assert.False(DB.CheckLogin(Login("Group 2", "User 1"), out userId, out dbExists));
            DB.CreateReportsTableAndUserIndexes();
            string fileName = "report1.TWTDBReport";
            string oldFile;
            Assert.Throws<ArgumentException>(() => DB.AddBRIDENIAReportFile("source1", "MODULE1", "Caption 1", DateTime.Now, ref fileName, out oldFile, userId, false));
        }

        [Fact]
        public void ClosingWithoutCommitKeepsNothing()
        {
            Assert.True(DB.TryConnectToDB(null, false));
            Assert.True(DB.AddGroup("Group 1"));
            // Closing without commit drops the group and returns false.
            Assert.False(DB.CloseDatabase(false));

            Assert.True(DB.TryConnectToDB(null, true));
            // A new read connection sees no groups.
            Assert.Empty(DB.GetGroups());
        }

        /// <summary>
        /// The login dialog skips to anonymous (AutoAnon) only when no group has users.
        /// </summary>
        [Fact]
        public void GroupWithoutUsersCountsNoUsers()
        {
            AddGroupAndUser("Group 1", "User 1");
            Assert.True(DB.TryConnectToDB(null, false));
            Assert.True(DB.AddGroup("Group 2"));
            // User 2 joins Group 1, which leaves Group 2 with no users.
            Assert.True(DB.AddUser(DB.GetGroups().Single(g => g.Name == "Group 1").Id, "User 2"));
            ReportsDBManager.UsersGroupsCollection groups = DB.GetGroups();
            // Groups come back in the order they were added, each with its users and a UsersCount.
            Assert.Equal(new[] { "Group 1", "Group 2" }, groups.Select(g => g.Name));
            Assert.Equal(2, groups[0].UsersCount);
            Assert.Equal(new[] { "User 1", "User 2" }, groups[0].Users.Select(u => u.Name));
            Assert.Equal(0, groups[1].UsersCount);
        }

        [Fact]
        public void LegacyQueryGivesTheColumnsOfTheAllReportsList()
        {
            AddGroupAndUser("Group 1", "User 1");
            Assert.True(DB.TryConnectToDB(null, true));
            // No report has been stored, so the reports table does not exist. The legacy query
            // still opens and gives every column the all-reports list reads.
            Assert.False(DB.ReportsTableIsExists());
            dynamic recs = OpenRecordset("GetAllLegacyReports.sql");
            foreach (string column in new[] { "ReportType", "Date", "Caption", "UserName", "GroupName", "UserId", "GroupId", "ReportId", "Module" })
                Assert.NotNull(recs.Fields[column]);
            // With no rows, the recordset is at EOF straight away.
            Assert.True(recs.EOF);
            recs.Close();
        }

        [Fact]
        public void SavingTheSameReportAgainReplacesItAndHandsBackTheOldFile()
        {
            int userId = AddGroupAndUser("Group 1", "User 1");
            string oldFile = null;
            // Each pass connects, makes sure the reports table exists, saves the same source,
            // module and caption for the same user, and commits.
            foreach (string name in new[] { "first.TWTDBReport", "second.TWTDBReport" })
            {
                Assert.True(DB.TryConnectToDB(null, false));
                DB.CreateReportsTableAndUserIndexes();
                string fileName = name;
                DB.AddBRIDENIAReportFile("source1", "MODULE1", "Caption 1", DateTime.Now, ref fileName, out oldFile, userId, false);
                Assert.True(DB.CloseDatabase(true));
            }
            // The second save handed back the first file name in oldFile.
            Assert.Equal("first.TWTDBReport", oldFile);

            Assert.True(DB.TryConnectToDB(null, true));
            dynamic recs = OpenRecordset("GetAllReports.sql");
            // Only one row remains, and it points at the second file.
            int reportId = (int)recs.Fields["ReportId"].Value;
            recs.MoveNext();
            Assert.True(recs.EOF);
            recs.Close();
            Assert.Equal(Path.Combine(DB.TWTDBReportsPath, "second.TWTDBReport"), DB.GetBRIDENIAReportFile(reportId));
        }
    }
}
