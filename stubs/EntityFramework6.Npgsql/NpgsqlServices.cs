// Stand-in for the EntityFramework6.Npgsql package (an Entity Framework 6 provider for PostgreSQL),
// which no registry here serves. It does only what the application's queries and saves need: the
// store types in NpgsqlProviderManifest.xml, and SQL for query trees made of Scan, Filter, Project,
// Limit and NewInstance, and for update trees. Every value goes to the server as an NpgsqlParameter;
// any other tree or expression throws NotSupportedException.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;
using System.Xml;

namespace Npgsql
{
    public class NpgsqlServices : DbProviderServices
    {
        public static NpgsqlServices Instance { get; } = new NpgsqlServices();

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // A fixed token, whereas the EntityFramework6.Npgsql provider derives the token from
            // the connected server's version.
            return "PostgreSQL";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return new NpgsqlProviderManifest();
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var command = new NpgsqlCommand();
            foreach (var parameter in commandTree.Parameters)
                command.Parameters.Add(new NpgsqlParameter { ParameterName = parameter.Key });
            command.CommandText = new SqlWriter(command).Write(commandTree);
            return CreateCommandDefinition(command);
        }
    }

    class NpgsqlProviderManifest : DbXmlEnabledProviderManifest
    {
        static readonly Dictionary<PrimitiveTypeKind, string> StoreTypeNames = new Dictionary<PrimitiveTypeKind, string>
        {
            { PrimitiveTypeKind.Int32, "int4" }, { PrimitiveTypeKind.Boolean, "bool" }, { PrimitiveTypeKind.Decimal, "numeric" },
            { PrimitiveTypeKind.String, "text" }, { PrimitiveTypeKind.DateTime, "timestamp" }, { PrimitiveTypeKind.Binary, "bytea" },
        };

        public NpgsqlProviderManifest()
            : base(XmlReader.Create(typeof(NpgsqlProviderManifest).Assembly.GetManifestResourceStream("NpgsqlProviderManifest.xml")))
        {
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            return Convert(storeType, PrimitiveType.GetEdmPrimitiveType(((PrimitiveType)storeType.EdmType).PrimitiveTypeKind));
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            var kind = ((PrimitiveType)edmType.EdmType).PrimitiveTypeKind;
            string name;
            if (!StoreTypeNames.TryGetValue(kind, out name))
                throw new NotSupportedException("No PostgreSQL type for " + kind);
            return Convert(edmType, StoreTypeNameToStorePrimitiveType[name]);
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            // Throws for every kind, unlike the real provider manifest, which returns its store
            // schema definition and mapping readers.
            throw new NotSupportedException(informationType);
        }

        // The same type in the other type system, with the facets that the target type takes.
        static TypeUsage Convert(TypeUsage from, PrimitiveType to)
        {
            switch (to.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Decimal:
                    return TypeUsage.CreateDecimalTypeUsage(to, Facet(from, "Precision", 18), Facet(from, "Scale", 2));
                case PrimitiveTypeKind.DateTime:
                    return TypeUsage.CreateDateTimeTypeUsage(to, Facet(from, "Precision", 6));
                case PrimitiveTypeKind.String:
                    return TypeUsage.CreateStringTypeUsage(to, true, false);
                case PrimitiveTypeKind.Binary:
                    return TypeUsage.CreateBinaryTypeUsage(to, false);
                default:
                    return TypeUsage.CreateDefaultTypeUsage(to);
            }
        }

        static byte Facet(TypeUsage type, string name, byte otherwise)
        {
            Facet facet;
            return type.Facets.TryGetValue(name, false, out facet) && facet.Value is byte ? (byte)facet.Value : otherwise;
        }
    }

    // Writes a command tree as PostgreSQL: each relational expression becomes a SELECT, and each
    // constant a parameter of the command.
    class SqlWriter
    {
        readonly NpgsqlCommand command;

        public SqlWriter(NpgsqlCommand command)
        {
            this.command = command;
        }

        public string Write(DbCommandTree tree)
        {
            var query = tree as DbQueryCommandTree;
            if (query != null)
                return Relation(query.Query);
            var update = tree as DbUpdateCommandTree;
            if (update == null || update.Returning != null)
                throw new NotSupportedException(tree.CommandTreeKind.ToString());
            // PostgreSQL wants the bare column names after SET.
            var sets = update.SetClauses.Cast<DbSetClause>()
                .Select(c => Quote(((DbPropertyExpression)c.Property).Property.Name) + " = " + Scalar(c.Value));
            return "UPDATE " + From(update.Target) + " SET " + string.Join(", ", sets) + " WHERE " + Scalar(update.Predicate);
        }

        string Relation(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Scan:
                    return "SELECT * FROM " + Table((DbScanExpression)e);
                case DbExpressionKind.Filter:
                    var filter = (DbFilterExpression)e;
                    return "SELECT * FROM " + From(filter.Input) + " WHERE " + Scalar(filter.Predicate);
                case DbExpressionKind.Limit:
                    var limit = (DbLimitExpression)e;
                    return Relation(limit.Argument) + " LIMIT " + Scalar(limit.Limit);
                case DbExpressionKind.Project:
                    var project = (DbProjectExpression)e;
                    var row = project.Projection as DbNewInstanceExpression;
                    if (row == null)
                        break;
                    var names = ((RowType)row.ResultType.EdmType).Properties;
                    var columns = row.Arguments.Select((a, i) => Scalar(a) + " AS " + Quote(names[i].Name));
                    return "SELECT " + string.Join(", ", columns) + " FROM " + From(project.Input);
            }
            throw new NotSupportedException(e.ExpressionKind.ToString());
        }

        string From(DbExpressionBinding binding)
        {
            var scan = binding.Expression as DbScanExpression;
            var source = scan != null ? Table(scan) : "(" + Relation(binding.Expression) + ")";
            return source + " AS " + Quote(binding.VariableName);
        }

        static string Table(DbScanExpression scan)
        {
            var set = scan.Target;
            return Quote(set.Schema) + "." + Quote(set.Table ?? set.Name);
        }

        string Scalar(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Property:
                    var property = (DbPropertyExpression)e;
                    return Scalar(property.Instance) + "." + Quote(property.Property.Name);
                case DbExpressionKind.VariableReference:
                    return Quote(((DbVariableReferenceExpression)e).VariableName);
                case DbExpressionKind.ParameterReference:
                    return "@" + ((DbParameterReferenceExpression)e).ParameterName;
                case DbExpressionKind.Constant:
                    var name = "c" + command.Parameters.Count;
                    command.Parameters.Add(new NpgsqlParameter(name, ((DbConstantExpression)e).Value));
                    return "@" + name;
                case DbExpressionKind.Null:
                    return "NULL";
                case DbExpressionKind.IsNull:
                    return "(" + Scalar(((DbIsNullExpression)e).Argument) + " IS NULL)";
                case DbExpressionKind.Equals:
                    return Binary((DbBinaryExpression)e, " = ");
                case DbExpressionKind.And:
                    return Binary((DbBinaryExpression)e, " AND ");
                case DbExpressionKind.Or:
                    return Binary((DbBinaryExpression)e, " OR ");
            }
            throw new NotSupportedException(e.ExpressionKind.ToString());
        }

        string Binary(DbBinaryExpression e, string op)
        {
            return "(" + Scalar(e.Left) + op + Scalar(e.Right) + ")";
        }

        static string Quote(string identifier)
        {
            return "\"" + identifier.Replace("\"", "\"\"") + "\"";
        }
    }
}
