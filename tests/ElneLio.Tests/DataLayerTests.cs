/*
 * Tests for the EF Core data context and the purchase stock update, none of which need a running
 * database. CreateContext builds a DataContext on the SQL Server provider, optionally with
 * interceptors. The model and migration tests work only from the model and the generated script.
 * The SetProductStock tests send every command through FakeServer, which stops the connection from
 * opening, answers product queries with one built row, and records each update's text and
 * parameters. Each stock test gives FakeServer the context's model after the context is created,
 * because the fake needs that model to shape its row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text.RegularExpressions;
using Data.Entities;
using ElneLio.EntityFramework;
using ElneLio.EntityFramwork;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Xunit;

namespace ElneLio.Tests
{
    /// <summary>
    /// No SQL Server here: the contexts get their options from the test (so OnConfiguring never
    /// reads the registry) and no connection is ever opened, except through FakeServer below.
    /// </summary>
    public class DataLayerTests
    {
        /// <summary>
        /// With no interceptors given, AddInterceptors receives an empty array, so the model and
        /// migration tests get a plain context.
        /// </summary>
        private static DataContext CreateContext(params IInterceptor[] p_Interceptors)
        {
            DbContextOptions<DataContext> options = new DbContextOptionsBuilder<DataContext>()
                .UseSqlServer("Server=localhost;Database=ElneLioTests")
                .AddInterceptors(p_Interceptors)
                .Options;
            return new DataContext(options);
        }

        [Fact]
        public void EntityModel_MatchesTheMigrationSnapshot()
        {
            using DataContext context = CreateContext();

            // HasPendingModelChanges compares the current model with the latest migration
            // snapshot. False means no new migration is needed.
            Assert.False(context.Database.HasPendingModelChanges());
        }

        [Fact]
        public void MigrationScript_ForAnEmptyDatabase_RunsInOrderAndCreatesTheWholeSchemaWithSeedRows()
        {
            using DataContext context = CreateContext();
            // With no arguments, GenerateScript scripts every migration from an empty database to
            // the last one, as a single SQL string.
            string script = context.GetService<IMigrator>().GenerateScript();

            // Each migration is recorded right after its own statements, so the history inserts
            // show the order in which they run.
            List<string> migrations = context.Database.GetMigrations().ToList();
            // GetMigrations returns ids in order. The test pins the second and third entries and
            // leaves the first one open.
            Assert.Equal("20211206053627_DealNameOnLabelAddedToSubMenu", migrations[1]);
            Assert.Equal("20250108155959_GatewayPaymentIdAddedToOrder", migrations[2]);
            // A migration's history row appears as "VALUES (N'<id>'". An index of -1 means the
            // script never records that migration.
            List<int> recorded = migrations.Select(x => script.IndexOf("VALUES (N'" + x + "'", StringComparison.Ordinal)).ToList();
            Assert.DoesNotContain(-1, recorded);
            // Comparing the positions with their sorted copy requires them to rise, so the script
            // records migrations in the same order as their ids.
            Assert.Equal(recorded.OrderBy(x => x), recorded);

            // The two given migrations only add a column each; the tables must exist before them.
            int firstAlter = script.IndexOf("ALTER TABLE [SubMenus] ADD [DealNameOnLabel]", StringComparison.Ordinal);
            Assert.True(firstAlter > script.IndexOf("CREATE TABLE [SubMenus]", StringComparison.Ordinal));
            Assert.True(script.IndexOf("ALTER TABLE [Orders] ADD [GatewayPaymentId]", StringComparison.Ordinal) > firstAlter);

            // Every column of the model is created by some step.
            HashSet<string> created = new HashSet<string>();
            // With Singleline, the lazy ".*?" spans lines and stops at the first line that closes
            // with ");". Group 1 is the table name and group 2 is its body.
            foreach (Match table in Regex.Matches(script, @"CREATE TABLE \[(\w+)\] \((.*?)\n\s*\);", RegexOptions.Singleline))
            {
                // Multiline lets ^ match at each line of the body. Only lines that begin with
                // whitespace and then [name] count as columns.
                foreach (Match column in Regex.Matches(table.Groups[2].Value, @"^\s+\[(\w+)\]", RegexOptions.Multiline))
                {
                    created.Add(table.Groups[1].Value + "." + column.Groups[1].Value);
                }
            }
            // Columns added later by ALTER TABLE ... ADD count as created too, in the same
            // "Table.Column" form.
            foreach (Match column in Regex.Matches(script, @"ALTER TABLE \[(\w+)\] ADD \[(\w+)\]"))
            {
                created.Add(column.Groups[1].Value + "." + column.Groups[2].Value);
            }
            // Every table and column of the relational model is written in the same "Table.Column"
            // form as the set. Anything not in the set is missing.
            List<string> missing = context.Model.GetRelationalModel().Tables
                .SelectMany(t => t.Columns.Select(c => t.Name + "." + c.Name))
                .Where(x => !created.Contains(x))
                .ToList();
            Assert.Empty(missing);
            // Adding or removing a mapped table changes this count, so this number must be updated
            // along with the model.
            Assert.Equal(56, context.Model.GetRelationalModel().Tables.Count());

            // PaymentGroups is only filled by raw SQL and must get no table.
            Assert.DoesNotContain("CREATE TABLE [PaymentGroups]", script);
            Assert.Contains("CREATE SEQUENCE [UniqueOrderSeq]", script);
            Assert.Contains("INSERT INTO [Users]", script);
            // The script must insert the Users seed rows after the UserGroups ones.
            Assert.True(script.IndexOf("INSERT INTO [Users]", StringComparison.Ordinal) > script.IndexOf("INSERT INTO [UserGroups]", StringComparison.Ordinal));
            Assert.Contains("N'LOYALTY POINTS'", script);
        }

        [Fact]
        public void SetProductStock_ForASale_ChangesStockOnly()
        {
            // The product starts with stock 10 and an average cost of 4.0. FakeServer always
            // reports Id 7 for the row it returns.
            FakeServer server = new FakeServer(p_Stock: 10, p_AvgCost: 4.0);
            using DataContext context = CreateContext(server);
            server.Model = context.Model;

            // A sale of -3 gives 10 + (-3) = 7, so the update must set @newStock to 7.0 for
            // product 7 and leave AvgCost untouched.
            PurchaseDAL.SetProductStock(context, 7, -3);

            string update = Assert.Single(server.NonQueries);
            Assert.DoesNotContain("AvgCost", update);
            Assert.Equal(7.0, server.Parameters["@newStock"]);
            Assert.Equal(7, server.Parameters["@productId"]);
        }

        [Fact]
        public void SetProductStock_ForAPurchase_AlsoSetsTheWeightedAverageCost()
        {
            FakeServer server = new FakeServer(p_Stock: 10, p_AvgCost: 4.0);
            using DataContext context = CreateContext(server);
            server.Model = context.Model;

            // A purchase of 5 at 7.0 gives stock 10 + 5 = 15. The average cost becomes (10 × 4.0 +
            // 5 × 7.0) / 15 = 75 / 15 = 5.0.
            PurchaseDAL.SetProductStock(context, 7, 5, 7.0);

            Assert.Contains("AvgCost = @newAvgCost", Assert.Single(server.NonQueries));
            Assert.Equal(15.0, server.Parameters["@newStock"]);
            Assert.Equal(5.0, server.Parameters["@newAvgCost"]);
        }

        /// <summary>
        /// Stands in for SQL Server: the connection is never opened, a query for a product gets one
        /// row with the given stock and average cost, and other statements are only recorded.
        /// </summary>
        private class FakeServer : DbCommandInterceptor, IDbConnectionInterceptor
        {
            private readonly double _Stock;
            private readonly double _AvgCost;

            public FakeServer(double p_Stock, double p_AvgCost)
            {
                _Stock = p_Stock;
                _AvgCost = p_AvgCost;
            }

            public Microsoft.EntityFrameworkCore.Metadata.IModel Model { get; set; }
            public List<string> NonQueries { get; } = new List<string>();
            public Dictionary<string, object> Parameters { get; } = new Dictionary<string, object>();

            /// <summary>
            /// Suppressing the open lets EF go on as though the connection were open, while no
            /// connection to a server is ever made.
            /// </summary>
            public InterceptionResult ConnectionOpening(DbConnection connection, ConnectionEventData eventData, InterceptionResult result)
            {
                return InterceptionResult.Suppress();
            }

            /// <summary>
            /// Every query is treated as a read of Product with the alias [p]. The row is built
            /// from the SELECT list EF produced.
            /// </summary>
            public override InterceptionResult<DbDataReader> ReaderExecuting(DbCommand command, CommandEventData eventData, InterceptionResult<DbDataReader> result)
            {
                // One row whose columns follow the SELECT list EF wrote.
                var product = Model.FindEntityType(typeof(Product));
                DataTable table = new DataTable();
                string selectList = command.CommandText.Substring(0, command.CommandText.IndexOf("FROM", StringComparison.Ordinal));
                List<object> values = new List<object>();
                // The captures come in SELECT-list order, which is also the order in which the
                // values are added to the row.
                foreach (Match column in Regex.Matches(selectList, @"\[p\]\.\[(\w+)\]"))
                {
                    // Single throws unless exactly one Product property maps to the captured
                    // column name.
                    var property = product.GetProperties().Single(x => x.GetColumnName() == column.Groups[1].Value);
                    // The provider type is used where a value converter is set. The Nullable
                    // wrapper is removed because DataTable columns cannot be Nullable<T>.
                    Type type = Nullable.GetUnderlyingType(property.GetProviderClrType() ?? property.ClrType) ?? (property.GetProviderClrType() ?? property.ClrType);
                    // The index suffix keeps DataTable column names unique even if the same column
                    // is selected twice.
                    table.Columns.Add(column.Groups[1].Value + "_" + table.Columns.Count, type);
                    // Id, Stock and AvgCost get the values the tests check. Every other column
                    // gets DBNull if nullable, or its type's default value otherwise.
                    object value = property.Name switch
                    {
                        nameof(Product.Id) => 7,
                        nameof(Product.Stock) => _Stock,
                        nameof(Product.AvgCost) => _AvgCost,
                        _ => property.IsNullable ? DBNull.Value : Activator.CreateInstance(type)
                    };
                    values.Add(value);
                }
                table.Rows.Add(values.ToArray());
                // SuppressWithResult makes EF use this in-memory reader instead of running the
                // command.
                return InterceptionResult<DbDataReader>.SuppressWithResult(table.CreateDataReader());
            }

            /// <summary>
            /// Each update's text is recorded. Its parameters are stored by name, so a later
            /// command would overwrite earlier values. The command reports one row affected.
            /// </summary>
            public override InterceptionResult<int> NonQueryExecuting(DbCommand command, CommandEventData eventData, InterceptionResult<int> result)
            {
                NonQueries.Add(command.CommandText);
                foreach (DbParameter parameter in command.Parameters)
                {
                    Parameters[parameter.ParameterName] = parameter.Value;
                }
                return InterceptionResult<int>.SuppressWithResult(1);
            }
        }
    }
}
