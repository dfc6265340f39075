// Stand-in for the Entity Framework 6 provider for PostgreSQL, which NuGet does not serve: only
// what EF asks of it for readCsvFile's model, the provider manifest, the Max query over a table
// and the insert of one row. The SQL it writes runs through the real Npgsql package.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.IO;
using System.Linq;
using System.Xml;

namespace Npgsql
{
    public class NpgsqlServices : DbProviderServices
    {
        public static readonly NpgsqlServices Instance = new NpgsqlServices();

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // This stub gives a fixed token without opening the connection, unlike the real
            // provider, which reads the server version from the connection.
            return NpgsqlProviderManifest.Token;
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return new NpgsqlProviderManifest();
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var command = new NpgsqlCommand();
            command.CommandText = new SqlGenerator(command).Generate(commandTree);
            return CreateCommandDefinition(command);
        }
    }

    /// <summary>Declares the three store types of the model: numeric, text and timestamp.</summary>
    public class NpgsqlProviderManifest : DbXmlEnabledProviderManifest
    {
        public const string Token = "15";

        private const string Manifest =
            @"<ProviderManifest Namespace=""Npgsql"" xmlns=""http://schemas.microsoft.com/ado/2006/04/edm/providermanifest"">
  <Types>
    <Type Name=""numeric"" PrimitiveTypeKind=""Decimal"">
      <FacetDescriptions>
        <Precision DefaultValue=""28"" Constant=""true"" />
        <Scale DefaultValue=""8"" Constant=""true"" />
      </FacetDescriptions>
    </Type>
    <Type Name=""text"" PrimitiveTypeKind=""String"">
      <FacetDescriptions>
        <MaxLength DefaultValue=""1073741823"" Constant=""true"" />
        <Unicode DefaultValue=""true"" Constant=""true"" />
        <FixedLength DefaultValue=""false"" Constant=""true"" />
      </FacetDescriptions>
    </Type>
    <Type Name=""timestamp"" PrimitiveTypeKind=""DateTime"">
      <FacetDescriptions>
        <Precision DefaultValue=""6"" Constant=""true"" />
      </FacetDescriptions>
    </Type>
  </Types>
</ProviderManifest>";

        public NpgsqlProviderManifest()
            : base(XmlReader.Create(new StringReader(Manifest)))
        {
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            var edmType = PrimitiveType.GetEdmPrimitiveType(((PrimitiveType)storeType.EdmType).PrimitiveTypeKind);
            switch (edmType.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Decimal: return TypeUsage.CreateDecimalTypeUsage(edmType);
                case PrimitiveTypeKind.String: return TypeUsage.CreateStringTypeUsage(edmType, true, false);
                default: return TypeUsage.CreateDefaultTypeUsage(edmType);
            }
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            // This stub throws for every type, unlike the real manifest, which maps each EDM type
            // to a PostgreSQL store type.
            throw new NotSupportedException();
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            // This stub throws for every kind of information, where the real manifest supplies
            // store schema definitions.
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Writes PostgreSQL for the trees EF builds for this model: a projection over an aggregate of a
    /// table scan, and an insert. Identifiers are quoted, constants become parameters.
    /// </summary>
    internal class SqlGenerator
    {
        private readonly NpgsqlCommand command;
        // A group variable stands for the rows of its input, so it is written as the input's alias.
        private readonly Dictionary<string, string> aliases = new Dictionary<string, string>();

        public SqlGenerator(NpgsqlCommand command)
        {
            this.command = command;
        }

        public string Generate(DbCommandTree tree)
        {
            switch (tree)
            {
                case DbQueryCommandTree query:
                    return Write(query.Query);
                case DbInsertCommandTree insert when insert.Returning == null:
                    var clauses = insert.SetClauses.Cast<DbSetClause>().ToList();
                    return "INSERT INTO " + Write(insert.Target.Expression)
                        + " (" + string.Join(", ", clauses.Select(c => Quote(((DbPropertyExpression)c.Property).Property.Name))) + ")"
                        + " VALUES (" + string.Join(", ", clauses.Select(c => Write(c.Value))) + ")";
                default:
                    // Only queries and inserts without a returning clause are written here. The
                    // real provider also writes updates, deletes and inserts that return generated
                    // values.
                    throw new NotSupportedException(tree.GetType().Name);
            }
        }

        private string Write(DbExpression expression)
        {
            switch (expression)
            {
                case DbProjectExpression project when project.Projection is DbNewInstanceExpression row:
                    return "SELECT " + Columns(row.ResultType, row.Arguments.Select(Write).ToList()) + " FROM " + From(project.Input.Expression, project.Input.VariableName);
                case DbGroupByExpression groupBy when groupBy.Keys.Count == 0:
                    aliases[groupBy.Input.GroupVariableName] = groupBy.Input.VariableName;
                    var aggregates = groupBy.Aggregates.Cast<DbFunctionAggregate>()
                        .Select(a => a.Function.Name.ToUpperInvariant() + "(" + Write(a.Arguments.Single()) + ")").ToList();
                    return "SELECT " + Columns(((CollectionType)groupBy.ResultType.EdmType).TypeUsage, aggregates)
                        + " FROM " + From(groupBy.Input.Expression, groupBy.Input.VariableName);
                case DbScanExpression scan:
                    return Quote(scan.Target.Table ?? scan.Target.Name);
                case DbPropertyExpression property:
                    return Write(property.Instance) + "." + Quote(property.Property.Name);
                case DbVariableReferenceExpression variable:
                    return Quote(aliases.TryGetValue(variable.VariableName, out var alias) ? alias : variable.VariableName);
                case DbConstantExpression constant:
                    return "@" + command.Parameters.AddWithValue("p" + command.Parameters.Count, constant.Value).ParameterName;
                case DbNullExpression _:
                    return "NULL";
                default:
                    throw new NotSupportedException(expression.ExpressionKind.ToString());
            }
        }

        private static string Columns(TypeUsage rowType, IList<string> values)
        {
            var names = ((RowType)rowType.EdmType).Properties.Select(p => p.Name).ToList();
            return string.Join(", ", values.Select((value, i) => value + " AS " + Quote(names[i])));
        }

        private string From(DbExpression input, string alias)
        {
            var source = Write(input);
            return (input is DbScanExpression ? source : "(" + source + ")") + " AS " + Quote(alias);
        }

        private static string Quote(string identifier)
        {
            return "\"" + identifier.Replace("\"", "\"\"") + "\"";
        }
    }
}
