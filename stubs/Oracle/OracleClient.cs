// Stand-in for ODP.NET (Oracle.ManagedDataAccess.Client), whose .NET Framework package is not
// served here: the members that DBCommons calls, running every command on PostgreSQL through
// Npgsql. It adapts only what PostgreSQL can't parse and names result columns in upper case.
using System;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Npgsql;

namespace Oracle.ManagedDataAccess.Client
{
    public class OracleConnection : IDisposable
    {
        internal readonly NpgsqlConnection Inner;

        /// <summary>Takes "Data Source=host:port/database;User Id=..;Password=..".</summary>
        public OracleConnection(string connectionString)
        {
            // Only the host:port/database form of Data Source is parsed here, while ODP.NET also
            // accepts TNS aliases and full connect descriptors.
            DbConnectionStringBuilder oracle = new DbConnectionStringBuilder { ConnectionString = connectionString };
            string[] source = oracle["Data Source"].ToString().Split(':', '/');
            NpgsqlConnectionStringBuilder pg = new NpgsqlConnectionStringBuilder
            {
                Host = source[0], Port = int.Parse(source[1]), Database = source[2],
                Username = oracle["User Id"].ToString(), Password = oracle["Password"].ToString()
            };
            Inner = new NpgsqlConnection(pg.ConnectionString);
        }

        public void Open() { Inner.Open(); }
        public void Dispose() { Inner.Dispose(); }
    }

    public class OracleParameter
    {
        public OracleParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public class OracleParameterCollection
    {
        private readonly NpgsqlCommand _command;
        internal OracleParameterCollection(NpgsqlCommand command) { _command = command; }

        public void AddRange(OracleParameter[] parameters)
        {
            // Parameters bind by name whatever BindByName says, unlike ODP.NET, whose commands
            // bind by position unless BindByName is true.
            foreach (OracleParameter p in parameters)
                _command.Parameters.AddWithValue(p.ParameterName, p.Value ?? DBNull.Value);
        }
    }

    public class OracleCommand : IDisposable
    {
        private static readonly Regex NextVal = new Regex(@"\b(\w+)\.nextval\b", RegexOptions.IgnoreCase);
        private static readonly Regex SysDate = new Regex(@"\bsysdate\b", RegexOptions.IgnoreCase);
        private static readonly Regex FromDual = new Regex(@"\s+from\s+dual\b", RegexOptions.IgnoreCase);
        private static readonly Regex TableOf = new Regex(@"\btable\s*\(", RegexOptions.IgnoreCase);
        private static readonly Regex FromParen = new Regex(@"\bfrom\s*\(", RegexOptions.IgnoreCase);
        private static readonly Regex NoAlias = new Regex(@"^\s*($|[),]|(order|where|group|union|minus|left|right|inner|full|join|on|having)\b)", RegexOptions.IgnoreCase);

        internal readonly NpgsqlCommand Inner;

        public OracleCommand(string commandText, OracleConnection connection)
        {
            // The command text is rewritten before it runs, whereas ODP.NET sends the text to the
            // server unchanged.
            Inner = new NpgsqlCommand(Adapt(commandText), connection.Inner);
            Parameters = new OracleParameterCollection(Inner);
        }

        public OracleParameterCollection Parameters { get; private set; }

        /// <summary>Npgsql always binds by name.</summary>
        public bool BindByName { get; set; }

        public int ExecuteNonQuery() { return Inner.ExecuteNonQuery(); }
        public void Dispose() { Inner.Dispose(); }

        /// <summary>
        /// seq.nextval, sysdate and dual become PostgreSQL's forms, TABLE(collection) becomes
        /// unnest(array), and a subquery in FROM without an alias gets one.
        /// </summary>
        private static string Adapt(string sql)
        {
            sql = NextVal.Replace(sql, "nextval('$1')");
            sql = SysDate.Replace(sql, "localtimestamp");
            sql = FromDual.Replace(sql, "");
            sql = TableOf.Replace(sql, "unnest(");
            for (Match m = FromParen.Match(sql); m.Success; m = FromParen.Match(sql, m.Index + m.Length))
            {
                int depth = 0, i = m.Index + m.Length - 1;
                for (; i < sql.Length; i++)
                {
                    if (sql[i] == '(') depth++;
                    else if (sql[i] == ')' && --depth == 0) break;
                }
                if (i < sql.Length && NoAlias.IsMatch(sql.Substring(i + 1)))
                    sql = sql.Insert(i + 1, " T_" + m.Index);
            }
            return sql;
        }
    }

    public class OracleDataAdapter
    {
        private readonly OracleCommand _command;
        public OracleDataAdapter(OracleCommand selectCommand) { _command = selectCommand; }

        public int Fill(DataTable dataTable)
        {
            int rows = new NpgsqlDataAdapter(_command.Inner).Fill(dataTable);
            // Column names are upper-cased here. ODP.NET returns them as the server gives them,
            // which for Oracle's unquoted identifiers is already upper case.
            foreach (DataColumn column in dataTable.Columns)
                column.ColumnName = column.ColumnName.ToUpperInvariant();
            return rows;
        }
    }
}
