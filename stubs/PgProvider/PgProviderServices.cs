// Stand-in for an Entity Framework 6 provider for PostgreSQL, which no package registry serves here.
// EF6's own SQL Server provider writes each command (manifest token "2008"); this class rewrites
// that T-SQL for PostgreSQL and runs it with Npgsql. Only what the model's queries, inserts,
// updates and deletes need: no database creation, no migrations.
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.SqlServer;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;

namespace PgProvider
{
    public sealed class PgProviderServices : DbProviderServices
    {
        public static readonly PgProviderServices Instance = new PgProviderServices();

        private const string ManifestToken = "2008";

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return ManifestToken;
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return SqlProviderServices.Instance.GetProviderManifest(ManifestToken);
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            DbCommand sql = SqlProviderServices.Instance.CreateCommandDefinition(providerManifest, commandTree).CreateCommand();
            var command = new NpgsqlCommand(ToPostgreSql(sql.CommandText)) { CommandType = sql.CommandType };
            foreach (DbParameter p in sql.Parameters)
            {
                command.Parameters.Add(new NpgsqlParameter
                {
                    ParameterName = p.ParameterName,
                    DbType = p.DbType,
                    Direction = p.Direction,
                    IsNullable = p.IsNullable,
                    Value = p.Value
                });
            }
            return CreateCommandDefinition(command);
        }

        /// <summary>Rewrites the T-SQL that SqlProviderServices writes into PostgreSQL.</summary>
        private static string ToPostgreSql(string tsql)
        {
            string text = Regex.Replace(tsql, @"\[([^\]]*)\]", "\"$1\"");
            text = Regex.Replace(text, @"^INSERT ", "INSERT INTO ", RegexOptions.Multiline);
            text = Regex.Replace(text, @"^DELETE ", "DELETE FROM ", RegexOptions.Multiline);
            text = Regex.Replace(text, @"CAST\((.*?) AS uniqueidentifier\)", "CAST($1 AS uuid)");
            text = text.Replace(" AS bit)", " AS boolean)");
            return MoveTop(text);
        }

        // SELECT TOP (n) ... becomes SELECT ... LIMIT n, placed before the parenthesis that closes
        // that SELECT, or at the end.
        private static string MoveTop(string text)
        {
            Match top = Regex.Match(text, @"SELECT TOP \((\d+)\) ");
            while (top.Success)
            {
                var rest = new StringBuilder(text.Substring(top.Index + top.Length));
                int depth = 0, end = rest.Length;
                for (int i = 0; i < rest.Length; i++)
                {
                    if (rest[i] == '(') depth++;
                    else if (rest[i] == ')' && depth-- == 0) { end = i; break; }
                }
                rest.Insert(end, " LIMIT " + top.Groups[1].Value + (end == rest.Length ? "" : "\n"));
                text = text.Substring(0, top.Index) + "SELECT " + rest;
                top = Regex.Match(text, @"SELECT TOP \((\d+)\) ");
            }
            return text;
        }
    }
}
