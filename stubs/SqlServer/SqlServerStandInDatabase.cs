// Stand-in for SQL Server: creates the PostgreSQL database that stands in for the product's SQL Server
// database, and runs the T-SQL schema files in it batch by batch (split at "go" lines) through TSql.
using System;
using System.IO;
using System.Text.RegularExpressions;
using Npgsql;

namespace SqlServerStandIn
{
    public static class SqlServerStandInDatabase
    {
        // ci: text compared without regard to case, as SQL Server's default collation does.
        // rowversion(column): gives a timestamp (row version) column a new 8-byte value from one sequence.
        const string Setup = @"
create collation ci (provider = icu, locale = 'und-u-ks-level2', deterministic = false);
create sequence rowversion_seq;
create function rowversion() returns trigger language plpgsql as $$
begin
    new := jsonb_populate_record(new, jsonb_build_object(tg_argv[0], int8send(nextval('rowversion_seq'))));
    return new;
end $$;";

        public static void Create(string connectionString, params string[] schemaFiles)
        {
            var builder = new NpgsqlConnectionStringBuilder(connectionString);
            string database = builder.Database;
            builder.Database = "postgres";
            NpgsqlConnection.ClearAllPools();
            using (var connection = new NpgsqlConnection(builder.ConnectionString))
            {
                connection.Open();
                Run(connection, "drop database if exists \"" + database + "\" with (force)");
                Run(connection, "create database \"" + database + "\" template template0 encoding 'UTF8'");
            }
            using (var connection = new SqlServerStandInConnection { ConnectionString = connectionString })
            {
                connection.Open();
                Run(connection.Inner, Setup);
                foreach (string file in schemaFiles)
                    foreach (string batch in Regex.Split(File.ReadAllText(file), @"^\s*go\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                    {
                        if (batch.Trim().Length == 0)
                            continue;
                        using (var command = connection.CreateCommand())
                        {
                            command.CommandText = batch;
                            try
                            {
                                command.ExecuteNonQuery();
                            }
                            catch (PostgresException e)
                            {
                                throw new InvalidOperationException(file + ": " + e.MessageText + "\n" + TSql.ToPostgres(batch), e);
                            }
                        }
                    }
            }
        }

        static void Run(NpgsqlConnection connection, string sql)
        {
            using (var command = new NpgsqlCommand(sql, connection))
                command.ExecuteNonQuery();
        }
    }
}
