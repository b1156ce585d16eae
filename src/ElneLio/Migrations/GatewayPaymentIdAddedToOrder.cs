/*
 * Adds a nullable nvarchar(max) GatewayPaymentId column to the Orders table when the migration is
 * applied and drops it when it is reverted, as an Entity Framework Core migration bound to
 * DataContext. EF Core's migrator calls Up or Down, then writes or removes the migration id in its
 * history table, so a database that already has the id recorded does not run Up again.
 * BuildTargetModel describes the whole SQL Server model as it stands after Up: first every
 * entity's columns, keys, indexes and seed rows, then the relationships between entities, then the
 * collection navigations those relationships expose. That last order matters, because a collection
 * navigation can be configured only after the relationship that creates it has been declared. Only
 * the Orders block mentions the new column; Up and Down touch no other table.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using System;
namespace ElneLio.Migrations {
/// <summary>
/// Ties the migration to DataContext. EF Core picks up only the migrations whose DbContext
/// attribute names the context being migrated, so another context in the same assembly never sees
/// this one.
/// </summary>
[Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(ElneLio.EntityFramework.DataContext))]
[Microsoft.EntityFrameworkCore.Migrations.Migration("20250108155959_GatewayPaymentIdAddedToOrder")]
public class GatewayPaymentIdAddedToOrder : Microsoft.EntityFrameworkCore.Migrations.Migration {
        /// <summary>
        /// Runs when the migration is applied. The column is nullable, so every Orders row already
        /// present simply gets NULL and no default value or backfill is needed; a non-nullable
        /// column here would need a default for those existing rows.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder) {
            // Name and table are plain strings, so they must match the Order.GatewayPaymentId
            // property and the Orders table mapped further down. No length is set, which gives
            // nvarchar(max); SQL Server cannot use such a column as an index key, and no index on
            // it is declared below.
            migrationBuilder.AddColumn<String>(name: "GatewayPaymentId", table: "Orders", type: "nvarchar(max)", nullable: true);
        }

/// <summary>
/// Runs when the database is rolled back past this migration. Dropping the column discards every
/// stored gateway payment id, so rolling back and then applying Up again leaves the column present
/// but NULL on every row.
/// </summary>
protected override void Down(MigrationBuilder migrationBuilder) {
            // Only this one column is removed, mirroring Up; every other table described in
            // BuildTargetModel stays as it is.
            migrationBuilder.DropColumn(name: "GatewayPaymentId", table: "Orders");
        }

/// <summary>
/// Builds the model as it stands after Up. EF Core exposes it as the migration's TargetModel and
/// passes it to the SQL generator together with Up's operations, where it supplies column and table
/// details; the method issues no SQL of its own.
/// </summary>
protected override void BuildTargetModel(Microsoft.EntityFrameworkCore.ModelBuilder modelBuilder) {
            // Model-wide defaults: identity keys start at 1 and step by 1, so the first row
            // inserted into an empty table gets Id 1 and the next Id 2. Identifiers are limited to
            // 128 characters, SQL Server's limit, and EF Core shortens longer key, index and
            // constraint names to fit. ProductVersion records the EF Core version string the model
            // was built with.
            Microsoft.EntityFrameworkCore.SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder, 1L, 1).HasAnnotation("Relational:MaxIdentifierLength", 128).HasAnnotation("ProductVersion", "5.0.4");

// Maps AddOn to the AddOns table. Entity types are named by full type-name strings while
// properties use nameof, which yields only the member's simple name
// (nameof(Data.Entities.AddOn.Id) is "Id"); the calls therefore act like string literals but
// compile only while the entity class still has each named member.
modelBuilder.Entity("Data.Entities.AddOn", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    // Key column pattern shared by every entity with an Id below: ValueGeneratedOnAdd plus
    // UseIdentityColumn lets SQL Server assign Id on insert, and EF Core reads the assigned value
    // back into the entity after SaveChanges. Called without arguments, UseIdentityColumn inherits
    // the seed 1 and increment 1 set on the model.
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.AddOn.Id)).ValueGeneratedOnAdd(), "int"));
    // int? gives a nullable int column. AddOnImageId, AddOnTypeId and CategoryId are the foreign
    // keys wired up in the relationship section, and because they are nullable each of those
    // relationships is optional: an add-on row may have no image, no type and no category.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.AddOn.AddOnImageId)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.AddOn.AddOnTypeId)), "int");
    // Non-nullable CLR types give NOT NULL columns; bool maps to bit, so AutoApply and the other
    // flags always hold 0 or 1 and never NULL.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.AddOn.AutoApply)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.AddOn.BackColorSmall)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.AddOn.CategoryId)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.AddOn.ChargePrice)), "bit");
    // double maps to SQL Server float, an 8-byte floating-point type. The five price columns
    // CollectionPrice, CostPrice, DefaultPrice, DeliveryPrice and EatInPrice are independent NOT
    // NULL values; nothing in the model derives one from another.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.AddOn.CollectionPrice)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.AddOn.CostPrice)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.AddOn.DefaultPrice)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.AddOn.DeliveryPrice)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.AddOn.EatInPrice)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.AddOn.FontColorSmall)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.AddOn.FontSizeSmall)), "int");
    // FreeQuantity is a NOT NULL int, so a row with no value set by the application stores 0
    // rather than NULL.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.AddOn.FreeQuantity)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.AddOn.HasOptions)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.AddOn.IsCustomTileSize)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.AddOn.IsDeleted)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.AddOn.IsFull)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.AddOn.IsTopping)), "bit");
    // string properties with no IsRequired call map to nullable nvarchar(max); Name can therefore
    // be NULL in the database even though add-ons are listed by it elsewhere.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.AddOn.Name)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.AddOn.Position)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.AddOn.PrintOnReceipt)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.AddOn.TileHeightSmall)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.AddOn.TileSize)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.AddOn.TileWidthSmall)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.AddOn.Vat)), "float");
    // Declares Id the primary key. On SQL Server EF Core creates the primary key clustered unless
    // told otherwise, so rows are stored in Id order.
    b.HasKey("Id");
    // One non-unique index per foreign-key column (no IsUnique call), so many add-ons can share an
    // image, type or category, and lookups of add-ons by those keys can use the index instead of a
    // table scan.
    b.HasIndex("AddOnImageId");
    b.HasIndex("AddOnTypeId");
    b.HasIndex("CategoryId");
    // The table name is given explicitly, so renaming the AddOn class alone does not rename the
    // AddOns table.
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "AddOns");
});

// Image rows referenced by AddOns through AddOnImageId. The relationship is declared from the
// AddOn side only, so deleting an add-on leaves its image row in place.
modelBuilder.Entity("Data.Entities.AddOnImage", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.AddOnImage.Id)).ValueGeneratedOnAdd(), "int"));
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.AddOnImage.IsDeleted)), "bit");
    // varbinary(max) stores the byte array as-is with no size limit; a null array becomes a NULL
    // column.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<byte[]>(nameof(Data.Entities.AddOnImage.LowImage)), "varbinary(max)");
    b.HasKey("Id");
    // Singular table name AddOnImage, unlike the plural AddOns; raw SQL against these tables has
    // to use the names exactly as given here.
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "AddOnImage");
});

// Maps AddOnType to AddOnTypes; AddOns point at it through the optional AddOnTypeId foreign key.
modelBuilder.Entity("Data.Entities.AddOnType", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.AddOnType.Id)).ValueGeneratedOnAdd(), "int"));
    // Stored as a plain int; the seed rows below give it the values 10, 20, 30 and 40, each equal
    // to the row's own Id.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.AddOnType.AddOnTypeEnum)), "int");
    // AllowMultiSelect and CloseOnSelection are NOT NULL bits; in the seed rows only TOPPING and
    // DRESSING have AllowMultiSelect set to true and every row has CloseOnSelection false.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.AddOnType.AllowMultiSelect)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.AddOnType.CloseOnSelection)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.AddOnType.IsDeleted)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.AddOnType.Name)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.AddOnType.Position)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.AddOnType.PrintOnReceipt)), "bit");
    b.HasKey("Id");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "AddOnTypes");
    // Four seed rows with explicit keys, as HasData requires even for identity columns. Worked
    // reading: Id 30 is TOPPING with AddOnTypeEnum 30, AllowMultiSelect true, Position 0. All four
    // share Position 0, so ordering by Position alone leaves their order to the database. Up
    // inserts none of these rows; here they only describe data the model expects to exist.
    b.HasData(new { AddOnTypeEnum = 10, Id = 10, IsDeleted = false, PrintOnReceipt = true, CloseOnSelection = false, Name = "CRUST", Position = 0, AllowMultiSelect = false }, new { AddOnTypeEnum = 20, Id = 20, IsDeleted = false, PrintOnReceipt = true, CloseOnSelection = false, Name = "BASE", Position = 0, AllowMultiSelect = false }, new { AddOnTypeEnum = 30, Id = 30, IsDeleted = false, PrintOnReceipt = true, CloseOnSelection = false, Name = "TOPPING", Position = 0, AllowMultiSelect = true }, new { AddOnTypeEnum = 40, Id = 40, IsDeleted = false, PrintOnReceipt = true, CloseOnSelection = false, Name = "DRESSING", Position = 0, AllowMultiSelect = true });
});

// Image table referenced by PaymentTypes through BarcodeImageId; like the other image tables it
// holds only Id, a soft-delete bit and the binary image.
modelBuilder.Entity("Data.Entities.BarcodePaymentImage", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.BarcodePaymentImage.Id)).ValueGeneratedOnAdd(), "int"));
    // IsDeleted is an ordinary NOT NULL bit column; the model declares nothing that hides rows
    // where it is set, so that has to happen in queries.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.BarcodePaymentImage.IsDeleted)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<byte[]>(nameof(Data.Entities.BarcodePaymentImage.LowImage)), "varbinary(max)");
    b.HasKey("Id");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "BarcodePaymentImage");
});

// Standalone log table: no foreign keys, no indexes beyond the primary key, and no relationship
// points at it.
modelBuilder.Entity("Data.Entities.CallInfoLog", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.CallInfoLog.Id)).ValueGeneratedOnAdd(), "int"));
    // IsCleared and IsProcessed are separate NOT NULL bits, so a row can hold any of the four
    // combinations.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.CallInfoLog.IsCleared)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.CallInfoLog.IsProcessed)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.CallInfoLog.PhoneNumber)), "nvarchar(max)");
    // DateTime maps to datetime2, which keeps the full .NET date range to 100-nanosecond precision
    // but stores no DateTimeKind or offset; values read back have Kind Unspecified.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<DateTime>(nameof(Data.Entities.CallInfoLog.ReceiveTime)), "datetime2");
    b.HasKey("Id");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "CallInfoLogs");
});

// Maps CashPickup to CashPickups, with three optional links to Register, Shift and User declared
// in the relationship section.
modelBuilder.Entity("Data.Entities.CashPickup", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.CashPickup.Id)).ValueGeneratedOnAdd(), "int"));
    // Amount is NOT NULL float, so a cash pickup always carries a number, 0 when nothing is set.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.CashPickup.Amount)), "float");
    // Free-text nvarchar(max); the model gives it no structure.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.CashPickup.CashPickupDetails)), "nvarchar(max)");
    // CreationTime is NOT NULL, unlike the nullable foreign keys below, so every row must carry a
    // timestamp.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<DateTime>(nameof(Data.Entities.CashPickup.CreationTime)), "datetime2");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.CashPickup.IsDeleted)), "bit");
    // RegisterId, ShiftId and UserId are nullable, so a pickup can be recorded without any of
    // them; deleting a referenced register, shift or user follows the optional-relationship rule
    // described at the relationship section.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.CashPickup.RegisterId)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.CashPickup.ShiftId)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.CashPickup.UserId)), "int");
    b.HasKey("Id");
    // Each of the three foreign keys gets its own non-unique index, matching the three
    // relationships declared later.
    b.HasIndex("RegisterId");
    b.HasIndex("ShiftId");
    b.HasIndex("UserId");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "CashPickups");
});

// Holds only a name and soft-delete flag; CashPickups carries no CashPickupTypeId, and no
// relationship in the model references this table.
modelBuilder.Entity("Data.Entities.CashPickupType", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.CashPickupType.Id)).ValueGeneratedOnAdd(), "int"));
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.CashPickupType.IsDeleted)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.CashPickupType.Name)), "nvarchar(max)");
    b.HasKey("Id");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "CashPickupTypes");
});

// Maps Category to Categorys, the table name used as given. It has the most indexes of the
// catalogue tables: four, one per optional foreign key to CategoryImage, Course, Menu and
// ProductImage.
modelBuilder.Entity("Data.Entities.Category", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Category.Id)).ValueGeneratedOnAdd(), "int"));
    // The many bool settings below are all NOT NULL bits; a new row gets 0 for each one the
    // application leaves unset, except where the seed row sets explicit values.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Category.AutoAddOn)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Category.BackColorSmall)), "nvarchar(max)");
    // CategoryImageId, CourseId, MenuId and ProductSelfCheckoutImageId are the nullable foreign
    // keys; the others ending in Id or named like keys are plain columns.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.Category.CategoryImageId)), "int");
    // CategorySort and Position are two separate NOT NULL ints; the model does not tie either to
    // the other.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Category.CategorySort)), "int");
    // CategoryType is stored as a plain int; the seed row uses 0.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Category.CategoryType)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.Category.CourseId)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Category.FontColorSmall)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Category.HasOptions)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Category.IsAzpiralGift)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Category.IsCourse)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Category.IsDeleted)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Category.IsKitchenPrint)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Category.IsLabelPrinter)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Category.IsPrinter)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Category.IsSecondPrinter)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Category.IsSuperCategory)), "bit");
    // Colour values are stored as free text; the seed row shows the formats in use, six-digit
    // "#FFFFFF" for BackColorSmall and eight-digit "#FF000000" for the font colours.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Category.KitchenFontColor)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Category.LabelPrinter)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Category.Linkable)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.Category.MenuId)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Category.Name)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Category.Position)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Category.PrintOrderLabel)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Category.PrinterName)), "nvarchar(max)");
    // Points at ProductImages, not at a separate image table: the relationship section links it to
    // ProductImage under the navigation name ProductSelfCheckoutImage.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.Category.ProductSelfCheckoutImageId)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Category.ProductTileHeight)), "int");
    // ProductTileSize is a float while ProductTileHeight and ProductTileWidth are ints; the seed
    // row uses 1.0, 66 and 88.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Category.ProductTileSize)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Category.ProductTileWidth)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Category.SecondPrinterName)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Category.SelfCheckoutName)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Category.ShowOnOrderScreen)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Category.ShowOnPos)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Category.ShowOnPurchase)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Category.ShowOnSelfCheckout)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Category.SizeNameBeforeProductName)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Category.Status)), "bit");
    // SuperCategory is a free-text column, not a foreign key; no relationship or index is declared
    // for it.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Category.SuperCategory)), "nvarchar(max)");
    b.HasKey("Id");
    // Four non-unique indexes, one per optional foreign key, so many categories can share the same
    // image, course or menu.
    b.HasIndex("CategoryImageId");
    b.HasIndex("CourseId");
    b.HasIndex("MenuId");
    b.HasIndex("ProductSelfCheckoutImageId");
    // Categorys is the physical table name; EF Core uses exactly this string in SQL.
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "Categorys");
    // One seed row with Id 10000, named "Default". MenuId and CourseId are absent, so the row has
    // NULL for both and belongs to no menu. Product seed 10000 below uses CategoryId 10000, so it
    // points at this row; deleting it while that product still references it runs into the
    // optional-relationship delete rule described in the relationship section.
    b.HasData(new { AutoAddOn = false, BackColorSmall = "#FFFFFF", CategorySort = 1, CategoryType = 0, FontColorSmall = "#FF000000", HasOptions = false, IsAzpiralGift = false, IsCourse = false, IsDeleted = false, IsKitchenPrint = true, IsLabelPrinter = false, IsPrinter = false, IsSecondPrinter = false, IsSuperCategory = false, KitchenFontColor = "#FF000000", Linkable = false, Name = "Default", Position = 0, PrintOrderLabel = false, ProductTileHeight = 66, ProductTileSize = 1.0, ProductTileWidth = 88, ShowOnOrderScreen = true, ShowOnPos = true, ShowOnPurchase = true, ShowOnSelfCheckout = true, SizeNameBeforeProductName = false, Status = true, Id = 10000 });
});

// Images for categories; Categorys refers to them through CategoryImageId.
modelBuilder.Entity("Data.Entities.CategoryImage", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.CategoryImage.Id)).ValueGeneratedOnAdd(), "int"));
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.CategoryImage.IsDeleted)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<byte[]>(nameof(Data.Entities.CategoryImage.LowImage)), "varbinary(max)");
    b.HasKey("Id");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "CategoryImages");
});

// One row per clock-in; UserId links it to a user through an optional relationship.
modelBuilder.Entity("Data.Entities.ClockInOut", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.ClockInOut.Id)).ValueGeneratedOnAdd(), "int"));
    // ClockInTime is NOT NULL while ClockOutTime is nullable, so a row can exist with a start time
    // only; such a row has NULL ClockOutTime until it is filled in.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<DateTime>(nameof(Data.Entities.ClockInOut.ClockInTime)), "datetime2");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<DateTime?>(nameof(Data.Entities.ClockInOut.ClockOutTime)), "datetime2");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.ClockInOut.IsDeleted)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.ClockInOut.UserId)), "int");
    b.HasKey("Id");
    b.HasIndex("UserId");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "ClockInOuts");
});

// Courses are referenced from two places: Categorys.CourseId and OrderDetailGroups.CourseId, both
// optional.
modelBuilder.Entity("Data.Entities.Course", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Course.Id)).ValueGeneratedOnAdd(), "int"));
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Course.IsDeleted)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Course.Name)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Course.Position)), "int");
    // NOT NULL bit, so every course holds an explicit 0 or 1 for this flag.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Course.PrintOnKitchenReceipt)), "bit");
    b.HasKey("Id");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "Courses");
});

// Currency rows hold a name and a Multiplier; nothing else in the model references this table.
modelBuilder.Entity("Data.Entities.Currency", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Currency.Id)).ValueGeneratedOnAdd(), "int"));
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Currency.IsDeleted)), "bit");
    // NOT NULL float; a row with no value set by the application stores 0.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Currency.Multiplier)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Currency.Name)), "nvarchar(max)");
    b.HasKey("Id");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "Currencys");
});

// Maps Customer to Customers. Orders.CustomerId and CustomerAddresss.CustomerId point here, both
// optional.
modelBuilder.Entity("Data.Entities.Customer", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Customer.Id)).ValueGeneratedOnAdd(), "int"));
    // Address, Postcode and Street are three separate nullable strings; the model keeps no rule
    // tying them together.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Customer.Address)), "nvarchar(max)");
    // DeliveryCharges, Distance and Points are NOT NULL floats; the seed row sets all three to
    // 0.0.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Customer.DeliveryCharges)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Customer.Distance)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Customer.Email)), "nvarchar(max)");
    // Two independent bits, one for the address and one for the number; a customer can have
    // either, both or neither set.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Customer.IsBlackListAddress)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Customer.IsBlackListNumber)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Customer.IsDeleted)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Customer.IsLinkedToAzpiral)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Customer.IsMarketingConsent)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Customer.Name)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Customer.Notes)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Customer.PhoneNumber)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Customer.Points)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Customer.Postcode)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Customer.Rfid)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Customer.Street)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Customer.Surname)), "nvarchar(max)");
    b.HasKey("Id");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "Customers");
    // One seed row, Id 1, named "WALK-IN CUSTOMER", with every optional string NULL. Orders whose
    // CustomerId is 1 point at this row.
    b.HasData(new { DeliveryCharges = 0.0, Distance = 0.0, IsBlackListAddress = false, IsBlackListNumber = false, IsDeleted = false, IsLinkedToAzpiral = false, IsMarketingConsent = false, Name = "WALK-IN CUSTOMER", Points = 0.0, Id = 1 });
});

// Extra addresses per customer, stored in the CustomerAddresss table; each row belongs to at most
// one customer through the nullable CustomerId.
modelBuilder.Entity("Data.Entities.CustomerAddress", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.CustomerAddress.Id)).ValueGeneratedOnAdd(), "int"));
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.CustomerAddress.Address)), "nvarchar(max)");
    // Nullable, so an address row can exist with no customer; the owning Customer reaches its rows
    // only through the CustomerAddresss collection declared later.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.CustomerAddress.CustomerId)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.CustomerAddress.IsDeleted)), "bit");
    b.HasKey("Id");
    b.HasIndex("CustomerId");
    // CustomerAddresss is the physical table name, used exactly as given.
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "CustomerAddresss");
});

// Stand-alone table of named percentages; no relationship references it.
modelBuilder.Entity("Data.Entities.DefaultDiscount", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.DefaultDiscount.Id)).ValueGeneratedOnAdd(), "int"));
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.DefaultDiscount.IsDeleted)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.DefaultDiscount.Name)), "nvarchar(max)");
    // Stored as float with no range constraint in the model; whether 10 means ten percent or a
    // tenth is decided outside the model.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.DefaultDiscount.Percentage)), "float");
    b.HasKey("Id");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "DefaultDiscounts");
});

// Distance bands with a charge each. From and To are independent NOT NULL floats; the model
// enforces neither From <= To nor non-overlapping bands.
modelBuilder.Entity("Data.Entities.DeliveryChargeByDistance", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.DeliveryChargeByDistance.Id)).ValueGeneratedOnAdd(), "int"));
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.DeliveryChargeByDistance.Charges)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.DeliveryChargeByDistance.From)), "float");
    // IsActive and IsDeleted are separate bits, so a band can be inactive without being deleted.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.DeliveryChargeByDistance.IsActive)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.DeliveryChargeByDistance.IsDeleted)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.DeliveryChargeByDistance.Name)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.DeliveryChargeByDistance.To)), "float");
    b.HasKey("Id");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "DeliveryChargeByDistances");
});

// Charges keyed by a free-text PostCode; there is no unique index, so two active rows may hold the
// same PostCode.
modelBuilder.Entity("Data.Entities.DeliveryChargeByPostCode", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.DeliveryChargeByPostCode.Id)).ValueGeneratedOnAdd(), "int"));
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.DeliveryChargeByPostCode.Charges)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.DeliveryChargeByPostCode.IsActive)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.DeliveryChargeByPostCode.IsDeleted)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.DeliveryChargeByPostCode.Name)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.DeliveryChargeByPostCode.PostCode)), "nvarchar(max)");
    b.HasKey("Id");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "DeliveryChargeByPostCodes");
});

// Maps Driver to Drivers; Orders.DriverId points here through an optional relationship.
modelBuilder.Entity("Data.Entities.Driver", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Driver.Id)).ValueGeneratedOnAdd(), "int"));
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Driver.IsActive)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Driver.IsDeleted)), "bit");
    // MilageRate is a NOT NULL float, 0 when unset.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Driver.MilageRate)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Driver.Name)), "nvarchar(max)");
    // OnDuty, IsActive and IsDeleted are three independent NOT NULL bits.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Driver.OnDuty)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Driver.Password)), "nvarchar(max)");
    b.HasKey("Id");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "Drivers");
});

// Flat address records with eight nullable text columns and no foreign keys; no relationship
// references this table.
modelBuilder.Entity("Data.Entities.ExcelAddressInfo", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.ExcelAddressInfo.Id)).ValueGeneratedOnAdd(), "int"));
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.ExcelAddressInfo.Area)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.ExcelAddressInfo.Building)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.ExcelAddressInfo.DoorNumber)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.ExcelAddressInfo.FlatNumber)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.ExcelAddressInfo.IsDeleted)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.ExcelAddressInfo.Location)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.ExcelAddressInfo.PostCode)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.ExcelAddressInfo.Street)), "nvarchar(max)");
    b.HasKey("Id");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "ExcelAddressInfos");
});

// Timestamped float amounts, with no link to registers, shifts or users.
modelBuilder.Entity("Data.Entities.FloatCount", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.FloatCount.Id)).ValueGeneratedOnAdd(), "int"));
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<DateTime>(nameof(Data.Entities.FloatCount.CreationTime)), "datetime2");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.FloatCount.FloatAmount)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.FloatCount.IsDeleted)), "bit");
    b.HasKey("Id");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "FloatCounts");
});

// Links an AddOn to a Product. Product owns these rows through its FreeAddOns collection, while
// each row reaches its AddOn through a reference navigation.
modelBuilder.Entity("Data.Entities.FreeAddOn", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.FreeAddOn.Id)).ValueGeneratedOnAdd(), "int"));
    // Both foreign keys are nullable, so a row can exist pointing at no add-on, no product, or
    // either one alone.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.FreeAddOn.AddOnId)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.FreeAddOn.PrintOnReceipt)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.FreeAddOn.ProductId)), "int");
    b.HasKey("Id");
    // Two non-unique indexes, so one product can have many free add-ons and one add-on can be free
    // on many products.
    b.HasIndex("AddOnId");
    b.HasIndex("ProductId");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "FreeAddOns");
});

// Named floor areas; Tables.LocationId points here through an optional relationship.
modelBuilder.Entity("Data.Entities.Location", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Location.Id)).ValueGeneratedOnAdd(), "int"));
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Location.IsDeleted)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Location.Name)), "nvarchar(max)");
    b.HasKey("Id");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "Locations");
});

// Maps Menu to Menus; Categorys.MenuId and MenuSchedules.MenuId reference it.
modelBuilder.Entity("Data.Entities.Menu", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Menu.Id)).ValueGeneratedOnAdd(), "int"));
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Menu.IsDeleted)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Menu.Name)), "nvarchar(max)");
    b.HasKey("Id");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "Menus");
    // One seed row, Id 1, named "DEFAULT". The seeded Category 10000 does not reference it,
    // because its MenuId is absent and therefore NULL.
    b.HasData(new { IsDeleted = false, Name = "DEFAULT", Id = 1 });
});

// Time windows for menus; each row optionally belongs to one menu through MenuId.
modelBuilder.Entity("Data.Entities.MenuSchedule", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.MenuSchedule.Id)).ValueGeneratedOnAdd(), "int"));
    // StartTime and EndTime are both NOT NULL datetime2; the model enforces no ordering between
    // them.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<DateTime>(nameof(Data.Entities.MenuSchedule.EndTime)), "datetime2");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.MenuSchedule.IsDeleted)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.MenuSchedule.MenuId)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<DateTime>(nameof(Data.Entities.MenuSchedule.StartTime)), "datetime2");
    b.HasKey("Id");
    b.HasIndex("MenuId");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "MenuSchedules");
});

// Stand-alone named entries with a soft-delete bit; no relationship references this table.
modelBuilder.Entity("Data.Entities.Notification", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Notification.Id)).ValueGeneratedOnAdd(), "int"));
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Notification.IsDeleted)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Notification.Name)), "nvarchar(max)");
    b.HasKey("Id");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "Notifications");
});

// Maps Order to Orders, the table Up extends. It has five optional reference links (Customer,
// Driver, Register, Shift, User) and four owned collections declared in the navigation section:
// OrderDetailGroups, OrderPayments, OrderTables and RemovedOrderDetails.
modelBuilder.Entity("Data.Entities.Order", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Order.Id)).ValueGeneratedOnAdd(), "int"));
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Order.AddOnTotal)), "float");
    // AssignedToDriverAt and DeliverOn are nullable datetime2, so an order can have neither;
    // CreationDate and OrderTime are NOT NULL and always set.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<DateTime?>(nameof(Data.Entities.Order.AssignedToDriverAt)), "datetime2");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Order.AuthCode)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Order.AzpiralInfo)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Order.CardSchemeName)), "nvarchar(max)");
    // The money columns in this block are all NOT NULL floats, each stored separately; the model
    // holds no formula tying Total, NetTotal, VatTotal, Discount and the rest together, so keeping
    // them consistent is up to the code that writes orders.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Order.CashAmount)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Order.Change)), "float");
    // CollectionType, OrderPrepareStatus, OrderStatus and OrderType are stored as plain ints, NOT
    // NULL, so a row with none set holds 0 in each.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Order.CollectionType)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<DateTime>(nameof(Data.Entities.Order.CreationDate)), "datetime2");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.Order.CustomerId)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Order.CustomerName)), "nvarchar(max)");
    // NOT NULL int with no unique index, so two orders may hold the same DailyUniqueId as far as
    // the database is concerned.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Order.DailyUniqueId)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<DateTime?>(nameof(Data.Entities.Order.DeliverOn)), "datetime2");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Order.DeliveredBy)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Order.DeliveryCharges)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Order.Discount)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.Order.DriverId)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Order.DueAmount)), "float");
    // The column Up adds. Declaring it here as a nullable string mapped to nvarchar(max) keeps the
    // target model in step with the database after Up has run.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Order.GatewayPaymentId)), "nvarchar(max)");
    // The order's boolean states are independent bits; the model does not stop, for example,
    // IsCanceled and IsRefund both being 1 on the same row.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Order.IsCanceled)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Order.IsCardTransaction)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Order.IsDeleted)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Order.IsDeliveryOn)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Order.IsHold)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Order.IsInEditMode)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Order.IsRefund)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Order.IsSplit)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Order.IsUpdated)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Order.LineDiscount)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Order.NetTotal)), "float");
    // NOT NULL int; an order saved without a count stores 0.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Order.NumberOfPeople)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Order.OrderDiscount)), "float");
    // OrderGuid is text, not uniqueidentifier, and has no unique index, so the model does not
    // enforce one order per value.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Order.OrderGuid)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Order.OrderPrepareStatus)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Order.OrderStatus)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<DateTime>(nameof(Data.Entities.Order.OrderTime)), "datetime2");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Order.OrderType)), "int");
    // OriginalOrderId is a nullable int with no relationship or index declared, so the database
    // does not check that it names an existing order.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.Order.OriginalOrderId)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Order.PagerNumber)), "nvarchar(max)");
    // Stored as free text with no length limit, like the other card and terminal fields in this
    // block.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Order.PrimaryAccountNumber)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.Order.RegisterId)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Order.ServiceCharges)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.Order.ShiftId)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Order.Tip)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Order.Total)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Order.TotalPaid)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Order.TransactionType)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.Order.UserId)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Order.VatTotal)), "float");
    // WebID is a NOT NULL int, so orders that have no such id store 0 rather than NULL.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Order.WebID)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Order.WorldpayXml)), "nvarchar(max)");
    // Orders keeps its clustered primary key on the identity Id, so new orders are appended in Id
    // order.
    b.HasKey("Id");
    // Five non-unique indexes, one per foreign key declared in the relationship section; none
    // covers the new GatewayPaymentId column.
    b.HasIndex("CustomerId");
    b.HasIndex("DriverId");
    b.HasIndex("RegisterId");
    b.HasIndex("ShiftId");
    b.HasIndex("UserId");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "Orders");
});

// Add-ons attached to an order line. Each row links to an OrderDetail through OrderDetailId and
// optionally back to the AddOn it came from through AddOnId.
modelBuilder.Entity("Data.Entities.OrderAddOn", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.OrderAddOn.Id)).ValueGeneratedOnAdd(), "int"));
    // ActualPrice, Price, Quantity and Total are NOT NULL floats stored side by side; the model
    // does not compute Total from Price and Quantity.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.OrderAddOn.ActualPrice)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.OrderAddOn.AddOnId)), "int");
    // AddOnStatus is stored as a plain int, 0 when unset.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.OrderAddOn.AddOnStatus)), "int");
    // The add-on's name is stored on the row itself, so it survives changes to or deletion of the
    // linked AddOn.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.OrderAddOn.Name)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.OrderAddOn.OrderDetailId)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.OrderAddOn.Price)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.OrderAddOn.PrintOnReceipt)), "bit");
    // Quantity is a float, not an int, so fractional quantities are storable.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.OrderAddOn.Quantity)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.OrderAddOn.Total)), "float");
    b.HasKey("Id");
    b.HasIndex("AddOnId");
    b.HasIndex("OrderDetailId");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "OrderAddOns");
});

// Order lines. Each line may hang under an OrderDetailGroup through OrderDetailGroupId and may
// also point straight at an Order through OrderId; it links to its Product through an optional
// reference.
modelBuilder.Entity("Data.Entities.OrderDetail", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.OrderDetail.Id)).ValueGeneratedOnAdd(), "int"));
    // AddOnDetailString is free text kept alongside the OrderAddOns rows that hang off this line;
    // the model does not derive one from the other.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.OrderDetail.AddOnDetailString)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.OrderDetail.AddOnTotal)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.OrderDetail.AzpiralGiftCardNumber)), "nvarchar(max)");
    // CategoryName, Description and ProductSize copy text onto the line, so they stay fixed even
    // if the referenced Product later changes.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.OrderDetail.CategoryName)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.OrderDetail.Description)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.OrderDetail.Discount)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.OrderDetail.DiscountTotal)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.OrderDetail.GroupName)), "nvarchar(max)");
    // HasSplitter, IsPrepared, IsRemoved and IsSubMenuProduct are independent NOT NULL bits.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.OrderDetail.HasSplitter)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.OrderDetail.IsDeleted)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.OrderDetail.IsPrepared)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.OrderDetail.IsRemoved)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.OrderDetail.IsSubMenuProduct)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.OrderDetail.NetTotal)), "float");
    // Both parent keys are nullable. A line with only OrderDetailGroupId set appears in that
    // group's OrderDetails; a line with OrderId set also appears in that order's
    // RemovedOrderDetails collection.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.OrderDetail.OrderDetailGroupId)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.OrderDetail.OrderId)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.OrderDetail.Price)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.OrderDetail.PrintOnLabel)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.OrderDetail.ProductId)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.OrderDetail.ProductSize)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.OrderDetail.Quantity)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.OrderDetail.SpecialInstructions)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.OrderDetail.Total)), "float");
    // TotalFreeAddOns is an int count, unlike the float quantities on the same row.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.OrderDetail.TotalFreeAddOns)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.OrderDetail.Vat)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.OrderDetail.VatTotal)), "float");
    b.HasKey("Id");
    // Three non-unique indexes, one per foreign key: group, order and product.
    b.HasIndex("OrderDetailGroupId");
    b.HasIndex("OrderId");
    b.HasIndex("ProductId");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "OrderDetails");
});

// Groups of order lines under an order. Each group optionally links to a Course and is owned by an
// Order through the OrderDetailGroups collection.
modelBuilder.Entity("Data.Entities.OrderDetailGroup", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.OrderDetailGroup.Id)).ValueGeneratedOnAdd(), "int"));
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.OrderDetailGroup.AddOnTotal)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.OrderDetailGroup.CourseId)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.OrderDetailGroup.DiscountTotal)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.OrderDetailGroup.IsDeleted)), "bit");
    // NOT NULL bit; the group's totals in this block are stored values, not computed from its
    // lines.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.OrderDetailGroup.IsMealDeal)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.OrderDetailGroup.Name)), "nvarchar(max)");
    // Nullable, so a group can exist with no order; the owning order reaches its groups only
    // through OrderDetailGroups.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.OrderDetailGroup.OrderId)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.OrderDetailGroup.Total)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.OrderDetailGroup.VatTotal)), "float");
    b.HasKey("Id");
    b.HasIndex("CourseId");
    b.HasIndex("OrderId");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "OrderDetailGroups");
});

// Option rows with four nullable parent keys, AddOnId, CategoryId, ProductId and SubMenuId, each
// feeding its own collection (AddOnOptions, CategoryOptions, ProductOptions, SubMenuOptions). The
// model does not limit how many of them one row may set.
modelBuilder.Entity("Data.Entities.OrderOption", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.OrderOption.Id)).ValueGeneratedOnAdd(), "int"));
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.OrderOption.AddOnId)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.OrderOption.CategoryId)), "int");
    // These prices are nullable floats, unlike the NOT NULL prices on AddOns and Products: a NULL
    // here means no value was stored, while 0.0 is an explicit zero.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double?>(nameof(Data.Entities.OrderOption.CollectionPrice)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double?>(nameof(Data.Entities.OrderOption.CostPrice)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double?>(nameof(Data.Entities.OrderOption.DefaultPrice)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double?>(nameof(Data.Entities.OrderOption.DeliveryPrice)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double?>(nameof(Data.Entities.OrderOption.EatInPrice)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.OrderOption.IsDeleted)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.OrderOption.Name)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.OrderOption.ProductId)), "int");
    // ProductImageId is the only parent-like key here with a reference navigation; the other four
    // are reached from their parents' collections.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.OrderOption.ProductImageId)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.OrderOption.SubMenuId)), "int");
    b.HasKey("Id");
    b.HasIndex("AddOnId");
    b.HasIndex("CategoryId");
    b.HasIndex("ProductId");
    // Five non-unique indexes, one per nullable foreign key.
    b.HasIndex("ProductImageId");
    b.HasIndex("SubMenuId");
    // OrderOption is the physical table name, singular, used exactly as given.
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "OrderOption");
});

// One row per payment on an order. An order paid with two payment types is stored as two rows
// sharing the same OrderId, each with its own PaymentTypeId and Amount.
modelBuilder.Entity("Data.Entities.OrderPayment", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.OrderPayment.Id)).ValueGeneratedOnAdd(), "int"));
    // NOT NULL float; the model does not check that an order's payments add up to its total.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.OrderPayment.Amount)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.OrderPayment.OrderId)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.OrderPayment.PaymentTypeId)), "int");
    b.HasKey("Id");
    // Indexes on OrderId and PaymentTypeId let EF load an order's OrderPayments collection or find
    // payments of one type without scanning the table.
    b.HasIndex("OrderId");
    b.HasIndex("PaymentTypeId");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "OrderPayments");
});

// Join rows between Orders and Tables. Each row points at one order through the OrderTables
// collection and at one table through a reference, so an order can sit at several tables and a
// table can hold several orders over time.
modelBuilder.Entity("Data.Entities.OrderTable", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.OrderTable.Id)).ValueGeneratedOnAdd(), "int"));
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.OrderTable.IsDeleted)), "bit");
    // Both keys are nullable and there is no unique index on the pair, so the same order and table
    // may be joined by more than one row.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.OrderTable.OrderId)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.OrderTable.TableId)), "int");
    b.HasKey("Id");
    b.HasIndex("OrderId");
    b.HasIndex("TableId");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "OrderTables");
});

// Payment types referenced from OrderPayments and three times from Settings; each may link to one
// BarcodePaymentImage.
modelBuilder.Entity("Data.Entities.PaymentType", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.PaymentType.Id)).ValueGeneratedOnAdd(), "int"));
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.PaymentType.AutoOpenCashDrawer)), "bit");
    // Nullable, so a payment type can have no barcode image even when IsBarcode is set.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.PaymentType.BarcodeImageId)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.PaymentType.IsActive)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.PaymentType.IsBarcode)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.PaymentType.IsCard)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.PaymentType.IsDeleted)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.PaymentType.IsFixed)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.PaymentType.Name)), "nvarchar(max)");
    // Position is a NOT NULL int used for ordering; the seed rows below show it does not follow
    // Id.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.PaymentType.Position)), "int");
    b.HasKey("Id");
    b.HasIndex("BarcodeImageId");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "PaymentTypes");
    // Eight seed rows. Ids run 1 to 5 and then 998, 999 and 1001, while Position runs 1 to 8 in a
    // different order: Position 6 is Id 1001, Position 7 is Id 999 and Position 8 is Id 998, so
    // sorting by Position reverses the last three Ids. Only Id 2 has IsCard true, and
    // AutoOpenCashDrawer is true for Ids 1 to 3 only.
    b.HasData(new { AutoOpenCashDrawer = true, IsActive = true, IsBarcode = false, IsCard = false, IsDeleted = false, IsFixed = true, Name = "CASH", Position = 1, Id = 1 }, new { AutoOpenCashDrawer = true, IsActive = true, IsBarcode = false, IsCard = true, IsDeleted = false, IsFixed = true, Name = "CREDIT CARD", Position = 2, Id = 2 }, new { AutoOpenCashDrawer = true, IsActive = true, IsBarcode = false, IsCard = false, IsDeleted = false, IsFixed = true, Name = "VOUCHER", Position = 3, Id = 3 }, new { AutoOpenCashDrawer = false, IsActive = true, IsBarcode = false, IsCard = false, IsDeleted = false, IsFixed = true, Name = "POINTS", Position = 4, Id = 4 }, new { AutoOpenCashDrawer = false, IsActive = true, IsBarcode = false, IsCard = false, IsDeleted = false, IsFixed = true, Name = "NOT PAID", Position = 5, Id = 5 }, new { AutoOpenCashDrawer = false, IsActive = true, IsBarcode = false, IsCard = false, IsDeleted = false, IsFixed = true, Name = "LOYALTY SAVINGS", Position = 8, Id = 998 }, new { AutoOpenCashDrawer = false, IsActive = true, IsBarcode = false, IsCard = false, IsDeleted = false, IsFixed = true, Name = "GIFT CARDS", Position = 7, Id = 999 }, new { AutoOpenCashDrawer = false, IsActive = true, IsBarcode = false, IsCard = false, IsDeleted = false, IsFixed = true, Name = "LOYALTY POINTS", Position = 6, Id = 1001 });
});

// Maps Product to Products. It links to a Category and to two ProductImages, and owns the
// FreeAddOns and ProductOptions collections declared in the navigation section.
modelBuilder.Entity("Data.Entities.Product", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Product.Id)).ValueGeneratedOnAdd(), "int"));
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Product.AutoAddFreeAddOns)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Product.AutoAddOn)), "bit");
    // The price and cost columns in this block are NOT NULL floats, each stored separately; the
    // model derives none of them from another.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Product.AvgCost)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Product.BackColorSmall)), "nvarchar(max)");
    // Barcode and BarcodeNumber are two separate free-text columns with no unique index, so two
    // products may share a barcode value.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Product.Barcode)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Product.BarcodeNumber)), "nvarchar(max)");
    // Nullable, so a product can exist with no category; the seed product uses CategoryId 10000.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.Product.CategoryId)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Product.CollectionPrice)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Product.CostPrice)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Product.DefaultPrice)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Product.DeliveryPrice)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Product.Description)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Product.EatInPrice)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Product.ExcludeDressingNo)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Product.ExcludeToppingNo)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Product.FontColorSmall)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Product.FontSizeSmall)), "int");
    // FreeToppings is a NOT NULL int, 0 when unset.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Product.FreeToppings)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Product.HasOptions)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Product.IsActive)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Product.IsCustomTileSize)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Product.IsDeleted)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Product.IsDescriptionVisible)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Product.IsFull)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Product.IsNameVisible)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Product.IsSelfCheckoutDescriptionVisible)), "bit");
    // NOT NULL float; the seed product uses 1.0.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Product.Multiplier)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Product.Name)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Product.OfferActivation)), "bit");
    // Offer settings are stored as five plain columns, a bit, a float, a string and two ints, with
    // no rule in the model linking them.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Product.OfferDiscount)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Product.OfferName)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Product.OfferQuantity)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Product.OfferTriggerQuantity)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Product.OptionTileHeight)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Product.OptionTileSize)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Product.OptionTileWidth)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Product.Position)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Product.PrintDescriptionOnLabel)), "bit");
    // Two foreign keys into the same ProductImages table; they need different navigation names,
    // ProductImage and ProductSelfCheckoutImage, to be told apart.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.Product.ProductImageId)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.Product.ProductSelfCheckoutImageId)), "int");
    // ProductType is stored as a plain int; the seed product uses 0.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Product.ProductType)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Product.SelfCheckoutDescription)), "nvarchar(max)");
    // Stock is a float, so fractional quantities are storable.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Product.Stock)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Product.TileHeightSmall)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Product.TileWidthSmall)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Product.Unit)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Product.Vat)), "float");
    b.HasKey("Id");
    // Three non-unique indexes, one per foreign key: category and the two image links.
    b.HasIndex("CategoryId");
    b.HasIndex("ProductImageId");
    b.HasIndex("ProductSelfCheckoutImageId");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "Products");
    // One seed product, Id 10000, named "Miscellaneous", in Category 10000, the seeded "Default"
    // category. Every price is 0.0, Multiplier is 1.0, and the option tile is 275 by 165 while the
    // small tile is 150 by 100.
    b.HasData(new { AutoAddFreeAddOns = false, AutoAddOn = false, AvgCost = 0.0, BackColorSmall = "#FFFFFF", CategoryId = 10000, CollectionPrice = 0.0, CostPrice = 0.0, DefaultPrice = 0.0, DeliveryPrice = 0.0, EatInPrice = 0.0, ExcludeDressingNo = false, ExcludeToppingNo = false, FontColorSmall = "#FF000000", FontSizeSmall = 12, FreeToppings = 0, HasOptions = false, IsActive = true, IsCustomTileSize = false, IsDeleted = false, IsDescriptionVisible = false, IsFull = false, IsNameVisible = true, IsSelfCheckoutDescriptionVisible = false, Multiplier = 1.0, Name = "Miscellaneous", OfferActivation = false, OfferDiscount = 0.0, OfferQuantity = 0, OfferTriggerQuantity = 0, OptionTileHeight = 165, OptionTileSize = 1.0, OptionTileWidth = 275, Position = 0, PrintDescriptionOnLabel = false, ProductType = 0, Stock = 0.0, TileHeightSmall = 100, TileWidthSmall = 150, Vat = 0.0, Id = 10000 });
});

// Images referenced from four places: Products twice (ProductImageId and
// ProductSelfCheckoutImageId), Categorys once and OrderOption once.
modelBuilder.Entity("Data.Entities.ProductImage", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.ProductImage.Id)).ValueGeneratedOnAdd(), "int"));
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.ProductImage.IsDeleted)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<byte[]>(nameof(Data.Entities.ProductImage.LowImage)), "varbinary(max)");
    b.HasKey("Id");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "ProductImages");
});

// Stand-alone image table; no relationship references it.
modelBuilder.Entity("Data.Entities.PromotionImage", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.PromotionImage.Id)).ValueGeneratedOnAdd(), "int"));
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.PromotionImage.IsDeleted)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<byte[]>(nameof(Data.Entities.PromotionImage.LowImage)), "varbinary(max)");
    b.HasKey("Id");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "PromotionImages");
});

// Purchase headers; each owns its lines through the PurchaseDetails collection declared in the
// navigation section.
modelBuilder.Entity("Data.Entities.Purchase", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Purchase.Id)).ValueGeneratedOnAdd(), "int"));
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Purchase.IsDeleted)), "bit");
    // NOT NULL datetime2, so every purchase carries a date.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<DateTime>(nameof(Data.Entities.Purchase.PurchaseDate)), "datetime2");
    b.HasKey("Id");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "Purchases");
});

// Purchase lines. Each links optionally to a Product and is owned by a Purchase through
// PurchaseId.
modelBuilder.Entity("Data.Entities.PurchaseDetail", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.PurchaseDetail.Id)).ValueGeneratedOnAdd(), "int"));
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.PurchaseDetail.IsDeleted)), "bit");
    // Multiplier, NetTotal, Price, Quantity and Total are stored separately; the model does not
    // compute Total from Price and Quantity.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.PurchaseDetail.Multiplier)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.PurchaseDetail.NetTotal)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.PurchaseDetail.Price)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.PurchaseDetail.ProductId)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.PurchaseDetail.PurchaseId)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.PurchaseDetail.Quantity)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.PurchaseDetail.Total)), "float");
    b.HasKey("Id");
    b.HasIndex("ProductId");
    b.HasIndex("PurchaseId");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "PurchaseDetails");
});

// A recipe belongs to a product through the optional ProductId and owns its detail rows through
// the RecipeDetails collection.
modelBuilder.Entity("Data.Entities.Recipe", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Recipe.Id)).ValueGeneratedOnAdd(), "int"));
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Recipe.IsDeleted)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.Recipe.ProductId)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<DateTime>(nameof(Data.Entities.Recipe.RecipeDate)), "datetime2");
    b.HasKey("Id");
    b.HasIndex("ProductId");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "Recipes");
});

// Recipe lines. They carry their own ProductId as well as RecipeId, so one row links two products:
// the recipe's product through the parent Recipe, and the line's product directly.
modelBuilder.Entity("Data.Entities.RecipeDetail", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.RecipeDetail.Id)).ValueGeneratedOnAdd(), "int"));
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.RecipeDetail.IsDeleted)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.RecipeDetail.ProductId)), "int");
    // Quantity is a NOT NULL float, 0 when unset.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.RecipeDetail.Quantity)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.RecipeDetail.RecipeId)), "int");
    b.HasKey("Id");
    b.HasIndex("ProductId");
    b.HasIndex("RecipeId");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "RecipeDetails");
});

// Registers are referenced from Orders, CashPickups and Shifts, all through optional
// relationships.
modelBuilder.Entity("Data.Entities.Register", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Register.Id)).ValueGeneratedOnAdd(), "int"));
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Register.IsDeleted)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Register.Name)), "nvarchar(max)");
    // UniqueId is free text with no unique index, so the database does not stop two registers from
    // sharing a value.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Register.UniqueId)), "nvarchar(max)");
    b.HasKey("Id");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "Registers");
});

// Catalogue of named rights. UserGroupRights copies the same CanAccess, GroupHeader and Name
// columns and carries a RightCatalogId, but no relationship to this table is declared.
modelBuilder.Entity("Data.Entities.RightCatalog", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.RightCatalog.Id)).ValueGeneratedOnAdd(), "int"));
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.RightCatalog.CanAccess)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.RightCatalog.GroupHeader)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.RightCatalog.IsDeleted)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.RightCatalog.Name)), "nvarchar(max)");
    b.HasKey("Id");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "RightCatalogs");
    // Fourteen seed rows whose Ids are grouped by GroupHeader: 1000 is CREATION, 2000 and 2001 are
    // EDITING, 3000 is DELETION, and 4000 to 4009 are ADMIN TASKS. Every row starts with CanAccess
    // true. New rights seeded later need Ids that do not collide with these.
    b.HasData(new { CanAccess = true, GroupHeader = "CREATION", IsDeleted = false, Name = "Add Product", Id = 1000 }, new { CanAccess = true, GroupHeader = "EDITING", IsDeleted = false, Name = "Edit Order", Id = 2000 }, new { CanAccess = true, GroupHeader = "EDITING", IsDeleted = false, Name = "Edit Product", Id = 2001 }, new { CanAccess = true, GroupHeader = "DELETION", IsDeleted = false, Name = "Delete Order", Id = 3000 }, new { CanAccess = true, GroupHeader = "ADMIN TASKS", IsDeleted = false, Name = "Discount Order", Id = 4000 }, new { CanAccess = true, GroupHeader = "ADMIN TASKS", IsDeleted = false, Name = "Refund Order", Id = 4001 }, new { CanAccess = true, GroupHeader = "ADMIN TASKS", IsDeleted = false, Name = "Open Cash Draw", Id = 4002 }, new { CanAccess = true, GroupHeader = "ADMIN TASKS", IsDeleted = false, Name = "Reports", Id = 4003 }, new { CanAccess = true, GroupHeader = "ADMIN TASKS", IsDeleted = false, Name = "Sms", Id = 4004 }, new { CanAccess = true, GroupHeader = "ADMIN TASKS", IsDeleted = false, Name = "Cancel Order", Id = 4005 }, new { CanAccess = true, GroupHeader = "ADMIN TASKS", IsDeleted = false, Name = "Manager Access", Id = 4006 }, new { CanAccess = true, GroupHeader = "ADMIN TASKS", IsDeleted = false, Name = "Remove Order Item", Id = 4007 }, new { CanAccess = true, GroupHeader = "ADMIN TASKS", IsDeleted = false, Name = "Open Order List", Id = 4008 }, new { CanAccess = true, GroupHeader = "ADMIN TASKS", IsDeleted = false, Name = "Change Print Settings on Payment Screen", Id = 4009 });
});

// A single wide settings table with no seed row. Its only relationships are three optional links
// to PaymentTypes for the default collection, delivery and eat-in payment types.
modelBuilder.Entity("Data.Entities.Setting", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Setting.Id)).ValueGeneratedOnAdd(), "int"));
    // AdsDaysDuration, AdsHoursDuration and AdsMinsDuration are three NOT NULL ints stored
    // alongside the IsAdsDays, IsAdsHours and IsAdsMins bits; the model does not tie each int to
    // its flag.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Setting.AdsDaysDuration)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Setting.AdsHoursDuration)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Setting.AdsMinsDuration)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Setting.AdsText)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.AllowAzpiralMobileIdentifier)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.AskForCustomerName)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.AskForNumberOfPeople)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.AutoLogoutAfterOrder)), "bit");
    // NOT NULL int, so a settings row with no shop configured stores 0.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Setting.AzpiralShopId)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Setting.CategoryTileSize)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Setting.ChangeScreenTime)), "int");
    // The per-channel discount and service-charge values in this block are NOT NULL floats, one
    // column per channel rather than rows in a child table.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Setting.CollectionDiscount)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Setting.CollectionLabel)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Setting.CollectionServiceChargesValue)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Setting.CollectionWantedTime)), "int");
    // Images such as the company logo are stored inline in the settings row as varbinary(max), so
    // loading the whole Setting entity reads every image column too.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<byte[]>(nameof(Data.Entities.Setting.CompanyLogo)), "varbinary(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Setting.CompanyName)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Setting.CustomerID)), "nvarchar(max)");
    // Three nullable foreign keys into PaymentTypes; a NULL means no default payment type is set
    // for that channel.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.Setting.DefaultCollectionPaymentTypeId)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.Setting.DefaultDeliveryPaymentTypeId)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.Setting.DefaultEatInPaymentTypeId)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Setting.DeliveryChargeFixedAmount)), "float");
    // Stored as a plain int with no link to the DeliveryChargeByDistances or
    // DeliveryChargeByPostCodes tables.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Setting.DeliveryChargeType)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Setting.DeliveryDiscount)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Setting.DeliveryLabel)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Setting.DeliveryServiceChargesValue)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Setting.DeliveryWantedTime)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Setting.EatInDiscount)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Setting.EatInLabel)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Setting.EatInServiceChargesValue)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Setting.EmailAddress)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.EnableEvoReceiptData)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.EnableTables)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.EnableUpsellProduct)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Setting.GoogleMapApiKey)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.GroupOrderItems)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.HidePrintedAt)), "bit");
    // The feature switches in this run of columns are all independent NOT NULL bits, 0 unless set.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.IsAdsActive)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.IsAdsDays)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.IsAdsHours)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.IsAdsMins)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.IsAzpiralEnabled)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.IsCollectionFixedServiceCharges)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.IsCustomerFacingScreenEnabled)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.IsDeleted)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.IsDeliveryFixedServiceCharges)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.IsDiscountSaleOnZReportVisible)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.IsDispatchEnabled)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.IsEatInFixedServiceCharges)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.IsEatInReportEnable)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.IsFloatCountEnabled)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.IsHorizontalSelfOrderingEnabled)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.IsKioskMainScreenContentEnabled)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.IsKitchenStatusScreenEnabled)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.IsMarketmanEnabled)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.IsOrderNumberVisible)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.IsOrderPrepareStatusScreenEnabled)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.IsPAXEnabled)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.IsShiftEnabled)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.IsTakeawayFixedServiceCharges)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.IsTeyaEnabled)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.IsVerticalSelfOrderingEnabled)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.IsVivawalletEnabled)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.IsWorkforceEnabled)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.IsWorldpayEnabled)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.IsZReportCashPickupsVisible)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.IsZReportGeneralVisible)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.IsZReportOrderByTypeVisible)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.IsZReportPaymentDetailsVisible)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.IsZReportVATDetailsVisible)), "bit");
    // Receipt and label sizes are plain ints; the model gives no range for them.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Setting.KitchenReceiptSize)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Setting.LabelSize)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Setting.MarketmanApiKey)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Setting.MarketmanApiPassword)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Setting.MarketmanBuyerGuid)), "nvarchar(max)");
    // NoShowTime, PreBookTime and the WantedTime columns are plain ints with no unit recorded in
    // the model.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Setting.NoShowTime)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Setting.NotificationPrinter)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.OptimizeQueries)), "bit");
    // OrderLayout and PromotionImageMode are stored as plain ints, 0 when unset.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Setting.OrderLayout)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Setting.OrderReceiptSize)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.PaymentAmountOnKichenReceipt)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Setting.PreBookTime)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Setting.PromotionImageMode)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.PromptMenuSelectOnSelfCheckout)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.PromptOnCall)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.PromptOnTableClose)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Setting.SecondNotificationPrinter)), "nvarchar(max)");
    // The self-checkout images are four separate varbinary(max) columns on the same settings row.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<byte[]>(nameof(Data.Entities.Setting.SelfCheckout2ndAdsPoster)), "varbinary(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<byte[]>(nameof(Data.Entities.Setting.SelfCheckoutAdsPoster)), "varbinary(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<byte[]>(nameof(Data.Entities.Setting.SelfCheckoutBackground)), "varbinary(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<byte[]>(nameof(Data.Entities.Setting.SelfCheckoutLogo)), "varbinary(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Setting.SelfCheckoutOrderDetailScreenTime)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Setting.SentinelApiKey)), "nvarchar(max)");
    // NOT NULL float applied as one value across channels, unlike the per-channel service-charge
    // values above.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Setting.ServiceChargesVat)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.ShowAddOnInTabs)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.ShowCardOnSelfCheckout)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.ShowCashOnSelfCheckout)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.ShowCollectionPaymentScreen)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.ShowDeliveryPaymentScreen)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.ShowEatInOnSelfCheckout)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.ShowEatInPaymentScreen)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.ShowOrderInfoOnCustomerFacingScreen)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.ShowTakeawayOnSelfCheckout)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Setting.StoreAddress)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<byte[]>(nameof(Data.Entities.Setting.StoreLogo)), "varbinary(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Setting.StoreName)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Setting.StorePhoneNumber)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Setting.SubMenuItemWithDescription)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Setting.TakeAwayLabel)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Setting.TakeAwayWantedTime)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Setting.TakeawayDiscount)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Setting.TakeawayServiceChargesValue)), "float");
    // Free-text nvarchar(max), nullable like every other string in this block.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Setting.Ticker)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Setting.TotalNumberOfPeople)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Setting.UpsellProductScreenHeading)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Setting.VivawalletClientSecret)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Setting.VivawalletIP)), "nvarchar(max)");
    // The only float among this group of text settings; 0 when unset.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Setting.VivawalletIsvPercentage)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Setting.VivawalletSourceCode)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Setting.WorkforcePassword)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Setting.WorkforceUserName)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Setting.WorldpayCountryId)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Setting.WorldpayIP)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Setting.WorldpayManagerPin)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Setting.WorldpayPassword)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Setting.WorldpayStoreId)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Setting.WorldpayUserId)), "nvarchar(max)");
    // Primary key on the identity Id; nothing in the model limits the table to a single row.
    b.HasKey("Id");
    // One non-unique index per default-payment-type foreign key, so all three may point at the
    // same payment type.
    b.HasIndex("DefaultCollectionPaymentTypeId");
    b.HasIndex("DefaultDeliveryPaymentTypeId");
    b.HasIndex("DefaultEatInPaymentTypeId");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "Settings");
});

// Shifts link to a Register and to two Users, one opening and one closing; all three links are
// optional.
modelBuilder.Entity("Data.Entities.Shift", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Shift.Id)).ValueGeneratedOnAdd(), "int"));
    // OpenCash and CloseCash are NOT NULL floats, while CloseTime and CloseUserId are nullable, so
    // an open shift holds a CloseCash of 0 with NULL close time and user.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Shift.CloseCash)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<DateTime?>(nameof(Data.Entities.Shift.CloseTime)), "datetime2");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.Shift.CloseUserId)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Shift.IsDeleted)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Shift.OpenCash)), "float");
    // OpenTime is NOT NULL, so every shift row has a start time.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<DateTime>(nameof(Data.Entities.Shift.OpenTime)), "datetime2");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.Shift.OpenUserId)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.Shift.RegisterId)), "int");
    b.HasKey("Id");
    // Three non-unique indexes; two of them point into Users, one for each user role on the shift.
    b.HasIndex("CloseUserId");
    b.HasIndex("OpenUserId");
    b.HasIndex("RegisterId");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "Shifts");
});

// Stand-alone named entries; order lines keep their own SpecialInstructions text instead of
// referencing this table.
modelBuilder.Entity("Data.Entities.SpecialInstruction", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.SpecialInstruction.Id)).ValueGeneratedOnAdd(), "int"));
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.SpecialInstruction.IsDeleted)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.SpecialInstruction.Name)), "nvarchar(max)");
    b.HasKey("Id");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "SpecialInstructions");
});

// Sub-menus link to a Product and to two Categories, a main one and a linked one, and own three
// collections: SubMenuAddOns, SubMenuDetails and SubMenuOptions.
modelBuilder.Entity("Data.Entities.SubMenu", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.SubMenu.Id)).ValueGeneratedOnAdd(), "int"));
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.SubMenu.AutoCollapse)), "bit");
    // CategoryId and LinkedCategoryId both point into Categorys; the distinct navigation names
    // Category and LinkedCategory are what let EF Core keep the two relationships apart.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.SubMenu.CategoryId)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.SubMenu.DealNameOnLabel)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.SubMenu.HasOptions)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.SubMenu.IsDeleted)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.SubMenu.LinkedCategoryId)), "int");
    // NumberOfClicks and TileSize are NOT NULL ints, 0 when unset.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.SubMenu.NumberOfClicks)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.SubMenu.ProductId)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.SubMenu.TileSize)), "int");
    b.HasKey("Id");
    b.HasIndex("CategoryId");
    b.HasIndex("LinkedCategoryId");
    b.HasIndex("ProductId");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "SubMenus");
});

// Add-ons offered within a sub-menu; each row links optionally to an AddOn and is owned by a
// SubMenu through SubMenuAddOns.
modelBuilder.Entity("Data.Entities.SubMenuAddOn", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.SubMenuAddOn.Id)).ValueGeneratedOnAdd(), "int"));
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.SubMenuAddOn.AddOnId)), "int");
    // ExtraCharge is stored whether or not IsChargeable is set; the model does not zero it for
    // non-chargeable rows.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.SubMenuAddOn.ExtraCharge)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.SubMenuAddOn.IsChargeable)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.SubMenuAddOn.IsDeleted)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.SubMenuAddOn.SubMenuId)), "int");
    b.HasKey("Id");
    b.HasIndex("AddOnId");
    b.HasIndex("SubMenuId");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "SubMenuAddOns");
});

// Products offered within a sub-menu; each row links optionally to a Product and is owned by a
// SubMenu through SubMenuDetails.
modelBuilder.Entity("Data.Entities.SubMenuDetail", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.SubMenuDetail.Id)).ValueGeneratedOnAdd(), "int"));
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.SubMenuDetail.ExtraCharge)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.SubMenuDetail.IsChargeable)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.SubMenuDetail.IsDeleted)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.SubMenuDetail.ProductId)), "int");
    // NOT NULL bit alongside IsChargeable and IsDeleted; all three are independent.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.SubMenuDetail.ShowTopping)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.SubMenuDetail.SubMenuId)), "int");
    b.HasKey("Id");
    b.HasIndex("ProductId");
    b.HasIndex("SubMenuId");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "SubMenuDetails");
});

// Maps Table to the Tables table; each table optionally belongs to a Location and is referenced
// from OrderTables and TableReservations.
modelBuilder.Entity("Data.Entities.Table", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Table.Id)).ValueGeneratedOnAdd(), "int"));
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.Table.IsDeleted)), "bit");
    // LeftPosition and TopPosition are floats while ZIndex is an int; none has a range constraint
    // in the model.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Table.LeftPosition)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.Table.LocationId)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.Table.Name)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.Table.TopPosition)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.Table.ZIndex)), "int");
    b.HasKey("Id");
    b.HasIndex("LocationId");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "Tables");
});

// Reservations optionally linked to one table; the customer's name and phone number are stored on
// the row rather than linked to Customers.
modelBuilder.Entity("Data.Entities.TableReservation", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.TableReservation.Id)).ValueGeneratedOnAdd(), "int"));
    // ArrivalTime is NOT NULL datetime2, so every reservation holds a time.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<DateTime>(nameof(Data.Entities.TableReservation.ArrivalTime)), "datetime2");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.TableReservation.CustomerName)), "nvarchar(max)");
    // IsCanceled, IsCompleted and IsDeleted are independent bits; the model does not stop more
    // than one being set.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.TableReservation.IsCanceled)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.TableReservation.IsCompleted)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.TableReservation.IsDeleted)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.TableReservation.NumberOfPerson)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.TableReservation.PhoneNumber)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.TableReservation.TableId)), "int");
    b.HasKey("Id");
    b.HasIndex("TableId");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "TableReservations");
});

// Rows pairing a CreationDate with a MaxId int; no relationship references this table and neither
// column is indexed or unique.
modelBuilder.Entity("Data.Entities.UniqueOrderId", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.UniqueOrderId.Id)).ValueGeneratedOnAdd(), "int"));
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<DateTime>(nameof(Data.Entities.UniqueOrderId.CreationDate)), "datetime2");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.UniqueOrderId.MaxId)), "int");
    b.HasKey("Id");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "UniqueOrderIds");
});

// A list of products marked for upselling; each row links optionally to one Product.
modelBuilder.Entity("Data.Entities.UpsellProduct", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.UpsellProduct.Id)).ValueGeneratedOnAdd(), "int"));
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.UpsellProduct.IsDeleted)), "bit");
    // Nullable with a non-unique index, so the same product can be listed more than once.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.UpsellProduct.ProductId)), "int");
    b.HasKey("Id");
    b.HasIndex("ProductId");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "UpsellProducts");
});

// Maps User to Users. Unlike every other foreign key in the model, UserGroupId is a non-nullable
// int, which makes the user-to-group relationship required.
modelBuilder.Entity("Data.Entities.User", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.User.Id)).ValueGeneratedOnAdd(), "int"));
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.User.Address)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.User.DefaultName)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.User.Email)), "nvarchar(max)");
    // NOT NULL float, 0 when unset.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.User.HourlyRate)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.User.IsActive)), "bit");
    // IsActive, IsDefault and IsDeleted are independent NOT NULL bits.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.User.IsDefault)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.User.IsDeleted)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.User.Name)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.User.NiNumber)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.User.Password)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.User.PhoneNo)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.User.RfId)), "nvarchar(max)");
    // int rather than int?, so every user row must name a group; an insert with UserGroupId 0
    // fails unless a UserGroups row with Id 0 exists.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.User.UserGroupId)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.User.WorkforceUserId)), "nvarchar(max)");
    b.HasKey("Id");
    // Non-unique index on the required foreign key, so one group can hold many users.
    b.HasIndex("UserGroupId");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "Users");
    // One seed user, Id 1, with UserGroupId 1, the seeded ADMIN group below, and IsActive false.
    // Because the relationship to UserGroup cascades, deleting group 1 also deletes this user in
    // the database.
    b.HasData(new { HourlyRate = 0.0, IsActive = false, IsDefault = false, IsDeleted = false, Name = "ADMIN", NiNumber = "123456", Password = "test", UserGroupId = 1, Id = 1 });
});

// Groups that users belong to; each group owns its UserGroupRights rows.
modelBuilder.Entity("Data.Entities.UserGroup", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.UserGroup.Id)).ValueGeneratedOnAdd(), "int"));
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.UserGroup.IsDeleted)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.UserGroup.Name)), "nvarchar(max)");
    b.HasKey("Id");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "UserGroups");
    // Three seed groups: Id 1 ADMIN, Id 2 MANAGER, Id 3 USER. Group 1 is the one the seeded user
    // references.
    b.HasData(new { IsDeleted = false, Name = "ADMIN", Id = 1 }, new { IsDeleted = false, Name = "MANAGER", Id = 2 }, new { IsDeleted = false, Name = "USER", Id = 3 });
});

// Per-group copies of rights, owned by a UserGroup through UserGroupRights.
modelBuilder.Entity("Data.Entities.UserGroupRight", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.UserGroupRight.Id)).ValueGeneratedOnAdd(), "int"));
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.UserGroupRight.CanAccess)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.UserGroupRight.GroupHeader)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.UserGroupRight.IsDeleted)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(Data.Entities.UserGroupRight.Name)), "nvarchar(max)");
    // RightCatalogId is a NOT NULL int with no relationship or index, so the database does not
    // check it against RightCatalogs; a row with no value set stores 0.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.UserGroupRight.RightCatalogId)), "int");
    // Nullable, unlike User.UserGroupId, so a rights row can exist with no group; the optional
    // delete rule applies to it, not the cascade used for users.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int?>(nameof(Data.Entities.UserGroupRight.UserGroupId)), "int");
    b.HasKey("Id");
    b.HasIndex("UserGroupId");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "UserGroupRights");
});

// Snapshot rows with dates and totals and no foreign keys; nothing references this table.
modelBuilder.Entity("Data.Entities.ZReportLog", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    Microsoft.EntityFrameworkCore.SqlServerPropertyBuilderExtensions.UseIdentityColumn(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.ZReportLog.Id)).ValueGeneratedOnAdd(), "int"));
    // CreationDate and FromDate are both NOT NULL datetime2.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<DateTime>(nameof(Data.Entities.ZReportLog.CreationDate)), "datetime2");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.ZReportLog.FloatCount)), "float");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<DateTime>(nameof(Data.Entities.ZReportLog.FromDate)), "datetime2");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<bool>(nameof(Data.Entities.ZReportLog.IsDeleted)), "bit");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(Data.Entities.ZReportLog.ServiceCharges)), "float");
    // NOT NULL int, 0 when unset.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(Data.Entities.ZReportLog.TotalNumberOfPeople)), "int");
    b.HasKey("Id");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "ZReportLogs");
});

// Maps PaymentGroup from the ElneLio.EntityFramwork namespace, spelled as it stands, to
// PaymentGroups. Unlike every other block it calls neither HasKey nor UseIdentityColumn and
// declares no Id property, and no relationship references it.
modelBuilder.Entity("ElneLio.EntityFramwork.PaymentGroup", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    // Four NOT NULL or nullable columns only: PaymentCount, PaymentTypeId, PaymentTypeName and
    // TotalPaymentAmount; PaymentTypeId has no relationship to PaymentTypes here.
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(ElneLio.EntityFramwork.PaymentGroup.PaymentCount)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<int>(nameof(ElneLio.EntityFramwork.PaymentGroup.PaymentTypeId)), "int");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<string>(nameof(ElneLio.EntityFramwork.PaymentGroup.PaymentTypeName)), "nvarchar(max)");
    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(b.Property<double>(nameof(ElneLio.EntityFramwork.PaymentGroup.TotalPaymentAmount)), "float");
    Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "PaymentGroups");
});

// The relationship section reopens entities declared above. HasOne names the principal and its
// reference navigation, WithMany with no name means the principal has no collection back, and
// HasForeignKey names the column declared earlier. With nullable keys and no OnDelete, EF Core's
// default for optional relationships applies: the database does not cascade, and EF nulls the key
// only on dependents it has loaded.
modelBuilder.Entity("Data.Entities.AddOn", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    // Worked example of the default delete rule: deleting an AddOnImage while an add-on that is
    // not loaded still points at it makes SQL Server reject the delete; if that add-on is loaded,
    // EF sets its AddOnImageId to NULL first and the delete succeeds.
    b.HasOne("Data.Entities.AddOnImage", "AddOnImage").WithMany().HasForeignKey("AddOnImageId");
    b.HasOne("Data.Entities.AddOnType", "AddOnType").WithMany().HasForeignKey("AddOnTypeId");
    b.HasOne("Data.Entities.Category", "Category").WithMany().HasForeignKey("CategoryId");
    // Navigation configures the reference navigation created by the HasOne call above; it can only
    // follow that call, since the navigation does not exist until the relationship is declared.
    b.Navigation("AddOnImage");
    b.Navigation("AddOnType");
    b.Navigation("Category");
});

// Three optional links from a cash pickup, each with a reference navigation and no collection on
// the principal side.
modelBuilder.Entity("Data.Entities.CashPickup", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    b.HasOne("Data.Entities.Register", "Register").WithMany().HasForeignKey("RegisterId");
    b.HasOne("Data.Entities.Shift", "Shift").WithMany().HasForeignKey("ShiftId");
    b.HasOne("Data.Entities.User", "User").WithMany().HasForeignKey("UserId");
    b.Navigation("Register");
    b.Navigation("Shift");
    b.Navigation("User");
});

// Category links to four principals; two of them, CategoryImage and ProductImage, are image
// tables.
modelBuilder.Entity("Data.Entities.Category", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    b.HasOne("Data.Entities.CategoryImage", "CategoryImage").WithMany().HasForeignKey("CategoryImageId");
    b.HasOne("Data.Entities.Course", "Course").WithMany().HasForeignKey("CourseId");
    b.HasOne("Data.Entities.Menu", "Menu").WithMany().HasForeignKey("MenuId");
    // The principal is ProductImage, while the navigation is named ProductSelfCheckoutImage, so
    // code reaching the image from a category uses that name.
    b.HasOne("Data.Entities.ProductImage", "ProductSelfCheckoutImage").WithMany().HasForeignKey("ProductSelfCheckoutImageId");
    b.Navigation("CategoryImage");
    b.Navigation("Course");
    b.Navigation("Menu");
    b.Navigation("ProductSelfCheckoutImage");
});

// A user has no collection of clock-in rows; they are reached by querying ClockInOuts on UserId.
modelBuilder.Entity("Data.Entities.ClockInOut", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    b.HasOne("Data.Entities.User", "User").WithMany().HasForeignKey("UserId");
    b.Navigation("User");
});

// null as the navigation name means CustomerAddress has no reference back to its Customer; the
// link is visible only from Customer through the CustomerAddresss collection, whose name must
// match the navigation declared in the last section.
modelBuilder.Entity("Data.Entities.CustomerAddress", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    b.HasOne("Data.Entities.Customer", null).WithMany("CustomerAddresss").HasForeignKey("CustomerId");
});

// Two styles side by side: AddOn is reachable from the row, while the Product link is visible only
// from Product through its FreeAddOns collection.
modelBuilder.Entity("Data.Entities.FreeAddOn", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    b.HasOne("Data.Entities.AddOn", "AddOn").WithMany().HasForeignKey("AddOnId");
    b.HasOne("Data.Entities.Product", null).WithMany("FreeAddOns").HasForeignKey("ProductId");
    b.Navigation("AddOn");
});

// Schedules point at a menu; a menu has no collection of its schedules.
modelBuilder.Entity("Data.Entities.MenuSchedule", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    b.HasOne("Data.Entities.Menu", "Menu").WithMany().HasForeignKey("MenuId");
    b.Navigation("Menu");
});

// Five optional links from an order. None cascades, so deleting a Customer, Driver, Register,
// Shift or User that orders still reference is rejected by the database unless those orders are
// loaded and EF nulls their keys.
modelBuilder.Entity("Data.Entities.Order", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    b.HasOne("Data.Entities.Customer", "Customer").WithMany().HasForeignKey("CustomerId");
    b.HasOne("Data.Entities.Driver", "Driver").WithMany().HasForeignKey("DriverId");
    b.HasOne("Data.Entities.Register", "Register").WithMany().HasForeignKey("RegisterId");
    b.HasOne("Data.Entities.Shift", "Shift").WithMany().HasForeignKey("ShiftId");
    b.HasOne("Data.Entities.User", "User").WithMany().HasForeignKey("UserId");
    // These five reference navigations are all on the order side; the principals keep no
    // collection of orders.
    b.Navigation("Customer");
    b.Navigation("Driver");
    b.Navigation("Register");
    b.Navigation("Shift");
    b.Navigation("User");
});

// OrderAddOn reaches its AddOn through a reference but its OrderDetail only through that line's
// OrderAddOns collection.
modelBuilder.Entity("Data.Entities.OrderAddOn", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    b.HasOne("Data.Entities.AddOn", "AddOn").WithMany().HasForeignKey("AddOnId");
    b.HasOne("Data.Entities.OrderDetail", null).WithMany("OrderAddOns").HasForeignKey("OrderDetailId");
    b.Navigation("AddOn");
});

// OrderDetail has two owning collections: OrderDetails on OrderDetailGroup and RemovedOrderDetails
// on Order. A line with both keys set is in both collections at once.
modelBuilder.Entity("Data.Entities.OrderDetail", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    b.HasOne("Data.Entities.OrderDetailGroup", null).WithMany("OrderDetails").HasForeignKey("OrderDetailGroupId");
    // This is the only link from OrderDetail to Order; the collection it feeds is named
    // RemovedOrderDetails, so an order's lines under OrderId load through that name.
    b.HasOne("Data.Entities.Order", null).WithMany("RemovedOrderDetails").HasForeignKey("OrderId");
    b.HasOne("Data.Entities.Product", "Product").WithMany().HasForeignKey("ProductId");
    b.Navigation("Product");
});

// A group reaches its Course directly and its Order only through the order's OrderDetailGroups
// collection.
modelBuilder.Entity("Data.Entities.OrderDetailGroup", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    b.HasOne("Data.Entities.Course", "Course").WithMany().HasForeignKey("CourseId");
    b.HasOne("Data.Entities.Order", null).WithMany("OrderDetailGroups").HasForeignKey("OrderId");
    b.Navigation("Course");
});

// Four parents feed four separately named collections of the same OrderOption type, and only
// ProductImage is reachable from the option itself. A row with both ProductId and SubMenuId set
// appears in both the product's and the sub-menu's collections.
modelBuilder.Entity("Data.Entities.OrderOption", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    b.HasOne("Data.Entities.AddOn", null).WithMany("AddOnOptions").HasForeignKey("AddOnId");
    b.HasOne("Data.Entities.Category", null).WithMany("CategoryOptions").HasForeignKey("CategoryId");
    b.HasOne("Data.Entities.Product", null).WithMany("ProductOptions").HasForeignKey("ProductId");
    b.HasOne("Data.Entities.ProductImage", "ProductImage").WithMany().HasForeignKey("ProductImageId");
    b.HasOne("Data.Entities.SubMenu", null).WithMany("SubMenuOptions").HasForeignKey("SubMenuId");
    b.Navigation("ProductImage");
});

// Payments reach their PaymentType directly; orders reach payments through OrderPayments.
modelBuilder.Entity("Data.Entities.OrderPayment", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    b.HasOne("Data.Entities.Order", null).WithMany("OrderPayments").HasForeignKey("OrderId");
    b.HasOne("Data.Entities.PaymentType", "PaymentType").WithMany().HasForeignKey("PaymentTypeId");
    b.Navigation("PaymentType");
});

// The join row reaches its Table directly and its Order through the order's OrderTables
// collection.
modelBuilder.Entity("Data.Entities.OrderTable", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    b.HasOne("Data.Entities.Order", null).WithMany("OrderTables").HasForeignKey("OrderId");
    b.HasOne("Data.Entities.Table", "Table").WithMany().HasForeignKey("TableId");
    b.Navigation("Table");
});

// A payment type optionally has one barcode image; the image keeps no list of payment types.
modelBuilder.Entity("Data.Entities.PaymentType", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    b.HasOne("Data.Entities.BarcodePaymentImage", "BarcodeImage").WithMany().HasForeignKey("BarcodeImageId");
    b.Navigation("BarcodeImage");
});

// Two relationships to the same ProductImage principal, told apart by the navigation names
// ProductImage and ProductSelfCheckoutImage and by their separate foreign keys.
modelBuilder.Entity("Data.Entities.Product", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    b.HasOne("Data.Entities.Category", "Category").WithMany().HasForeignKey("CategoryId");
    b.HasOne("Data.Entities.ProductImage", "ProductImage").WithMany().HasForeignKey("ProductImageId");
    b.HasOne("Data.Entities.ProductImage", "ProductSelfCheckoutImage").WithMany().HasForeignKey("ProductSelfCheckoutImageId");
    b.Navigation("Category");
    b.Navigation("ProductImage");
    b.Navigation("ProductSelfCheckoutImage");
});

// Purchase lines reach their Product directly and their Purchase only through the PurchaseDetails
// collection.
modelBuilder.Entity("Data.Entities.PurchaseDetail", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    b.HasOne("Data.Entities.Product", "Product").WithMany().HasForeignKey("ProductId");
    b.HasOne("Data.Entities.Purchase", null).WithMany("PurchaseDetails").HasForeignKey("PurchaseId");
    b.Navigation("Product");
});

// A recipe reaches its product; products keep no collection of recipes.
modelBuilder.Entity("Data.Entities.Recipe", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    b.HasOne("Data.Entities.Product", "Product").WithMany().HasForeignKey("ProductId");
    b.Navigation("Product");
});

// RecipeDetail has two links: its own Product reference and the owning Recipe through
// RecipeDetails.
modelBuilder.Entity("Data.Entities.RecipeDetail", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    b.HasOne("Data.Entities.Product", "Product").WithMany().HasForeignKey("ProductId");
    b.HasOne("Data.Entities.Recipe", null).WithMany("RecipeDetails").HasForeignKey("RecipeId");
    b.Navigation("Product");
});

// Three relationships from Settings to the same PaymentType principal, distinguished by navigation
// name and foreign key; any two may point at the same payment type.
modelBuilder.Entity("Data.Entities.Setting", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    b.HasOne("Data.Entities.PaymentType", "DefaultCollectionPaymentType").WithMany().HasForeignKey("DefaultCollectionPaymentTypeId");
    b.HasOne("Data.Entities.PaymentType", "DefaultDeliveryPaymentType").WithMany().HasForeignKey("DefaultDeliveryPaymentTypeId");
    b.HasOne("Data.Entities.PaymentType", "DefaultEatInPaymentType").WithMany().HasForeignKey("DefaultEatInPaymentTypeId");
    b.Navigation("DefaultCollectionPaymentType");
    b.Navigation("DefaultDeliveryPaymentType");
    b.Navigation("DefaultEatInPaymentType");
});

// Two relationships into Users from one shift. Deleting a user referenced as either OpenUser or
// CloseUser falls under the optional delete rule, so it fails while shifts that are not loaded
// still reference it.
modelBuilder.Entity("Data.Entities.Shift", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    b.HasOne("Data.Entities.User", "CloseUser").WithMany().HasForeignKey("CloseUserId");
    b.HasOne("Data.Entities.User", "OpenUser").WithMany().HasForeignKey("OpenUserId");
    b.HasOne("Data.Entities.Register", "Register").WithMany().HasForeignKey("RegisterId");
    b.Navigation("CloseUser");
    b.Navigation("OpenUser");
    b.Navigation("Register");
});

// Two relationships into Categorys from one sub-menu, plus one optional product link.
modelBuilder.Entity("Data.Entities.SubMenu", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    b.HasOne("Data.Entities.Category", "Category").WithMany().HasForeignKey("CategoryId");
    b.HasOne("Data.Entities.Category", "LinkedCategory").WithMany().HasForeignKey("LinkedCategoryId");
    b.HasOne("Data.Entities.Product", "Product").WithMany().HasForeignKey("ProductId");
    b.Navigation("Category");
    b.Navigation("LinkedCategory");
    b.Navigation("Product");
});

// Sub-menu add-ons reach their AddOn directly and their SubMenu through SubMenuAddOns.
modelBuilder.Entity("Data.Entities.SubMenuAddOn", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    b.HasOne("Data.Entities.AddOn", "AddOn").WithMany().HasForeignKey("AddOnId");
    b.HasOne("Data.Entities.SubMenu", null).WithMany("SubMenuAddOns").HasForeignKey("SubMenuId");
    b.Navigation("AddOn");
});

// Sub-menu details reach their Product directly and their SubMenu through SubMenuDetails.
modelBuilder.Entity("Data.Entities.SubMenuDetail", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    b.HasOne("Data.Entities.Product", "Product").WithMany().HasForeignKey("ProductId");
    b.HasOne("Data.Entities.SubMenu", null).WithMany("SubMenuDetails").HasForeignKey("SubMenuId");
    b.Navigation("Product");
});

// A table optionally belongs to a Location; locations keep no collection of tables.
modelBuilder.Entity("Data.Entities.Table", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    b.HasOne("Data.Entities.Location", "Location").WithMany().HasForeignKey("LocationId");
    b.Navigation("Location");
});

// A reservation optionally names a Table; tables keep no collection of reservations.
modelBuilder.Entity("Data.Entities.TableReservation", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    b.HasOne("Data.Entities.Table", "Table").WithMany().HasForeignKey("TableId");
    b.Navigation("Table");
});

// Upsell entries reach their product; products keep no collection of them.
modelBuilder.Entity("Data.Entities.UpsellProduct", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    b.HasOne("Data.Entities.Product", "Product").WithMany().HasForeignKey("ProductId");
    b.Navigation("Product");
});

// The one required relationship in the model, with the one explicit delete behavior.
modelBuilder.Entity("Data.Entities.User", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    // Cascade plus IsRequired means deleting a UserGroups row makes SQL Server delete every Users
    // row that has its Id. Worked example: deleting group 1 removes the seeded user 1. OnDelete
    // must come before IsRequired in this chain only because both configure the same relationship
    // builder.
    b.HasOne("Data.Entities.UserGroup", "UserGroup").WithMany().HasForeignKey("UserGroupId").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired();
    b.Navigation("UserGroup");
});

// UserGroupRight has no reference back to its group; a group reaches its rights through
// UserGroupRights. The key is nullable, so unlike users, these rows do not cascade when the group
// is deleted.
modelBuilder.Entity("Data.Entities.UserGroupRight", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    b.HasOne("Data.Entities.UserGroup", null).WithMany("UserGroupRights").HasForeignKey("UserGroupId");
});

// The last section configures the collection navigations named by WithMany calls above. It must
// come after them: configuring a navigation that no relationship has created yet makes EF Core
// throw.
modelBuilder.Entity("Data.Entities.AddOn", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    b.Navigation("AddOnOptions");
});

// Collection filled by OrderOption rows whose CategoryId names this category.
modelBuilder.Entity("Data.Entities.Category", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    b.Navigation("CategoryOptions");
});

// The navigation name CustomerAddresss must match the string passed to WithMany above, spelled the
// same way.
modelBuilder.Entity("Data.Entities.Customer", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    b.Navigation("CustomerAddresss");
});

// Orders own four collections from the relationships above: groups, payments, tables and the order
// lines linked through OrderId.
modelBuilder.Entity("Data.Entities.Order", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    b.Navigation("OrderDetailGroups");
    b.Navigation("OrderPayments");
    b.Navigation("OrderTables");
    b.Navigation("RemovedOrderDetails");
});

// Collection filled by OrderAddOn rows whose OrderDetailId names this line.
modelBuilder.Entity("Data.Entities.OrderDetail", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    b.Navigation("OrderAddOns");
});

// Collection filled by OrderDetail rows whose OrderDetailGroupId names this group.
modelBuilder.Entity("Data.Entities.OrderDetailGroup", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    b.Navigation("OrderDetails");
});

// Products own two collections: FreeAddOns through FreeAddOn.ProductId and ProductOptions through
// OrderOption.ProductId.
modelBuilder.Entity("Data.Entities.Product", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    b.Navigation("FreeAddOns");
    b.Navigation("ProductOptions");
});

// Collection filled by PurchaseDetail rows whose PurchaseId names this purchase.
modelBuilder.Entity("Data.Entities.Purchase", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    b.Navigation("PurchaseDetails");
});

// Collection filled by RecipeDetail rows whose RecipeId names this recipe.
modelBuilder.Entity("Data.Entities.Recipe", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    b.Navigation("RecipeDetails");
});

// Sub-menus own three collections, fed by SubMenuAddOn, SubMenuDetail and OrderOption rows whose
// SubMenuId names the sub-menu.
modelBuilder.Entity("Data.Entities.SubMenu", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    b.Navigation("SubMenuAddOns");
    b.Navigation("SubMenuDetails");
    b.Navigation("SubMenuOptions");
});

// Collection filled by UserGroupRight rows whose UserGroupId names this group; it is the last
// navigation the target model declares.
modelBuilder.Entity("Data.Entities.UserGroup", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
    b.Navigation("UserGroupRights");
});
}
}
}
