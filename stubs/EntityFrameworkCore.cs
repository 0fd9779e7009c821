/*
 * Stand-ins for what EF Core 7 gives the program and EF Core 3.1 (the last line that runs on
 * net48) lacks:
 * - PropertyBuilder.HasColumnOrder, called by the migration designer files; it keeps the order as
 *   the same annotation EF Core 7 writes, which EF Core 3.1 ignores.
 * - ModelConfigurationBuilder, the builder of FinanceModel.ConfigureConventions: it gathers the
 *   conversions asked for there and Apply maps each property of those types with them. DateOnly
 *   and DateOnly? come pre-registered as TEXT yyyy-MM-dd, as EF Core 7's SQLite provider stores
 *   them, so a database written by the Windows build still reads.
 * - SqliteColumnMigrationsSqlGenerator: the two SQLite migration operations EF Core 3.1 refuses.
 */
using System.Globalization;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace Microsoft.EntityFrameworkCore
{
    public static class ColumnOrderExtensions
    {
        public static PropertyBuilder<T> HasColumnOrder<T>(this PropertyBuilder<T> builder, int order)
            => builder.HasAnnotation("Relational:ColumnOrder", order);
    }

    public class ModelConfigurationBuilder
    {
        private readonly Dictionary<Type, ValueConverter> conversions = new Dictionary<Type, ValueConverter>
        {
            [typeof(DateOnly)] = new ValueConverter<DateOnly, string>(
                d => d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
                s => DateOnly.ParseExact(s, "yyyy-MM-dd", CultureInfo.InvariantCulture))
        };

        public PropertiesConfigurationBuilder Properties<T>() => new PropertiesConfigurationBuilder(conversions, typeof(T));

        public void Apply(ModelBuilder modelBuilder)
        {
            foreach (var entityType in modelBuilder.Model.GetEntityTypes().ToList())
                foreach (var property in entityType.ClrType.GetProperties())
                    if (conversions.TryGetValue(Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType, out var converter))
                        modelBuilder.Entity(entityType.ClrType).Property(property.Name).HasConversion(converter);
        }
    }

    public class PropertiesConfigurationBuilder
    {
        private readonly Dictionary<Type, ValueConverter> conversions;
        private readonly Type type;

        internal PropertiesConfigurationBuilder(Dictionary<Type, ValueConverter> conversions, Type type)
        {
            this.conversions = conversions;
            this.type = type;
        }

        public PropertiesConfigurationBuilder HaveConversion<TConversion>() where TConversion : ValueConverter
        {
            conversions[type] = (ValueConverter)Activator.CreateInstance(typeof(TConversion), true);
            return this;
        }
    }

    /// <summary>
    /// An AlterColumn that changes only annotations (in these migrations, the column order), which
    /// SQLite has no statement for, writes nothing; DropColumn runs as SQLite 3.35+ ALTER TABLE DROP
    /// COLUMN.
    /// </summary>
    public class SqliteColumnMigrationsSqlGenerator : SqliteMigrationsSqlGenerator
    {
        public SqliteColumnMigrationsSqlGenerator(MigrationsSqlGeneratorDependencies dependencies, IMigrationsAnnotationProvider migrationsAnnotations)
            : base(dependencies, migrationsAnnotations)
        {
        }

        protected override void Generate(AlterColumnOperation operation, IModel model, MigrationCommandListBuilder builder)
        {
            if (operation.ClrType != operation.OldColumn.ClrType || operation.ColumnType != operation.OldColumn.ColumnType
                || operation.IsNullable != operation.OldColumn.IsNullable)
                base.Generate(operation, model, builder);
        }

        protected override void Generate(DropColumnOperation operation, IModel model, MigrationCommandListBuilder builder, bool terminate)
        {
            var sql = Dependencies.SqlGenerationHelper;
            builder.Append("ALTER TABLE ").Append(sql.DelimitIdentifier(operation.Table))
                .Append(" DROP COLUMN ").Append(sql.DelimitIdentifier(operation.Name));
            if (terminate)
            {
                builder.AppendLine(sql.StatementTerminator);
                EndStatement(builder);
            }
        }
    }
}
