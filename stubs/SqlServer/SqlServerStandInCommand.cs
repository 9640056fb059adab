// Stand-in for SQL Server: a command that rewrites its T-SQL text (TSql.ToPostgres) just before it runs
// it on PostgreSQL through Npgsql, and passes parameter values the way SQL Server takes them.
using System.Data;
using System.Data.Common;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn
{
    public sealed class SqlServerStandInCommand : DbCommand
    {
        readonly NpgsqlCommand inner = new NpgsqlCommand();
        SqlServerStandInConnection connection;
        SqlServerStandInTransaction transaction;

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

        public override UpdateRowSource UpdatedRowSource { get; set; }
        public override bool DesignTimeVisible { get; set; }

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

        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }

        protected override DbParameter CreateDbParameter()
        {
            // Gives an NpgsqlParameter, not a SqlParameter, so SqlDbType and other SqlParameter
            // members are not available on it.
            return new NpgsqlParameter();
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

        /// <summary>
        /// Does nothing in this stub, whereas SqlCommand.Prepare creates a prepared version of the
        /// command on the server.
        /// </summary>
        public override void Prepare()
        {
        }

        public override void Cancel()
        {
            inner.Cancel();
        }

        NpgsqlCommand Ready()
        {
            inner.Connection = connection == null ? null : connection.Inner;
            inner.Transaction = transaction == null ? null : transaction.Inner;
            inner.CommandText = TSql.ToPostgres(CommandText);
            foreach (NpgsqlParameter p in inner.Parameters)
            {
                object value = p.Value;
                p.ResetDbType();
                // bit columns are smallint here
                if (value is bool)
                    p.Value = (short)((bool)value ? 1 : 0);
                // a string is sent untyped, so PostgreSQL converts it to the column's type as SQL Server does
                else if (value is string)
                    p.NpgsqlDbType = NpgsqlDbType.Unknown;
            }
            return inner;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
