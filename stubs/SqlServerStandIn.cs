// Stand-in for SQL Server, which can't be had here: a thin ADO.NET provider that takes the T-SQL that
// LINQ to SQL and the services send and hands it on to SQLite through Mono.Data.Sqlite. Web.config
// registers its factory under DbProviderFactories; the text is rewritten only where SQLite reads
// T-SQL differently:
//   [dbo].X                                   -> X
//   SELECT TOP (n) ...                        -> SELECT ... LIMIT n
//   INSERT ...  SELECT CONVERT(Int,SCOPE_IDENTITY()) AS [value]
//                                             -> INSERT ...; SELECT last_insert_rowid() AS [value]
//   a number glued to a keyword (= 5and ...)  -> = 5 and ...
// Dates go to SQLite as text, 'yyyy-MM-dd' when they have no time of day, so that a date compares
// equal to the same date written by hand (LINQ to SQL's updates check every column's old value);
// and the transaction answers Connection with the wrapping connection, as LINQ to SQL checks.
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace WelraLia.Stubs
{
    public sealed class SqlServerStandInFactory : DbProviderFactory
    {
        public static readonly SqlServerStandInFactory Instance = new SqlServerStandInFactory();

        public override DbConnection CreateConnection()
        {
            return new SqlServerStandInConnection();
        }

        public override DbCommand CreateCommand()
        {
            return new SqlServerStandInCommand();
        }

        public override DbParameter CreateParameter()
        {
            // Gives a SqliteParameter, where SqlClient's factory gives a SqlParameter, so no
            // SqlDbType or other SQL Server parameter settings are available on the parameters it
            // makes.
            return new SqliteParameter();
        }
    }

    public sealed class SqlServerStandInConnection : DbConnection
    {
        internal readonly SqliteConnection Inner = new SqliteConnection();

        public override string ConnectionString
        {
            get { return Inner.ConnectionString; }
            set { Inner.ConnectionString = value; }
        }

        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override ConnectionState State { get { return Inner.State; } }

        // LINQ to SQL picks its SQL Server 2008 mode from this.
        public override string ServerVersion { get { return "10.00.0000"; } }

        public override void Open()
        {
            Inner.Open();
        }

        public override void Close()
        {
            Inner.Close();
        }

        public override void ChangeDatabase(string databaseName)
        {
            Inner.ChangeDatabase(databaseName);
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new SqlServerStandInTransaction(this, Inner.BeginTransaction(isolationLevel));
        }

        protected override DbCommand CreateDbCommand()
        {
            return new SqlServerStandInCommand { Connection = this };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    public sealed class SqlServerStandInTransaction : DbTransaction
    {
        private readonly SqlServerStandInConnection connection;
        internal readonly SqliteTransaction Inner;

        internal SqlServerStandInTransaction(SqlServerStandInConnection connection, SqliteTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }

        public override void Commit()
        {
            Inner.Commit();
        }

        public override void Rollback()
        {
            Inner.Rollback();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    public sealed class SqlServerStandInCommand : DbCommand
    {
        private readonly SqliteCommand inner = new SqliteCommand();
        private SqlServerStandInConnection connection;
        private SqlServerStandInTransaction transaction;

        public override string CommandText { get; set; }

        public override int CommandTimeout
        {
            get { return inner.CommandTimeout; }
            set { inner.CommandTimeout = value; }
        }

        public override CommandType CommandType
        {
            get { return inner.CommandType; }
            set { inner.CommandType = value; }
        }

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource
        {
            get { return inner.UpdatedRowSource; }
            set { inner.UpdatedRowSource = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (SqlServerStandInConnection)value; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set { transaction = (SqlServerStandInTransaction)value; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return inner.Parameters; }
        }

        protected override DbParameter CreateDbParameter()
        {
            return inner.CreateParameter();
        }

        public override void Cancel()
        {
            inner.Cancel();
        }

        /// <summary>
        /// Does nothing, unlike SqlCommand.Prepare, which prepares the command on the server; every
        /// ExecuteNonQuery, ExecuteScalar or ExecuteDbDataReader call goes through Ready, so the
        /// text is rewritten again and the DateTime parameters are turned to text again on each
        /// run.
        /// </summary>
        public override void Prepare()
        {
        }

        public override int ExecuteNonQuery()
        {
            return Ready().ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            return Ready().ExecuteScalar();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return Ready().ExecuteReader(behavior);
        }

        private SqliteCommand Ready()
        {
            inner.Connection = connection == null ? null : connection.Inner;
            inner.Transaction = transaction == null ? null : transaction.Inner;
            inner.CommandText = ToSqlite(CommandText);
            foreach (SqliteParameter parameter in inner.Parameters)
            {
                if (parameter.Value is DateTime)
                {
                    DateTime date = (DateTime)parameter.Value;
                    parameter.DbType = DbType.String;
                    parameter.Value = date.TimeOfDay == TimeSpan.Zero ? date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)
                        : date.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture).TrimEnd('.');
                }
            }
            return inner;
        }

        private static readonly Regex Dbo = new Regex(@"\[dbo\]\.", RegexOptions.IgnoreCase);
        private static readonly Regex Top = new Regex(@"\bSELECT\s+TOP\s*\(\s*(\d+)\s*\)", RegexOptions.IgnoreCase);
        private static readonly Regex ScopeIdentity = new Regex(@"\s*SELECT\s+CONVERT\s*\(\s*\w+\s*,\s*SCOPE_IDENTITY\(\)\s*\)", RegexOptions.IgnoreCase);
        private static readonly Regex GluedNumber = new Regex(@"(?<![\w@.\]])(\d+)(?=[A-Za-z_])");

        // Rewrites the T-SQL forms that SQLite reads otherwise; the rest goes through unchanged.
        public static string ToSqlite(string sql)
        {
            if (sql == null)
            {
                return null;
            }
            sql = Dbo.Replace(sql, "");
            sql = ScopeIdentity.Replace(sql, ";\nSELECT last_insert_rowid()");
            sql = GluedNumber.Replace(sql, "$1 ");
            Match top;
            while ((top = Top.Match(sql)).Success)
            {
                int end = EndOfSelect(sql, top.Index + top.Length);
                sql = sql.Substring(0, top.Index) + "SELECT" + sql.Substring(top.Index + top.Length, end - top.Index - top.Length)
                    + " LIMIT " + top.Groups[1].Value + sql.Substring(end);
            }
            return sql;
        }

        // The end of a SELECT: the parenthesis that closes the one it stands in, or the end of the text.
        private static int EndOfSelect(string sql, int start)
        {
            int depth = 0;
            for (int i = start; i < sql.Length; i++)
            {
                if (sql[i] == '(')
                {
                    depth++;
                }
                else if (sql[i] == ')')
                {
                    if (depth == 0)
                    {
                        return i;
                    }
                    depth--;
                }
                else if (sql[i] == ';' && depth == 0)
                {
                    return i;
                }
            }
            return sql.Length;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
