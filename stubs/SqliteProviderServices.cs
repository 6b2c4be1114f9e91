// Stand-in for SQL Server: EF's own T-SQL, rewritten for SQLite and run through Mono.Data.Sqlite.
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;
using SqlProviderServices = System.Data.Entity.SqlServer.SqlProviderServices;

namespace ServerAPI
{
    public class SqliteConfiguration : DbConfiguration
    {
        public SqliteConfiguration()
        {
            SetProviderServices("Mono.Data.Sqlite", new SqliteProviderServices());
        }
    }

    class SqliteProviderServices : DbProviderServices
    {
        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return SqlProviderServices.Instance.GetProviderManifest(manifestToken);
        }

        /// <summary>
        /// Always returns "2008" without reading the connection, unlike SqlProviderServices, which
        /// asks the server for its version.
        /// </summary>
        protected override string GetDbProviderManifestToken(System.Data.Common.DbConnection connection)
        {
            return "2008";
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var sql = SqlProviderServices.Instance.CreateCommandDefinition(providerManifest, commandTree).CreateCommand();
            var text = Regex.Replace(sql.CommandText, @"TOP \((\d+)\)(.*)", "$2 LIMIT $1", RegexOptions.Singleline)
                .Replace("INSERT [", "INSERT INTO [").Replace("DELETE [", "DELETE FROM [").Replace("\nSELECT", "\n;SELECT")
                .Replace("@@ROWCOUNT", "changes()").Replace("scope_identity()", "last_insert_rowid()");
            var command = new SqliteCommand(text);
            // Copies only each parameter's name and value, dropping its type, size and direction.
            foreach (System.Data.Common.DbParameter parameter in sql.Parameters)
                command.Parameters.AddWithValue(parameter.ParameterName, parameter.Value);
            return CreateCommandDefinition(command);
        }
    }
}
