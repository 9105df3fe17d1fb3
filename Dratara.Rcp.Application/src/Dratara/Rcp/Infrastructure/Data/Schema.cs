/*
 * Holds the database schema as an ordered list of SQL scripts and applies them. GetVersion reads
 * the highest version recorded in SchemaVersion, and Upgrade runs every later script in order,
 * adding a SchemaVersion row for each. The scripts seed rows through numbered parameters, which
 * Upgrade fills from the version number, the Administrator values and the OvertimeTypes values.
 * References is derived once, when the type is initialized, by scanning the script text for
 * REFERENCES clauses, so it follows the scripts.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text.RegularExpressions;

namespace Dratara.Rcp.Infrastructure.Data
{
    /// <summary>
    /// The database schema as SQL that runs on MS SQL Server and SQL Server Compact: one script per
    /// schema version, and the SchemaVersion table that records the versions applied.
    /// </summary>
    public static class Schema
    {
        /// <summary>
        /// Script index i is schema version i + 1, so a new version is added by appending a script.
        /// A version already recorded in SchemaVersion is not run again, so editing its script does
        /// not reach existing databases. A statement must end with a semicolon followed by a line
        /// break, or by the end of the script, for Upgrade to split it off. A column's REFERENCES
        /// clause must be on the same line as the column name for FindReferences to see it.
        /// </summary>
        public static readonly string[] Migrations =
        {
            @"
CREATE TABLE [Group] (
    [ID] INT IDENTITY(1,1) PRIMARY KEY,
    [Version] INT NOT NULL,
    [Name] NVARCHAR(100),
    [Description] NVARCHAR(500)
);
CREATE TABLE [Calendar] (
    [ID] INT IDENTITY(1,1) PRIMARY KEY,
    [Version] INT NOT NULL,
    [Name] NVARCHAR(100),
    [Year] INT NOT NULL,
    [Description] NVARCHAR(500)
);
CREATE TABLE [AbsenceType] (
    [ID] INT IDENTITY(1,1) PRIMARY KEY,
    [Version] INT NOT NULL,
    [Code] NVARCHAR(20),
    [Name] NVARCHAR(100),
    [Color] INT NOT NULL
);
CREATE TABLE [EventType] (
    [ID] INT IDENTITY(1,1) PRIMARY KEY,
    [Version] INT NOT NULL,
    [Code] NVARCHAR(20),
    [Name] NVARCHAR(100)
);
CREATE TABLE [OvertimeType] (
    [ID] INT IDENTITY(1,1) PRIMARY KEY,
    [Version] INT NOT NULL,
    [Code] NVARCHAR(20),
    [Name] NVARCHAR(100),
    [Color] INT NOT NULL,
    [Description] NVARCHAR(500),
    [IncludeIntoWorkingHours] BIT NOT NULL,
    [StartEventTypeID] INT REFERENCES [EventType]([ID])
);
CREATE TABLE [RangeAttendanceType] (
    [ID] INT IDENTITY(1,1) PRIMARY KEY,
    [Version] INT NOT NULL,
    [Code] NVARCHAR(20),
    [Name] NVARCHAR(100)
);
CREATE TABLE [Terminal] (
    [ID] INT IDENTITY(1,1) PRIMARY KEY,
    [Version] INT NOT NULL,
    [Name] NVARCHAR(100),
    [TerminalTAID] INT NOT NULL,
    [TerminalType] TINYINT NOT NULL,
    [CommunicationType] TINYINT NOT NULL,
    [CommunicationIPAddress] NVARCHAR(100),
    [CommunicationIPPortNumber] INT NOT NULL,
    [CommunicationSerialPortNumber] INT NOT NULL
);
CREATE TABLE [CalendarDayType] (
    [ID] INT IDENTITY(1,1) PRIMARY KEY,
    [Version] INT NOT NULL,
    [Code] NVARCHAR(20),
    [Name] NVARCHAR(100),
    [Color] INT NOT NULL,
    [Description] NVARCHAR(500),
    [Type] INT NOT NULL,
    [WorkTimeType] TINYINT NOT NULL,
    [WorkTimeFrom] INT,
    [WorkTimeTo] INT,
    [WorkTimeDailyHoursLimit] INT,
    [WorkTimeShiftNumber] INT NOT NULL,
    [WorkTimeFirstShiftStartTime] INT,
    [IncludeEarlyStay] BIT NOT NULL,
    [IncludeLateStay] BIT NOT NULL,
    [MarkAsLateArrival] BIT NOT NULL,
    [MarkAsEarlyDeparture] BIT NOT NULL,
    [MarkAsNightHours] BIT NOT NULL,
    [StartWorkRounding] BIT NOT NULL,
    [EndWorkRounding] BIT NOT NULL,
    [EarlyStayBeforeTime] INT,
    [LateStayUntilTime] INT,
    [LateArrivalAfterTime] INT,
    [EarlyDepartureBeforeTime] INT,
    [NightHoursRangeFrom] INT,
    [NightHoursRangeTo] INT,
    [CountStartEvery] INT NOT NULL,
    [AllowArrivalAfterStartLimit] INT NOT NULL,
    [CountEndEvery] INT NOT NULL,
    [AllowDepartureBeforeEndLimit] INT NOT NULL,
    [DayDefBegin] INT,
    [DayDefEnd] INT,
    [DayDefBeginOffset] SMALLINT NOT NULL,
    [DayDefEndOffset] SMALLINT NOT NULL,
    [OvertimeCalcType] INT,
    [SunAndHolidayBeginHour] INT,
    [TimeForExit] INT
);
CREATE TABLE [CalendarDayTypeOvertime] (
    [ID] INT IDENTITY(1,1) PRIMARY KEY,
    [Version] INT NOT NULL,
    [CalendarDayTypeID] INT NOT NULL REFERENCES [CalendarDayType]([ID]),
    [From] INT,
    [To] INT,
    [AttendanceTypeID] INT REFERENCES [OvertimeType]([ID]),
    [OvertimeCountType] TINYINT NOT NULL
);
CREATE TABLE [CalendarDayTypeBreak] (
    [ID] INT IDENTITY(1,1) PRIMARY KEY,
    [Version] INT NOT NULL,
    [CalendarDayTypeID] INT NOT NULL REFERENCES [CalendarDayType]([ID]),
    [From] INT,
    [To] INT
);
CREATE TABLE [CalendarDayTypeHoursAtWork] (
    [ID] INT IDENTITY(1,1) PRIMARY KEY,
    [Version] INT NOT NULL,
    [CalendarDayTypeID] INT NOT NULL REFERENCES [CalendarDayType]([ID]),
    [From] INT,
    [To] INT
);
CREATE TABLE [CalendarDay] (
    [ID] INT IDENTITY(1,1) PRIMARY KEY,
    [Version] INT NOT NULL,
    [CalendarID] INT NOT NULL REFERENCES [Calendar]([ID]),
    [CalendarDayTypeID] INT NOT NULL REFERENCES [CalendarDayType]([ID]),
    [IsHoliday] BIT NOT NULL,
    [Date] DATETIME NOT NULL
);
CREATE TABLE [Employee] (
    [ID] INT IDENTITY(1,1) PRIMARY KEY,
    [Version] INT NOT NULL,
    [RcpID] NVARCHAR(20),
    [FirstName] NVARCHAR(100),
    [LastName] NVARCHAR(100),
    [GroupID] INT REFERENCES [Group]([ID]),
    [CalendarID] INT REFERENCES [Calendar]([ID]),
    [BirthdayDate] DATETIME,
    [EmploymentDate] DATETIME,
    [ReleaseDate] DATETIME,
    [Email] NVARCHAR(100),
    [Phone] NVARCHAR(100),
    [CityCode] NVARCHAR(100),
    [City] NVARCHAR(100),
    [Address] NVARCHAR(200),
    [Photo] IMAGE,
    [Description] NVARCHAR(500),
    [AcceptationOfProcessingPersonalData] BIT NOT NULL,
    [AccessToPersonalDataFor] NVARCHAR(100)
);
CREATE TABLE [EmployeeCard] (
    [ID] INT IDENTITY(1,1) PRIMARY KEY,
    [Version] INT NOT NULL,
    [EmployeeID] INT NOT NULL REFERENCES [Employee]([ID]),
    [Number] NVARCHAR(50),
    [FactorType] INT NOT NULL
);
CREATE TABLE [EmployeeLeave] (
    [ID] INT IDENTITY(1,1) PRIMARY KEY,
    [Version] INT NOT NULL,
    [EmployeeID] INT NOT NULL REFERENCES [Employee]([ID]),
    [AbsenceTypeID] INT NOT NULL REFERENCES [AbsenceType]([ID]),
    [Year] INT NOT NULL,
    [DayCount] INT NOT NULL,
    [PreviousYearLeaveDayCount] INT NOT NULL,
    [UsedLeaveDayCount] INT NOT NULL,
    [IncludeIntoWorkingHours] BIT NOT NULL
);
CREATE TABLE [EmployeeAbsenceDay] (
    [ID] INT IDENTITY(1,1) PRIMARY KEY,
    [Version] INT NOT NULL,
    [EmployeeID] INT NOT NULL REFERENCES [Employee]([ID]),
    [AbsenceTypeID] INT NOT NULL REFERENCES [AbsenceType]([ID]),
    [IsAboveHoliday] BIT NOT NULL,
    [Date] DATETIME NOT NULL
);
CREATE TABLE [EmployeeCalendarDay] (
    [ID] INT IDENTITY(1,1) PRIMARY KEY,
    [Version] INT NOT NULL,
    [EmployeeID] INT NOT NULL REFERENCES [Employee]([ID]),
    [CorrectedDayDefBegin] INT,
    [CalendarDayTypeID] INT NOT NULL REFERENCES [CalendarDayType]([ID]),
    [IsHoliday] BIT NOT NULL,
    [Date] DATETIME NOT NULL
);
CREATE TABLE [EventLogEntry] (
    [ID] INT IDENTITY(1,1) PRIMARY KEY,
    [Version] INT NOT NULL,
    [EmployeeID] INT NOT NULL REFERENCES [Employee]([ID]),
    [EventTypeID] INT NOT NULL REFERENCES [EventType]([ID]),
    [TerminalID] INT REFERENCES [Terminal]([ID]),
    [LoggedOn] DATETIME NOT NULL,
    [IsAdded] BIT NOT NULL,
    [IsDeleted] BIT NOT NULL,
    [IsFotoExist] BIT NOT NULL
);
CREATE TABLE [AutoImportEventConfig] (
    [ID] INT IDENTITY(1,1) PRIMARY KEY,
    [Version] INT NOT NULL,
    [IsEnabled] BIT NOT NULL,
    [FolderPath] NVARCHAR(260),
    [IntervalMinutes] INT NOT NULL
);
CREATE TABLE [AutoImportEventResult] (
    [ID] INT IDENTITY(1,1) PRIMARY KEY,
    [Version] INT NOT NULL,
    [ImportedOn] DATETIME NOT NULL,
    [FileName] NVARCHAR(260),
    [ImportedCount] INT NOT NULL,
    [Error] NVARCHAR(500)
);
CREATE TABLE [Operator] (
    [ID] INT IDENTITY(1,1) PRIMARY KEY,
    [Version] INT NOT NULL,
    [Login] NVARCHAR(100),
    [Name] NVARCHAR(100),
    [HasSystemAdministratorScope] BIT NOT NULL,
    [Scope] INT,
    [PasswordHash] NVARCHAR(200)
);
INSERT INTO [Operator] ([Version], [Login], [Name], [HasSystemAdministratorScope], [Scope], [PasswordHash]) VALUES (@p1, @p2, @p3, @p4, @p5, @p6);
CREATE TABLE [Role] (
    [ID] INT IDENTITY(1,1) PRIMARY KEY,
    [Version] INT NOT NULL,
    [Name] NVARCHAR(100),
    [Description] NVARCHAR(500)
);
CREATE TABLE [OperatorRole] (
    [ID] INT IDENTITY(1,1) PRIMARY KEY,
    [Version] INT NOT NULL,
    [OperatorID] INT NOT NULL REFERENCES [Operator]([ID]),
    [RoleID] INT NOT NULL REFERENCES [Role]([ID])
);
CREATE TABLE [RoleCommandPermission] (
    [ID] INT IDENTITY(1,1) PRIMARY KEY,
    [Version] INT NOT NULL,
    [RoleID] INT NOT NULL REFERENCES [Role]([ID]),
    [CommandCode] INT NOT NULL
);
CREATE TABLE [OperatorActivityLogEntry] (
    [ID] INT IDENTITY(1,1) PRIMARY KEY,
    [Version] INT NOT NULL,
    [OperatorLogin] NVARCHAR(100),
    [LoggedOn] DATETIME NOT NULL,
    [Action] NVARCHAR(100),
    [Description] NVARCHAR(500)
);
CREATE TABLE [ReportDefinition] (
    [ID] INT IDENTITY(1,1) PRIMARY KEY,
    [Version] INT NOT NULL,
    [Name] NVARCHAR(100),
    [Description] NVARCHAR(500),
    [DateStartOfPeriod] DATETIME NOT NULL,
    [DateEndOfPeriod] DATETIME NOT NULL,
    [EmployeeReportHeader] NVARCHAR(100),
    [GroupReportHeader] NVARCHAR(100),
    [ReportGeneratedBy] INT REFERENCES [Operator]([ID]),
    [ReportGeneratedDate] DATETIME
);
CREATE TABLE [OperatorViewFilter] (
    [ID] INT IDENTITY(1,1) PRIMARY KEY,
    [Version] INT NOT NULL,
    [OperatorID] INT NOT NULL REFERENCES [Operator]([ID]),
    [ViewName] NVARCHAR(100),
    [Name] NVARCHAR(100),
    [Filter] NVARCHAR(4000),
    [SortColumnName] NVARCHAR(100),
    [SortColumnOrder] SMALLINT NOT NULL
);
CREATE TABLE [ReportIndividualTemplate] (
    [ID] INT IDENTITY(1,1) PRIMARY KEY,
    [Version] INT NOT NULL,
    [Name] NVARCHAR(100),
    [Layout] IMAGE,
    [SortAndGroup] NVARCHAR(4000),
    [Summaries] NVARCHAR(4000)
);
CREATE TABLE [ReportGroupTemplate] (
    [ID] INT IDENTITY(1,1) PRIMARY KEY,
    [Version] INT NOT NULL,
    [Name] NVARCHAR(100),
    [Layout] IMAGE,
    [SortAndGroup] NVARCHAR(4000),
    [Summaries] NVARCHAR(4000)
);
CREATE TABLE [OperatorGroup] (
    [ID] INT IDENTITY(1,1) PRIMARY KEY,
    [Version] INT NOT NULL,
    [OperatorID] INT NOT NULL REFERENCES [Operator]([ID]),
    [GroupID] INT NOT NULL REFERENCES [Group]([ID])
);
CREATE TABLE [ReportDefinitionGroup] (
    [ID] INT IDENTITY(1,1) PRIMARY KEY,
    [Version] INT NOT NULL,
    [ReportDefinitionID] INT NOT NULL REFERENCES [ReportDefinition]([ID]),
    [GroupID] INT NOT NULL REFERENCES [Group]([ID])
);
CREATE TABLE [ApplicationSettings] (
    [ID] INT IDENTITY(1,1) PRIMARY KEY,
    [Version] INT NOT NULL,
    [CheckUpdatesBeforeStart] BIT NOT NULL,
    [WinterSummerTime] BIT NOT NULL,
    [SkinName] NVARCHAR(100),
    [CultureName] NVARCHAR(20),
    [LogoutOnWorkstationInactivity] NVARCHAR(20)
);
CREATE TABLE [EmailAccountConfig] (
    [ID] INT IDENTITY(1,1) PRIMARY KEY,
    [Version] INT NOT NULL,
    [ServerSMTP] NVARCHAR(200),
    [Port] INT NOT NULL,
    [EmailAddress] NVARCHAR(200),
    [AuthenticationNeeded] BIT NOT NULL,
    [Login] NVARCHAR(100),
    [Password] NVARCHAR(100)
);
CREATE TABLE [SchemaVersion] (
    [ID] INT IDENTITY(1,1) PRIMARY KEY,
    [Version] INT NOT NULL
);",
            @"
INSERT INTO [OvertimeType] ([Version], [Code], [Name], [Color], [IncludeIntoWorkingHours]) VALUES (@p7, @p8, @p9, @p10, @p11);
INSERT INTO [OvertimeType] ([Version], [Code], [Name], [Color], [IncludeIntoWorkingHours]) VALUES (@p12, @p13, @p14, @p15, @p16);"
        };

        /// <summary>
        /// With the two scripts here this is 2, so an empty database goes through versions 1 and 2.
        /// </summary>
        public static int CurrentVersion => Migrations.Length;

        /// <summary>Each column that refers to another table's row: (table, column, referenced table).</summary>
        public static readonly List<Tuple<string, string, string>> References = FindReferences();

        /// <summary>
        /// A missing SchemaVersion table makes the query throw, and an empty table makes MAX return
        /// DBNull. Both give 0, from which Upgrade starts at script 1.
        /// </summary>
        public static int GetVersion(Database db)
        {
            try
            {
                // The conditional covers the whole pattern test, so v is passed on only when the
                // result is neither null nor DBNull; otherwise 0 is passed.
                return Convert.ToInt32(db.Scalar("SELECT MAX([Version]) FROM [SchemaVersion]") is object v && !(v is DBNull) ? v : 0);
            }
            catch (DbException)
            {
                return 0;
            }
        }

        /// <summary>The operator a new database holds: login admin, first password admin.</summary>
        private static readonly object[] Administrator = { 1, "admin", "Administrator", true, 0, "PBKDF2$10000$AQIDBAUGBwgJCgsMDQ4PEA==$I6bxoKcqrDo14GArHWiH2Ee7JPuczTPzF5QyAvgc/Qc=" };

        /// <summary>The overtime types a database holds from version 2: the two overtime rates of the Polish Labour Code.</summary>
        private static readonly object[] OvertimeTypes = { 1, "50", "Overtime 50%", 0, false, 1, "100", "Overtime 100%", 0, false };

        /// <summary>Creates the schema or brings it up to the current version.</summary>
        public static void Upgrade(Database db)
        {
            // For example, a database at version 1 runs only script 2, and one at version 2 runs
            // nothing.
            for (var version = GetVersion(db) + 1; version <= CurrentVersion; version++)
            {
                // Each statement runs as its own command, because SQL Server Compact executes one
                // statement per command. A semicolon inside a line does not split. The last
                // statement, which has no line break after its semicolon, stays whole and loses
                // its semicolon to TrimEnd. Empty pieces are dropped. The query is lazy and is
                // evaluated inside the lambda below.
                var statements = Regex.Split(Migrations[version - 1], @";\s*\n").Select(s => s.Trim().TrimEnd(';')).Where(s => s.Length > 0);
                // Each version gets its own InTransaction call, so a script's statements and the
                // row recording it are sent through the same transaction.
                db.InTransaction((connection, transaction) =>
                {
                    // The version row is appended after the script's statements, with @p0 holding
                    // the version number.
                    foreach (var sql in statements.Concat(new[] { "INSERT INTO [SchemaVersion] ([Version]) VALUES (@p0)" }))
                    {
                        // Every command gets the same 17 values in this order. @p0 is the version,
                        // @p1 to @p6 are the six Administrator values and @p7 to @p16 are the ten
                        // OvertimeTypes values. For example, the first insert of script 2 reads
                        // @p7 to @p11, which are 1, "50", "Overtime 50%", 0 and false. Changing
                        // the order or length of either array moves these numbers away from the
                        // placeholders in the scripts.
                        using (var command = db.Command(connection, sql, new object[] { version }.Concat(Administrator).Concat(OvertimeTypes).ToArray()))
                        {
                            // ADO.NET providers such as SqlClient refuse to run a command on a
                            // connection with an open local transaction unless the command carries
                            // that transaction.
                            command.Transaction = transaction;
                            command.ExecuteNonQuery();
                        }
                    }
                });
            }
        }

        /// <summary>
        /// This runs from the References initializer. Static field initializers run in textual
        /// order, so Migrations is already set here; moving References above Migrations would make
        /// this method read null.
        /// </summary>
        private static List<Tuple<string, string, string>> FindReferences()
        {
            var references = new List<Tuple<string, string, string>>();
            string table = null;
            // The scripts are joined before splitting, so the lines are read in version order;
            // table holds the last CREATE or ALTER TABLE name seen.
            foreach (var line in string.Join("\n", Migrations).Split('\n'))
            {
                // A line such as "CREATE TABLE [OvertimeType] (" sets table to OvertimeType.
                var m = Regex.Match(line, @"(?:CREATE|ALTER) TABLE \[(\w+)\]");
                if (m.Success)
                    table = m.Groups[1].Value;
                // For example, "[StartEventTypeID] INT REFERENCES [EventType]([ID])" under
                // OvertimeType yields (OvertimeType, StartEventTypeID, EventType). The optional
                // ADD also accepts ALTER TABLE ... ADD column lines. A line that has REFERENCES
                // but does not start with a bracketed column name is skipped.
                m = Regex.Match(line, @"^\s*(?:ADD\s+)?\[(\w+)\].* REFERENCES \[(\w+)\]");
                if (m.Success)
                    references.Add(Tuple.Create(table, m.Groups[1].Value, m.Groups[2].Value));
            }
            // The entries follow script order, so with the scripts above the first two are
            // (OvertimeType, StartEventTypeID, EventType) and (CalendarDayTypeOvertime,
            // CalendarDayTypeID, CalendarDayType).
            return references;
        }
    }
}
