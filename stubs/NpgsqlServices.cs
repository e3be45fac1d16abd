// Stand-in for an Entity Framework 6 provider for PostgreSQL, which no package serves: EF6's own
// SQL Server provider writes each command, and PostgreSQL runs it through Npgsql.
using System;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.SqlServer;
using Npgsql;

public class NpgsqlServices : DbProviderServices
{
    public static readonly NpgsqlServices Instance = new NpgsqlServices();

    protected override string GetDbProviderManifestToken(DbConnection connection)
    {
        return "2008";
    }

    protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
    {
        return SqlProviderServices.Instance.GetProviderManifest(manifestToken);
    }

    protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
    {
        return new CommandDefinition(SqlProviderServices.Instance.CreateCommandDefinition(providerManifest, commandTree));
    }

    private class CommandDefinition : DbCommandDefinition
    {
        private readonly DbCommandDefinition sqlServerDefinition;

        public CommandDefinition(DbCommandDefinition sqlServerDefinition)
        {
            this.sqlServerDefinition = sqlServerDefinition;
        }

        public override DbCommand CreateCommand()
        {
            DbCommand sqlServerCommand = sqlServerDefinition.CreateCommand();
            // Translation here is only text replacement: brackets become double quotes and INSERT
            // gains INTO, so everything else reaches PostgreSQL as SQL Server wrote it, unlike a
            // PostgreSQL provider, which writes its own SQL.
            NpgsqlCommand command = new NpgsqlCommand(sqlServerCommand.CommandText.Replace('[', '"').Replace(']', '"').Replace("INSERT ", "INSERT INTO "));
            foreach (DbParameter parameter in sqlServerCommand.Parameters)
            {
                command.Parameters.Add(new NpgsqlParameter { ParameterName = parameter.ParameterName, DbType = parameter.DbType, Value = parameter.Value ?? DBNull.Value });
            }
            return command;
        }
    }
}
