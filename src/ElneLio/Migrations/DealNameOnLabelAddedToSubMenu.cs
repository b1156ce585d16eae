/*
 * Adds a NOT NULL bit column, DealNameOnLabel, to the SubMenus table and records the whole entity
 * model as it stands once that column exists. EF Core's migration runner calls Up to apply the
 * change and Down to revert it. BuildTargetModel issues no SQL. It rebuilds, as metadata, the
 * model this migration targets: columns, keys, indexes, table names, seed rows and relationships.
 * That model is built in three passes: first each entity's columns, keys, indexes and seeds, then
 * the foreign keys between entities, then the collection navigations on the principal side. Every
 * entity type therefore exists before any relationship names it.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using System;
using System.Collections.Generic;

namespace ElneLio.Migrations
{
    /// <summary>
    /// Ties this migration to DataContext, so the tooling applies it only when migrating that
    /// context. The id string in the Migration attribute sorts with the other migration ids, so its
    /// numeric prefix decides where it runs in the sequence. The part after the underscore is the
    /// name the tooling shows.
    /// </summary>
    [DbContext(typeof(EntityFramework.DataContext))]
    [Migration("20211206053627_DealNameOnLabelAddedToSubMenu")]
    public class DealNameOnLabelAddedToSubMenu : Migration
    {
        /// <summary>
        /// Runs when the database moves forward past this migration. The single AddColumn below is
        /// the whole schema change; nothing else in this class writes to the database.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is NOT NULL, SQL Server needs a value for rows already in
            // SubMenus, and defaultValue false supplies it. For example, a SubMenus table holding
            // 12 rows ends with 12 rows whose DealNameOnLabel is 0. New rows that give no value
            // also get 0 from the column default.
            migrationBuilder.AddColumn<bool>(name: "DealNameOnLabel", table: "SubMenus", type: "bit", nullable: false, defaultValue: false);
        }

        /// <summary>
        /// Runs when the database is rolled back below this migration. It must undo exactly what Up
        /// added, because running Up again would fail with an error if the DealNameOnLabel column
        /// were still present.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards every stored flag. If Up is applied again later, each
            // existing row comes back as false rather than with the value it held before the
            // rollback.
            migrationBuilder.DropColumn(name: "DealNameOnLabel", table: "SubMenus");
        }

        /// <summary>
        /// Describes the model after this migration as pure metadata for EF Core's migrations
        /// tooling. Entity types are named by strings rather than CLR types, so this method still
        /// builds if those classes are later renamed or removed. Changing a line here alters no
        /// table; the database changes only through Up and Down.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Sets model-wide defaults. SQL Server identity columns are the key-generation
            // strategy, generated identifiers such as index and constraint names are capped at 128
            // characters, and ProductVersion records the EF Core version that produced this model.
            modelBuilder
                .UseIdentityColumns()
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("ProductVersion", "5.0.4");

            // AddOn rows map to the AddOns table. Three nullable int columns, AddOnImageId,
            // AddOnTypeId and CategoryId, become foreign keys in the relationship pass further
            // down. Because all three allow NULL, an add-on row can exist with no image, no type
            // and no category.
            modelBuilder.Entity("Data.Entities.AddOn", b =>
                {
                    // Id is the identity key here and in every entity below that declares an Id.
                    // The database fills it on insert, so a new row is saved without an Id and EF
                    // Core reads the generated value back into the entity.
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    // A nullable int maps to a column that accepts NULL. Removing the image from
                    // an add-on stores NULL, and no AddOnImage row is needed for it.
                    _ = b.Property<int?>("AddOnImageId")
                        .HasColumnType("int");
                    _ = b.Property<int?>("AddOnTypeId")
                        .HasColumnType("int");
                    _ = b.Property<bool>("AutoApply")
                        .HasColumnType("bit");
                    // String properties here carry no IsRequired and no length limit, so each maps
                    // to a nullable nvarchar(max) column. The same holds for every string property
                    // in this model.
                    _ = b.Property<string>("BackColorSmall")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<int?>("CategoryId")
                        .HasColumnType("int");
                    _ = b.Property<bool>("ChargePrice")
                        .HasColumnType("bit");
                    // Five prices sit side by side as NOT NULL float columns: collection, cost,
                    // default, delivery and eat-in. An add-on whose code never sets, say,
                    // DeliveryPrice still stores 0, the default value of a C# double, rather than
                    // NULL.
                    _ = b.Property<double>("CollectionPrice")
                        .HasColumnType("float");
                    _ = b.Property<double>("CostPrice")
                        .HasColumnType("float");
                    _ = b.Property<double>("DefaultPrice")
                        .HasColumnType("float");
                    _ = b.Property<double>("DeliveryPrice")
                        .HasColumnType("float");
                    _ = b.Property<double>("EatInPrice")
                        .HasColumnType("float");
                    _ = b.Property<string>("FontColorSmall")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<int>("FontSizeSmall")
                        .HasColumnType("int");
                    // FreeQuantity is a plain NOT NULL int with no check constraint, so the schema
                    // accepts zero or negative values.
                    _ = b.Property<int>("FreeQuantity")
                        .HasColumnType("int");
                    _ = b.Property<bool>("HasOptions")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("IsCustomTileSize")
                        .HasColumnType("bit");
                    // IsDeleted is an ordinary NOT NULL bit here and on most entities below. No
                    // index or constraint is tied to it in this model, so rows marked deleted stay
                    // in the table and still satisfy foreign keys that point at them.
                    _ = b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("IsFull")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("IsTopping")
                        .HasColumnType("bit");
                    _ = b.Property<string>("Name")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<int>("Position")
                        .HasColumnType("int");
                    _ = b.Property<bool>("PrintOnReceipt")
                        .HasColumnType("bit");
                    _ = b.Property<int>("TileHeightSmall")
                        .HasColumnType("int");
                    // TileSize is an int here, while Category.ProductTileSize is a float. The two
                    // are separate columns with different types and are not linked by the model.
                    _ = b.Property<int>("TileSize")
                        .HasColumnType("int");
                    _ = b.Property<int>("TileWidthSmall")
                        .HasColumnType("int");
                    _ = b.Property<double>("Vat")
                        .HasColumnType("float");

                    // Primary key on Id. The relationship pass uses it as the principal key for
                    // the AddOnId columns in FreeAddOns, OrderAddOns, OrderOption and
                    // SubMenuAddOns.
                    _ = b.HasKey("Id");

                    // Each HasIndex in this model names a single foreign-key column and is
                    // non-unique. Here that lets many add-ons share one image, one type or one
                    // category.
                    _ = b.HasIndex("AddOnImageId");

                    _ = b.HasIndex("AddOnTypeId");

                    _ = b.HasIndex("CategoryId");

                    _ = b.ToTable("AddOns");

                });

            // Keeps add-on image bytes in a table of their own. An add-on reaches them only
            // through AddOns.AddOnImageId, and the table name stays singular, AddOnImage, exactly
            // as given in ToTable below.
            modelBuilder.Entity("Data.Entities.AddOnImage", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    _ = b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");
                    // byte[] maps to a nullable varbinary(max) column. An image row may therefore
                    // hold no bytes at all and still satisfy the schema.
                    _ = b.Property<byte[]>("LowImage")
                        .HasColumnType("varbinary(max)");

                    _ = b.HasKey("Id");

                    _ = b.ToTable("AddOnImage");

                });

            // AddOnType is the only principal of AddOns.AddOnTypeId. It has no collection
            // navigation back to add-ons, so the model reaches its add-ons only by querying AddOns
            // on that column.
            modelBuilder.Entity("Data.Entities.AddOnType", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    _ = b.Property<int>("AddOnTypeEnum")
                        .HasColumnType("int");
                    _ = b.Property<bool>("AllowMultiSelect")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");
                    _ = b.Property<string>("Name")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<bool>("PrintOnReceipt")
                        .HasColumnType("bit");

                    _ = b.HasKey("Id");

                    _ = b.ToTable("AddOnTypes");

                    // Seeds four fixed rows whose Id equals AddOnTypeEnum: 10, 20, 30 and 40.
                    // AllowMultiSelect is false for the first two and true for the last two, so
                    // for example TOPPING (30) carries true while CRUST (10) carries false. Every
                    // row prints on the receipt. An AddOns.AddOnTypeId of 30 points at TOPPING
                    // only while these Ids stay as seeded; a later change to the seed values
                    // becomes UpdateData or DeleteData in the next generated migration.
                    _ = b.HasData(
                        new
                        {
                            Id = 10,
                            AddOnTypeEnum = 10,
                            AllowMultiSelect = false,
                            IsDeleted = false,
                            Name = "CRUST",
                            PrintOnReceipt = true
                        },
                        new
                        {
                            Id = 20,
                            AddOnTypeEnum = 20,
                            AllowMultiSelect = false,
                            IsDeleted = false,
                            Name = "BASE",
                            PrintOnReceipt = true
                        },
                        new
                        {
                            Id = 30,
                            AddOnTypeEnum = 30,
                            AllowMultiSelect = true,
                            IsDeleted = false,
                            Name = "TOPPING",
                            PrintOnReceipt = true
                        },
                        new
                        {
                            Id = 40,
                            AddOnTypeEnum = 40,
                            AllowMultiSelect = true,
                            IsDeleted = false,
                            Name = "DRESSING",
                            PrintOnReceipt = true
                        });
                });

            // A standalone table with no foreign keys in either direction. PhoneNumber is nullable
            // text, ReceiveTime is a NOT NULL datetime2, and IsProcessed is a NOT NULL bit.
            modelBuilder.Entity("Data.Entities.CallInfoLog", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    _ = b.Property<bool>("IsProcessed")
                        .HasColumnType("bit");
                    _ = b.Property<string>("PhoneNumber")
                        .HasColumnType("nvarchar(max)");
                    // datetime2 covers the full range of DateTime. A non-nullable DateTime that is
                    // never set is saved as DateTime.MinValue, which datetime2 accepts; the older
                    // datetime type would reject that value.
                    _ = b.Property<DateTime>("ReceiveTime")
                        .HasColumnType("datetime2");

                    _ = b.HasKey("Id");

                    _ = b.ToTable("CallInfoLogs");

                });

            // Category is the most referenced principal here. AddOns, Products, OrderOption and
            // SubMenus point at it, SubMenus twice: as Category and as LinkedCategory. Category in
            // turn points at CategoryImages, Courses and Menus through three nullable, indexed
            // columns.
            modelBuilder.Entity("Data.Entities.Category", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    _ = b.Property<bool>("AutoAddOn")
                        .HasColumnType("bit");
                    _ = b.Property<int?>("CategoryImageId")
                        .HasColumnType("int");
                    _ = b.Property<int>("CategorySort")
                        .HasColumnType("int");
                    // CategoryType and CategorySort are plain NOT NULL ints with no check
                    // constraint or lookup table. Whatever number the code writes is stored as it
                    // is; the seed below uses 0 and 1.
                    _ = b.Property<int>("CategoryType")
                        .HasColumnType("int");
                    _ = b.Property<int?>("CourseId")
                        .HasColumnType("int");
                    _ = b.Property<bool>("HasOptions")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("IsCourse")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("IsKitchenPrint")
                        .HasColumnType("bit");
                    // IsPrinter and IsSecondPrinter are separate bits beside the nullable
                    // PrinterName and SecondPrinterName text columns. The schema does not require
                    // a name when a flag is true, or the other way round.
                    _ = b.Property<bool>("IsPrinter")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("IsSecondPrinter")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("Linkable")
                        .HasColumnType("bit");
                    _ = b.Property<int?>("MenuId")
                        .HasColumnType("int");
                    _ = b.Property<string>("Name")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<int>("Position")
                        .HasColumnType("int");
                    _ = b.Property<bool>("PrintOrderLabel")
                        .HasColumnType("bit");
                    _ = b.Property<string>("PrinterName")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<int>("ProductTileHeight")
                        .HasColumnType("int");
                    // ProductTileSize is a float while ProductTileWidth and ProductTileHeight are
                    // ints. The seed row stores 1.0, 88 and 66 respectively.
                    _ = b.Property<double>("ProductTileSize")
                        .HasColumnType("float");
                    _ = b.Property<int>("ProductTileWidth")
                        .HasColumnType("int");
                    _ = b.Property<string>("SecondPrinterName")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<bool>("Status")
                        .HasColumnType("bit");

                    _ = b.HasKey("Id");

                    _ = b.HasIndex("CategoryImageId");

                    _ = b.HasIndex("CourseId");

                    _ = b.HasIndex("MenuId");

                    // The table name is Categorys, exactly as written here. Foreign keys from
                    // other tables target this name.
                    _ = b.ToTable("Categorys");

                    // Seeds one category, Id 10000 named Default. CategoryImageId, CourseId and
                    // MenuId are left out, so they are NULL: the row belongs to no menu even
                    // though Menu 1 is seeded. Its kitchen-print flag is true, Status is true and
                    // both printer flags are false.
                    _ = b.HasData(
                        new
                        {
                            Id = 10000,
                            AutoAddOn = false,
                            CategorySort = 1,
                            CategoryType = 0,
                            HasOptions = false,
                            IsCourse = false,
                            IsDeleted = false,
                            IsKitchenPrint = true,
                            IsPrinter = false,
                            IsSecondPrinter = false,
                            Linkable = false,
                            Name = "Default",
                            Position = 0,
                            PrintOrderLabel = false,
                            ProductTileHeight = 66,
                            ProductTileSize = 1.0,
                            ProductTileWidth = 88,
                            Status = true
                        });
                });

            // Holds category image bytes apart from Categorys, in the same shape as AddOnImage. A
            // category reaches its image only through Categorys.CategoryImageId.
            modelBuilder.Entity("Data.Entities.CategoryImage", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    _ = b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");
                    _ = b.Property<byte[]>("LowImage")
                        .HasColumnType("varbinary(max)");

                    _ = b.HasKey("Id");

                    _ = b.ToTable("CategoryImages");

                });

            // Course is the target of Categorys.CourseId and OrderDetailGroups.CourseId. Position
            // is a plain int with no unique index, so two courses may hold the same value.
            modelBuilder.Entity("Data.Entities.Course", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    _ = b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");
                    _ = b.Property<string>("Name")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<int>("Position")
                        .HasColumnType("int");

                    _ = b.HasKey("Id");

                    _ = b.ToTable("Courses");

                });

            // A standalone table with no relationship to any other entity. Multiplier is a NOT
            // NULL float, Name is nullable text, and no seed row is declared, so the table starts
            // empty.
            modelBuilder.Entity("Data.Entities.Currency", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    _ = b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");
                    _ = b.Property<double>("Multiplier")
                        .HasColumnType("float");
                    _ = b.Property<string>("Name")
                        .HasColumnType("nvarchar(max)");

                    _ = b.HasKey("Id");

                    _ = b.ToTable("Currencys");

                });

            // Customer is the target of Orders.CustomerId and the owner of the CustomerAddresss
            // collection. Its delivery-related numbers, DeliveryCharges and Distance, are NOT NULL
            // floats stored on the customer row itself.
            modelBuilder.Entity("Data.Entities.Customer", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    _ = b.Property<string>("Address")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<double>("DeliveryCharges")
                        .HasColumnType("float");
                    _ = b.Property<double>("Distance")
                        .HasColumnType("float");
                    _ = b.Property<string>("Email")
                        .HasColumnType("nvarchar(max)");
                    // IsBlackListAddress and IsBlackListNumber are two independent bits, so a
                    // customer can carry either flag, both or neither.
                    _ = b.Property<bool>("IsBlackListAddress")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("IsBlackListNumber")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("IsMarketingConsent")
                        .HasColumnType("bit");
                    _ = b.Property<string>("Name")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<string>("PhoneNumber")
                        .HasColumnType("nvarchar(max)");
                    // Points is a float, so the schema accepts fractional point balances such as
                    // 12.5 as well as negative values.
                    _ = b.Property<double>("Points")
                        .HasColumnType("float");
                    _ = b.Property<string>("Postcode")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<string>("Street")
                        .HasColumnType("nvarchar(max)");

                    _ = b.HasKey("Id");

                    _ = b.ToTable("Customers");

                    // Seeds customer Id 1, named WALK-IN CUSTOMER, with every number at 0 and
                    // every flag false. Address, Email, PhoneNumber, Postcode, Street and Notes
                    // are not given, so they are NULL on this row. An order row may point at it
                    // through Orders.CustomerId = 1.
                    _ = b.HasData(
                        new
                        {
                            Id = 1,
                            DeliveryCharges = 0.0,
                            Distance = 0.0,
                            IsBlackListAddress = false,
                            IsBlackListNumber = false,
                            IsDeleted = false,
                            IsMarketingConsent = false,
                            Name = "WALK-IN CUSTOMER",
                            Points = 0.0
                        });
                });

            // CustomerAddress depends on Customer through the nullable CustomerId. Customer
            // exposes the collection CustomerAddresss, while CustomerAddress has no reference
            // navigation back, so code reaches the owning customer only through the foreign-key
            // value.
            modelBuilder.Entity("Data.Entities.CustomerAddress", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    _ = b.Property<string>("Address")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<int?>("CustomerId")
                        .HasColumnType("int");
                    _ = b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");

                    _ = b.HasKey("Id");

                    _ = b.HasIndex("CustomerId");

                    // The table name is CustomerAddresss, exactly as written here. The collection
                    // navigation on Customer carries the same spelling.
                    _ = b.ToTable("CustomerAddresss");

                });

            // Each row holds a From and To distance and a Charges amount, all as NOT NULL floats.
            // No check constraint ties From to To and nothing blocks overlapping bands: rows
            // covering 0 to 3 and 2 to 5 can both be active at once. Choosing between such rows
            // falls to whatever code reads this table.
            modelBuilder.Entity("Data.Entities.DeliveryChargeByDistance", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    _ = b.Property<double>("Charges")
                        .HasColumnType("float");
                    _ = b.Property<double>("From")
                        .HasColumnType("float");
                    _ = b.Property<bool>("IsActive")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");
                    _ = b.Property<string>("Name")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<double>("To")
                        .HasColumnType("float");

                    _ = b.HasKey("Id");

                    _ = b.ToTable("DeliveryChargeByDistances");

                });

            // PostCode is nullable nvarchar(max) with no index and no unique constraint. Two
            // active rows for the same post code can therefore coexist with different charges.
            modelBuilder.Entity("Data.Entities.DeliveryChargeByPostCode", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    _ = b.Property<double>("Charges")
                        .HasColumnType("float");
                    _ = b.Property<bool>("IsActive")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");
                    _ = b.Property<string>("Name")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<string>("PostCode")
                        .HasColumnType("nvarchar(max)");

                    _ = b.HasKey("Id");

                    _ = b.ToTable("DeliveryChargeByPostCodes");

                });

            // Driver is the target of Orders.DriverId. OnDuty and IsActive are separate bits, and
            // MilageRate is a NOT NULL float whose use sits outside this model.
            modelBuilder.Entity("Data.Entities.Driver", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    _ = b.Property<bool>("IsActive")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");
                    _ = b.Property<double>("MilageRate")
                        .HasColumnType("float");
                    _ = b.Property<string>("Name")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<bool>("OnDuty")
                        .HasColumnType("bit");
                    _ = b.Property<string>("Password")
                        .HasColumnType("nvarchar(max)");

                    _ = b.HasKey("Id");

                    _ = b.ToTable("Drivers");

                });

            // A standalone address table split into door, flat, building, street, area, location
            // and post-code columns, all nullable text. No foreign key links it to Customers or to
            // the delivery-charge tables.
            modelBuilder.Entity("Data.Entities.ExcelAddressInfo", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    _ = b.Property<string>("Area")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<string>("Building")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<string>("DoorNumber")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<string>("FlatNumber")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");
                    _ = b.Property<string>("Location")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<string>("PostCode")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<string>("Street")
                        .HasColumnType("nvarchar(max)");

                    _ = b.HasKey("Id");

                    _ = b.ToTable("ExcelAddressInfos");

                });

            // FreeAddOn links a Product to an AddOn through two nullable, indexed columns. The
            // Product side owns the FreeAddOns collection, while FreeAddOn has a reference
            // navigation only to AddOn. A row with ProductId NULL belongs to no product.
            modelBuilder.Entity("Data.Entities.FreeAddOn", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    _ = b.Property<int?>("AddOnId")
                        .HasColumnType("int");
                    _ = b.Property<bool>("PrintOnReceipt")
                        .HasColumnType("bit");
                    _ = b.Property<int?>("ProductId")
                        .HasColumnType("int");

                    _ = b.HasKey("Id");

                    _ = b.HasIndex("AddOnId");

                    _ = b.HasIndex("ProductId");

                    _ = b.ToTable("FreeAddOns");

                });

            // Location is the target of Tables.LocationId and has no links of its own. Deleting a
            // location leaves its tables in place, with their LocationId cleared in tracked
            // entities, because that relationship is optional.
            modelBuilder.Entity("Data.Entities.Location", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    _ = b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");
                    _ = b.Property<string>("Name")
                        .HasColumnType("nvarchar(max)");

                    _ = b.HasKey("Id");

                    _ = b.ToTable("Locations");

                });

            // Menu is the target of Categorys.MenuId. It holds only a name and the IsDeleted bit.
            modelBuilder.Entity("Data.Entities.Menu", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    _ = b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");
                    _ = b.Property<string>("Name")
                        .HasColumnType("nvarchar(max)");

                    _ = b.HasKey("Id");

                    _ = b.ToTable("Menus");

                    // Seeds one menu, Id 1 named DEFAULT. The seeded category 10000 does not
                    // reference it, since that row leaves MenuId as NULL.
                    _ = b.HasData(
                        new
                        {
                            Id = 1,
                            IsDeleted = false,
                            Name = "DEFAULT"
                        });
                });

            // A standalone table of names with the IsDeleted bit and no foreign keys in either
            // direction.
            modelBuilder.Entity("Data.Entities.Notification", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    _ = b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");
                    _ = b.Property<string>("Name")
                        .HasColumnType("nvarchar(max)");

                    _ = b.HasKey("Id");

                    _ = b.ToTable("Notifications");

                });

            // Order is the root of an order's data. Five nullable, indexed columns point to
            // Customer, Driver, Register, Shift and User, and three collections hang under it:
            // OrderDetailGroups, OrderPayments and OrderTables. Items nest further: Order, then
            // OrderDetailGroup, then OrderDetail, then OrderAddOn, each level joined by a nullable
            // foreign key to the level above.
            modelBuilder.Entity("Data.Entities.Order", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    // AddOnTotal, Total, NetTotal, VatTotal, Discount, DeliveryCharges,
                    // ServiceCharges, TotalPaid, DueAmount, CashAmount and Change are independent
                    // NOT NULL floats. No computed column or constraint ties them together, so any
                    // sum linking them holds only if the code that writes orders keeps it.
                    _ = b.Property<double>("AddOnTotal")
                        .HasColumnType("float");
                    // AssignedToDriverAt and DeliverOn are nullable datetime2 columns, so an order
                    // with no driver assigned or no delivery time simply stores NULL.
                    // CreationDate, by contrast, is NOT NULL.
                    _ = b.Property<DateTime?>("AssignedToDriverAt")
                        .HasColumnType("datetime2");
                    _ = b.Property<string>("AuthCode")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<string>("CardSchemeName")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<double>("CashAmount")
                        .HasColumnType("float");
                    _ = b.Property<double>("Change")
                        .HasColumnType("float");
                    // CollectionType, OrderPrepareStatus, OrderStatus and OrderType are plain int
                    // columns with no lookup table or check constraint. Their stored numbers keep
                    // their meaning only as long as the code that reads them maps values the same
                    // way.
                    _ = b.Property<int>("CollectionType")
                        .HasColumnType("int");
                    _ = b.Property<DateTime>("CreationDate")
                        .HasColumnType("datetime2");
                    _ = b.Property<int?>("CustomerId")
                        .HasColumnType("int");
                    // DailyUniqueId is a NOT NULL int with no index, and no unique constraint
                    // either alone or together with CreationDate. The schema therefore accepts the
                    // same value on many orders.
                    _ = b.Property<int>("DailyUniqueId")
                        .HasColumnType("int");
                    _ = b.Property<DateTime?>("DeliverOn")
                        .HasColumnType("datetime2");
                    _ = b.Property<double>("DeliveryCharges")
                        .HasColumnType("float");
                    _ = b.Property<double>("Discount")
                        .HasColumnType("float");
                    _ = b.Property<int?>("DriverId")
                        .HasColumnType("int");
                    _ = b.Property<double>("DueAmount")
                        .HasColumnType("float");
                    _ = b.Property<bool>("IsCanceled")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("IsCardTransaction")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("IsDeliveryOn")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("IsHold")
                        .HasColumnType("bit");
                    _ = b.Property<double>("NetTotal")
                        .HasColumnType("float");
                    _ = b.Property<int>("NumberOfPeople")
                        .HasColumnType("int");
                    _ = b.Property<int>("OrderPrepareStatus")
                        .HasColumnType("int");
                    _ = b.Property<int>("OrderStatus")
                        .HasColumnType("int");
                    _ = b.Property<int>("OrderType")
                        .HasColumnType("int");
                    // PagerNumber is text, so it can hold leading zeros or letters that an int
                    // column would not keep.
                    _ = b.Property<string>("PagerNumber")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<string>("PrimaryAccountNumber")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<int?>("RegisterId")
                        .HasColumnType("int");
                    _ = b.Property<double>("ServiceCharges")
                        .HasColumnType("float");
                    _ = b.Property<int?>("ShiftId")
                        .HasColumnType("int");
                    _ = b.Property<double>("Total")
                        .HasColumnType("float");
                    _ = b.Property<double>("TotalPaid")
                        .HasColumnType("float");
                    _ = b.Property<string>("TransactionType")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<int?>("UserId")
                        .HasColumnType("int");
                    _ = b.Property<double>("VatTotal")
                        .HasColumnType("float");

                    // Primary key on Id. It is the principal key for the OrderId columns in
                    // OrderDetailGroups, OrderPayments and OrderTables.
                    _ = b.HasKey("Id");

                    _ = b.HasIndex("CustomerId");

                    _ = b.HasIndex("DriverId");

                    _ = b.HasIndex("RegisterId");

                    _ = b.HasIndex("ShiftId");

                    _ = b.HasIndex("UserId");

                    _ = b.ToTable("Orders");

                });

            // OrderAddOn records one add-on on one order line. It keeps its own Name, Price,
            // ActualPrice, Quantity and Total columns beside AddOnId, so a row still holds these
            // values if the AddOn row later changes or its reference becomes NULL.
            modelBuilder.Entity("Data.Entities.OrderAddOn", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    _ = b.Property<double>("ActualPrice")
                        .HasColumnType("float");
                    _ = b.Property<int?>("AddOnId")
                        .HasColumnType("int");
                    // AddOnStatus is a plain NOT NULL int with no lookup table or check
                    // constraint.
                    _ = b.Property<int>("AddOnStatus")
                        .HasColumnType("int");
                    _ = b.Property<string>("Name")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<int?>("OrderDetailId")
                        .HasColumnType("int");
                    _ = b.Property<double>("Price")
                        .HasColumnType("float");
                    _ = b.Property<bool>("PrintOnReceipt")
                        .HasColumnType("bit");
                    // Quantity is a float, so fractional amounts such as 0.5 are accepted by the
                    // schema.
                    _ = b.Property<double>("Quantity")
                        .HasColumnType("float");
                    _ = b.Property<double>("Total")
                        .HasColumnType("float");

                    _ = b.HasKey("Id");

                    _ = b.HasIndex("AddOnId");

                    _ = b.HasIndex("OrderDetailId");

                    _ = b.ToTable("OrderAddOns");

                });

            // OrderDetail is one line on an order. It belongs to an OrderDetailGroup through the
            // nullable OrderDetailGroupId, refers to a Product through ProductId, and owns the
            // OrderAddOns collection.
            modelBuilder.Entity("Data.Entities.OrderDetail", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    // AddOnDetailString is a text column stored beside the OrderAddOns rows and
                    // AddOnTotal. The schema does not keep these in step with each other.
                    _ = b.Property<string>("AddOnDetailString")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<double>("AddOnTotal")
                        .HasColumnType("float");
                    _ = b.Property<string>("Description")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<double>("Discount")
                        .HasColumnType("float");
                    _ = b.Property<double>("DiscountTotal")
                        .HasColumnType("float");
                    _ = b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("IsPrepared")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("IsSubMenuProduct")
                        .HasColumnType("bit");
                    _ = b.Property<double>("NetTotal")
                        .HasColumnType("float");
                    _ = b.Property<int?>("OrderDetailGroupId")
                        .HasColumnType("int");
                    _ = b.Property<double>("Price")
                        .HasColumnType("float");
                    _ = b.Property<int?>("ProductId")
                        .HasColumnType("int");
                    // ProductSize is free text rather than a foreign key, so no size table backs
                    // it.
                    _ = b.Property<string>("ProductSize")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<double>("Quantity")
                        .HasColumnType("float");
                    _ = b.Property<string>("SpecialInstructions")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<double>("Total")
                        .HasColumnType("float");
                    // TotalFreeAddOns is an int, while Quantity is a float. A line can hold 1.5 of
                    // a product alongside a whole count of free add-ons.
                    _ = b.Property<int>("TotalFreeAddOns")
                        .HasColumnType("int");
                    _ = b.Property<double>("Vat")
                        .HasColumnType("float");
                    _ = b.Property<double>("VatTotal")
                        .HasColumnType("float");

                    _ = b.HasKey("Id");

                    _ = b.HasIndex("OrderDetailGroupId");

                    _ = b.HasIndex("ProductId");

                    _ = b.ToTable("OrderDetails");

                });

            // OrderDetailGroup sits between Order and OrderDetail. It belongs to an order through
            // OrderId, may name a Course, and owns the OrderDetails collection. IsMealDeal and
            // Name describe the group itself, and its AddOnTotal, DiscountTotal, Total and
            // VatTotal are stored floats rather than sums computed from its lines.
            modelBuilder.Entity("Data.Entities.OrderDetailGroup", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    _ = b.Property<double>("AddOnTotal")
                        .HasColumnType("float");
                    _ = b.Property<int?>("CourseId")
                        .HasColumnType("int");
                    _ = b.Property<double>("DiscountTotal")
                        .HasColumnType("float");
                    _ = b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("IsMealDeal")
                        .HasColumnType("bit");
                    _ = b.Property<string>("Name")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<int?>("OrderId")
                        .HasColumnType("int");
                    _ = b.Property<double>("Total")
                        .HasColumnType("float");
                    _ = b.Property<double>("VatTotal")
                        .HasColumnType("float");

                    _ = b.HasKey("Id");

                    _ = b.HasIndex("CourseId");

                    _ = b.HasIndex("OrderId");

                    _ = b.ToTable("OrderDetailGroups");

                });

            // OrderOption carries four nullable, indexed foreign keys, to AddOn, Category, Product
            // and SubMenu. Each of those principals owns the matching collection: AddOnOptions,
            // CategoryOptions, ProductOptions and SubMenuOptions. The schema does not require
            // exactly one of the four to be set, so a row may point at several owners or at none.
            modelBuilder.Entity("Data.Entities.OrderOption", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    _ = b.Property<int?>("AddOnId")
                        .HasColumnType("int");
                    _ = b.Property<int?>("CategoryId")
                        .HasColumnType("int");
                    // Unlike the price columns on AddOns and Products, these five prices are
                    // nullable floats. An option can leave a price as NULL rather than storing 0.
                    _ = b.Property<double?>("CollectionPrice")
                        .HasColumnType("float");
                    _ = b.Property<double?>("CostPrice")
                        .HasColumnType("float");
                    _ = b.Property<double?>("DefaultPrice")
                        .HasColumnType("float");
                    _ = b.Property<double?>("DeliveryPrice")
                        .HasColumnType("float");
                    _ = b.Property<double?>("EatInPrice")
                        .HasColumnType("float");
                    _ = b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");
                    _ = b.Property<string>("Name")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<int?>("ProductId")
                        .HasColumnType("int");
                    _ = b.Property<int?>("SubMenuId")
                        .HasColumnType("int");

                    _ = b.HasKey("Id");

                    _ = b.HasIndex("AddOnId");

                    _ = b.HasIndex("CategoryId");

                    _ = b.HasIndex("ProductId");

                    _ = b.HasIndex("SubMenuId");

                    // The table name is the singular OrderOption, unlike most tables here.
                    _ = b.ToTable("OrderOption");

                });

            // OrderPayment stores one payment against an order. For example, an order settled with
            // 20 in cash and 15 by card holds two rows, with Amount 20 and PaymentTypeId 1 and
            // with Amount 15 and PaymentTypeId 2. Nothing in the schema makes these amounts add up
            // to Orders.TotalPaid.
            modelBuilder.Entity("Data.Entities.OrderPayment", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    _ = b.Property<double>("Amount")
                        .HasColumnType("float");
                    _ = b.Property<int?>("OrderId")
                        .HasColumnType("int");
                    _ = b.Property<int?>("PaymentTypeId")
                        .HasColumnType("int");

                    _ = b.HasKey("Id");

                    _ = b.HasIndex("OrderId");

                    _ = b.HasIndex("PaymentTypeId");

                    _ = b.ToTable("OrderPayments");

                });

            // OrderTable joins orders to tables, one row per pairing. An order spanning two tables
            // therefore holds two rows, each with its own IsDeleted bit.
            modelBuilder.Entity("Data.Entities.OrderTable", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    _ = b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");
                    _ = b.Property<int?>("OrderId")
                        .HasColumnType("int");
                    _ = b.Property<int?>("TableId")
                        .HasColumnType("int");

                    _ = b.HasKey("Id");

                    _ = b.HasIndex("OrderId");

                    _ = b.HasIndex("TableId");

                    _ = b.ToTable("OrderTables");

                });

            // PaymentType is referenced by OrderPayments.PaymentTypeId and by the three
            // default-payment-type columns in Settings. IsFixed, IsCard and AutoOpenCashDrawer are
            // per-row bits.
            modelBuilder.Entity("Data.Entities.PaymentType", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    _ = b.Property<bool>("AutoOpenCashDrawer")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("IsActive")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("IsCard")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("IsFixed")
                        .HasColumnType("bit");
                    _ = b.Property<string>("Name")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<int>("Position")
                        .HasColumnType("int");

                    _ = b.HasKey("Id");

                    _ = b.ToTable("PaymentTypes");

                    // Seeds five payment types whose Position equals their Id, from 1 to 5.
                    // IsFixed and IsActive are true on all five, and IsCard is true only on CREDIT
                    // CARD (2). AutoOpenCashDrawer is true for Ids 1 to 3 and false for POINTS (4)
                    // and NOT PAID (5). The Id values stay fixed, so references such as
                    // OrderPayments.PaymentTypeId = 1 keep pointing at CASH.
                    _ = b.HasData(
                        new
                        {
                            Id = 1,
                            AutoOpenCashDrawer = true,
                            IsActive = true,
                            IsCard = false,
                            IsDeleted = false,
                            IsFixed = true,
                            Name = "CASH",
                            Position = 1
                        },
                        new
                        {
                            Id = 2,
                            AutoOpenCashDrawer = true,
                            IsActive = true,
                            IsCard = true,
                            IsDeleted = false,
                            IsFixed = true,
                            Name = "CREDIT CARD",
                            Position = 2
                        },
                        new
                        {
                            Id = 3,
                            AutoOpenCashDrawer = true,
                            IsActive = true,
                            IsCard = false,
                            IsDeleted = false,
                            IsFixed = true,
                            Name = "VOUCHER",
                            Position = 3
                        },
                        new
                        {
                            Id = 4,
                            AutoOpenCashDrawer = false,
                            IsActive = true,
                            IsCard = false,
                            IsDeleted = false,
                            IsFixed = true,
                            Name = "POINTS",
                            Position = 4
                        },
                        new
                        {
                            Id = 5,
                            AutoOpenCashDrawer = false,
                            IsActive = true,
                            IsCard = false,
                            IsDeleted = false,
                            IsFixed = true,
                            Name = "NOT PAID",
                            Position = 5
                        });
                });

            // Product is referenced by OrderDetails, SubMenus, SubMenuDetails and FreeAddOns. It
            // refers to a Category and a ProductImage through nullable, indexed columns, and owns
            // the FreeAddOns and ProductOptions collections.
            modelBuilder.Entity("Data.Entities.Product", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    _ = b.Property<bool>("AutoAddFreeAddOns")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("AutoAddOn")
                        .HasColumnType("bit");
                    _ = b.Property<string>("BackColorSmall")
                        .HasColumnType("nvarchar(max)");
                    // Barcode and BarcodeNumber are two separate nullable text columns with no
                    // index or unique constraint, so two products may carry the same code.
                    _ = b.Property<string>("Barcode")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<string>("BarcodeNumber")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<int?>("CategoryId")
                        .HasColumnType("int");
                    _ = b.Property<double>("CollectionPrice")
                        .HasColumnType("float");
                    _ = b.Property<double>("CostPrice")
                        .HasColumnType("float");
                    _ = b.Property<double>("DefaultPrice")
                        .HasColumnType("float");
                    _ = b.Property<double>("DeliveryPrice")
                        .HasColumnType("float");
                    _ = b.Property<string>("Description")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<double>("EatInPrice")
                        .HasColumnType("float");
                    _ = b.Property<string>("FontColorSmall")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<int>("FontSizeSmall")
                        .HasColumnType("int");
                    // FreeToppings is a NOT NULL int on the product, separate from the FreeAddOns
                    // rows that the product owns. The schema does not relate the two.
                    _ = b.Property<int>("FreeToppings")
                        .HasColumnType("int");
                    _ = b.Property<bool>("HasOptions")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("IsCustomTileSize")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");
                    // IsNameVisible and IsDescriptionVisible are separate bits, so a product can
                    // show its name, its description, both or neither.
                    _ = b.Property<bool>("IsDescriptionVisible")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("IsFull")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("IsNameVisible")
                        .HasColumnType("bit");
                    _ = b.Property<string>("Name")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<int>("Position")
                        .HasColumnType("int");
                    _ = b.Property<bool>("PrintDescriptionOnLabel")
                        .HasColumnType("bit");
                    _ = b.Property<int?>("ProductImageId")
                        .HasColumnType("int");
                    _ = b.Property<int>("ProductType")
                        .HasColumnType("int");
                    // Stock is a float with no check constraint, so the schema accepts fractional
                    // and negative stock values.
                    _ = b.Property<double>("Stock")
                        .HasColumnType("float");
                    _ = b.Property<int>("TileHeightSmall")
                        .HasColumnType("int");
                    _ = b.Property<int>("TileWidthSmall")
                        .HasColumnType("int");
                    _ = b.Property<double>("Vat")
                        .HasColumnType("float");

                    _ = b.HasKey("Id");

                    _ = b.HasIndex("CategoryId");

                    _ = b.HasIndex("ProductImageId");

                    _ = b.ToTable("Products");

                    // Seeds product Id 10000, named Miscellaneous, with every price at 0, VAT at 0
                    // and BarcodeNumber set to 10000. Its tile is 150 by 100 with font size 12.
                    // CategoryId and ProductImageId are not given, so they are NULL: the product
                    // sits in no category even though category 10000 is seeded.
                    _ = b.HasData(
                        new
                        {
                            Id = 10000,
                            AutoAddFreeAddOns = false,
                            AutoAddOn = false,
                            BackColorSmall = "#FFFFFF",
                            BarcodeNumber = "10000",
                            CollectionPrice = 0.0,
                            CostPrice = 0.0,
                            DefaultPrice = 0.0,
                            DeliveryPrice = 0.0,
                            EatInPrice = 0.0,
                            FontColorSmall = "#FF000000",
                            FontSizeSmall = 12,
                            FreeToppings = 0,
                            HasOptions = false,
                            IsCustomTileSize = false,
                            IsDeleted = false,
                            IsDescriptionVisible = false,
                            IsFull = false,
                            IsNameVisible = true,
                            Name = "Miscellaneous",
                            Position = 0,
                            PrintDescriptionOnLabel = false,
                            ProductType = 0,
                            Stock = 0.0,
                            TileHeightSmall = 100,
                            TileWidthSmall = 150,
                            Vat = 0.0
                        });
                });

            // Holds product image bytes apart from Products. A product reaches its image only
            // through Products.ProductImageId.
            modelBuilder.Entity("Data.Entities.ProductImage", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    _ = b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");
                    _ = b.Property<byte[]>("LowImage")
                        .HasColumnType("varbinary(max)");

                    _ = b.HasKey("Id");

                    _ = b.ToTable("ProductImages");

                });

            // Same shape as the other image tables, but no foreign key in this model points at
            // PromotionImages, so its rows are read without a relationship.
            modelBuilder.Entity("Data.Entities.PromotionImage", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    _ = b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");
                    _ = b.Property<byte[]>("LowImage")
                        .HasColumnType("varbinary(max)");

                    _ = b.HasKey("Id");

                    _ = b.ToTable("PromotionImages");

                });

            // Register is referenced by Orders.RegisterId and Shifts.RegisterId. UniqueId is
            // nullable text with no unique index, so the schema does not stop two registers from
            // sharing a value.
            modelBuilder.Entity("Data.Entities.Register", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    _ = b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");
                    _ = b.Property<string>("Name")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<string>("UniqueId")
                        .HasColumnType("nvarchar(max)");

                    _ = b.HasKey("Id");

                    _ = b.ToTable("Registers");

                });

            // RightCatalog lists access rights, each with a CanAccess bit, a GroupHeader and a
            // Name. It has no relationship declared to any other entity.
            modelBuilder.Entity("Data.Entities.RightCatalog", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    _ = b.Property<bool>("CanAccess")
                        .HasColumnType("bit");
                    _ = b.Property<string>("GroupHeader")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");
                    _ = b.Property<string>("Name")
                        .HasColumnType("nvarchar(max)");

                    _ = b.HasKey("Id");

                    _ = b.ToTable("RightCatalogs");

                    // Each right is seeded with a fixed Id, grouped in blocks of a thousand under
                    // GroupHeader: 1000 for creation, 2000s for editing, 3000 for deletion, 4000s
                    // for admin tasks. UserGroupRight refers back through RightCatalogId, so
                    // changing these Ids breaks that match.
                    _ = b.HasData(
                        new
                        {
                            Id = 1000,
                            CanAccess = true,
                            GroupHeader = "CREATION",
                            IsDeleted = false,
                            Name = "Add Product"
                        },
                        new
                        {
                            Id = 2000,
                            CanAccess = true,
                            GroupHeader = "EDITING",
                            IsDeleted = false,
                            Name = "Edit Order"
                        },
                        new
                        {
                            Id = 2001,
                            CanAccess = true,
                            GroupHeader = "EDITING",
                            IsDeleted = false,
                            Name = "Edit Product"
                        },
                        new
                        {
                            Id = 3000,
                            CanAccess = true,
                            GroupHeader = "DELETION",
                            IsDeleted = false,
                            Name = "Delete Order"
                        },
                        new
                        {
                            Id = 4000,
                            CanAccess = true,
                            GroupHeader = "ADMIN TASKS",
                            IsDeleted = false,
                            Name = "Discount Order"
                        },
                        new
                        {
                            Id = 4001,
                            CanAccess = true,
                            GroupHeader = "ADMIN TASKS",
                            IsDeleted = false,
                            Name = "Refund Order"
                        },
                        new
                        {
                            Id = 4002,
                            CanAccess = true,
                            GroupHeader = "ADMIN TASKS",
                            IsDeleted = false,
                            Name = "Open Cash Draw"
                        },
                        new
                        {
                            Id = 4003,
                            CanAccess = true,
                            GroupHeader = "ADMIN TASKS",
                            IsDeleted = false,
                            Name = "Reports"
                        },
                        new
                        {
                            Id = 4004,
                            CanAccess = true,
                            GroupHeader = "ADMIN TASKS",
                            IsDeleted = false,
                            Name = "Sms"
                        },
                        new
                        {
                            Id = 4005,
                            CanAccess = true,
                            GroupHeader = "ADMIN TASKS",
                            IsDeleted = false,
                            Name = "Cancel Order"
                        },
                        new
                        {
                            Id = 4006,
                            CanAccess = true,
                            GroupHeader = "ADMIN TASKS",
                            IsDeleted = false,
                            Name = "Manager Access"
                        },
                        new
                        {
                            Id = 4007,
                            CanAccess = true,
                            GroupHeader = "ADMIN TASKS",
                            IsDeleted = false,
                            Name = "Remove Order Item"
                        },
                        new
                        {
                            Id = 4008,
                            CanAccess = true,
                            GroupHeader = "ADMIN TASKS",
                            IsDeleted = false,
                            Name = "Open Order List"
                        });
                });

            // Setting holds configuration columns and three nullable foreign keys to PaymentTypes.
            // No seed row is declared, so a fresh database starts with an empty Settings table,
            // and nothing in the schema limits it to a single row.
            modelBuilder.Entity("Data.Entities.Setting", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    // Service charges come in four parallel sets: collection, delivery, eat-in and
                    // takeaway. Each set pairs a float value with its own Is...FixedServiceCharges
                    // bit; how the bit changes the value's meaning is decided by the code that
                    // reads it.
                    _ = b.Property<bool>("AskForNumberOfPeople")
                        .HasColumnType("bit");
                    _ = b.Property<double>("CategoryTileSize")
                        .HasColumnType("float");
                    // ChangeScreenTime and the three ...WantedTime columns are NOT NULL ints with
                    // no unit stored in the schema. Eat-in has a label and a service-charge pair
                    // but no wanted-time column.
                    _ = b.Property<int>("ChangeScreenTime")
                        .HasColumnType("int");
                    _ = b.Property<string>("CollectionLabel")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<double>("CollectionServiceChargesValue")
                        .HasColumnType("float");
                    _ = b.Property<int>("CollectionWantedTime")
                        .HasColumnType("int");
                    // CompanyLogo and StoreLogo store image bytes inside the settings row itself
                    // as nullable varbinary(max), unlike the separate image tables used by
                    // add-ons, categories and products.
                    _ = b.Property<byte[]>("CompanyLogo")
                        .HasColumnType("varbinary(max)");
                    _ = b.Property<string>("CompanyName")
                        .HasColumnType("nvarchar(max)");
                    // Three nullable payment-type columns, one each for collection, delivery and
                    // eat-in orders. For example, DefaultDeliveryPaymentTypeId = 5 points at the
                    // seeded NOT PAID row.
                    _ = b.Property<int?>("DefaultCollectionPaymentTypeId")
                        .HasColumnType("int");
                    _ = b.Property<int?>("DefaultDeliveryPaymentTypeId")
                        .HasColumnType("int");
                    _ = b.Property<int?>("DefaultEatInPaymentTypeId")
                        .HasColumnType("int");
                    _ = b.Property<double>("DeliveryChargeFixedAmount")
                        .HasColumnType("float");
                    // DeliveryChargeType is a plain int beside the DeliveryChargeFixedAmount
                    // float. Which of the fixed amount, the distance bands or the post-code table
                    // applies is decided outside the schema.
                    _ = b.Property<int>("DeliveryChargeType")
                        .HasColumnType("int");
                    _ = b.Property<string>("DeliveryLabel")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<double>("DeliveryServiceChargesValue")
                        .HasColumnType("float");
                    _ = b.Property<int>("DeliveryWantedTime")
                        .HasColumnType("int");
                    _ = b.Property<string>("EatInLabel")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<double>("EatInServiceChargesValue")
                        .HasColumnType("float");
                    _ = b.Property<bool>("EnableTables")
                        .HasColumnType("bit");
                    _ = b.Property<string>("GoogleMapApiKey")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<bool>("IsCollectionFixedServiceCharges")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("IsCustomerFacingScreenEnabled")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("IsDeliveryFixedServiceCharges")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("IsEatInFixedServiceCharges")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("IsKitchenStatusScreenEnabled")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("IsOrderPrepareStatusScreenEnabled")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("IsShiftEnabled")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("IsTakeawayFixedServiceCharges")
                        .HasColumnType("bit");
                    _ = b.Property<string>("NotificationPrinter")
                        .HasColumnType("nvarchar(max)");
                    // OrderLayout and PromotionImageMode are plain ints with no lookup table or
                    // check constraint.
                    _ = b.Property<int>("OrderLayout")
                        .HasColumnType("int");
                    _ = b.Property<int>("PromotionImageMode")
                        .HasColumnType("int");
                    _ = b.Property<bool>("PromptOnCall")
                        .HasColumnType("bit");
                    _ = b.Property<string>("SentinelApiKey")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<bool>("ShowCollectionPaymentScreen")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("ShowDeliveryPaymentScreen")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("ShowEatInPaymentScreen")
                        .HasColumnType("bit");
                    _ = b.Property<string>("StoreAddress")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<byte[]>("StoreLogo")
                        .HasColumnType("varbinary(max)");
                    _ = b.Property<string>("StoreName")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<string>("StorePhoneNumber")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<string>("TakeAwayLabel")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<int>("TakeAwayWantedTime")
                        .HasColumnType("int");
                    _ = b.Property<double>("TakeawayServiceChargesValue")
                        .HasColumnType("float");
                    _ = b.Property<string>("Ticker")
                        .HasColumnType("nvarchar(max)");

                    _ = b.HasKey("Id");

                    _ = b.HasIndex("DefaultCollectionPaymentTypeId");

                    _ = b.HasIndex("DefaultDeliveryPaymentTypeId");

                    _ = b.HasIndex("DefaultEatInPaymentTypeId");

                    _ = b.ToTable("Settings");

                });

            // A shift records who opened and closed it and how much cash it held. OpenTime is NOT
            // NULL while CloseTime and CloseUserId are nullable, so a shift that is still open
            // stores NULL in both. CloseCash is NOT NULL and reads 0 until the code sets it.
            modelBuilder.Entity("Data.Entities.Shift", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    _ = b.Property<double>("CloseCash")
                        .HasColumnType("float");
                    _ = b.Property<DateTime?>("CloseTime")
                        .HasColumnType("datetime2");
                    // Two separate columns, CloseUserId and OpenUserId, both point at Users. The
                    // relationship pass gives them distinct navigation names so EF Core can tell
                    // the two links apart.
                    _ = b.Property<int?>("CloseUserId")
                        .HasColumnType("int");
                    _ = b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");
                    _ = b.Property<double>("OpenCash")
                        .HasColumnType("float");
                    _ = b.Property<DateTime>("OpenTime")
                        .HasColumnType("datetime2");
                    _ = b.Property<int?>("OpenUserId")
                        .HasColumnType("int");
                    _ = b.Property<int?>("RegisterId")
                        .HasColumnType("int");

                    _ = b.HasKey("Id");

                    _ = b.HasIndex("CloseUserId");

                    _ = b.HasIndex("OpenUserId");

                    _ = b.HasIndex("RegisterId");

                    _ = b.ToTable("Shifts");

                });

            // A standalone table of names with the IsDeleted bit and no foreign keys in either
            // direction.
            modelBuilder.Entity("Data.Entities.SpecialInstruction", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    _ = b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");
                    _ = b.Property<string>("Name")
                        .HasColumnType("nvarchar(max)");

                    _ = b.HasKey("Id");

                    _ = b.ToTable("SpecialInstructions");

                });

            // SubMenu belongs to a Category and may point at a second one through LinkedCategoryId
            // and at a Product. It owns SubMenuAddOns, SubMenuDetails and SubMenuOptions.
            modelBuilder.Entity("Data.Entities.SubMenu", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    _ = b.Property<int?>("CategoryId")
                        .HasColumnType("int");
                    // Mirrors the column Up adds: a NOT NULL bool stored as bit. The type and
                    // nullability here must match AddColumn, or the recorded model and the real
                    // table would differ.
                    _ = b.Property<bool>("DealNameOnLabel")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("HasOptions")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");
                    _ = b.Property<int?>("LinkedCategoryId")
                        .HasColumnType("int");
                    // NumberOfClicks and TileSize are NOT NULL ints with no check constraint.
                    _ = b.Property<int>("NumberOfClicks")
                        .HasColumnType("int");
                    _ = b.Property<int?>("ProductId")
                        .HasColumnType("int");
                    _ = b.Property<int>("TileSize")
                        .HasColumnType("int");

                    _ = b.HasKey("Id");

                    _ = b.HasIndex("CategoryId");

                    _ = b.HasIndex("LinkedCategoryId");

                    _ = b.HasIndex("ProductId");

                    _ = b.ToTable("SubMenus");

                });

            // SubMenuAddOn links a SubMenu to an AddOn, with its own ExtraCharge float and
            // IsChargeable bit. The same add-on can appear under several sub-menus at different
            // charges, because no unique index covers the AddOnId and SubMenuId pair.
            modelBuilder.Entity("Data.Entities.SubMenuAddOn", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    _ = b.Property<int?>("AddOnId")
                        .HasColumnType("int");
                    _ = b.Property<double>("ExtraCharge")
                        .HasColumnType("float");
                    _ = b.Property<bool>("IsChargeable")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");
                    _ = b.Property<int?>("SubMenuId")
                        .HasColumnType("int");

                    _ = b.HasKey("Id");

                    _ = b.HasIndex("AddOnId");

                    _ = b.HasIndex("SubMenuId");

                    _ = b.ToTable("SubMenuAddOns");

                });

            // SubMenuDetail links a SubMenu to a Product, with ExtraCharge, IsChargeable and
            // ShowTopping per row. As with SubMenuAddOns, no unique index stops the same product
            // from being listed twice under one sub-menu.
            modelBuilder.Entity("Data.Entities.SubMenuDetail", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    _ = b.Property<double>("ExtraCharge")
                        .HasColumnType("float");
                    _ = b.Property<bool>("IsChargeable")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");
                    _ = b.Property<int?>("ProductId")
                        .HasColumnType("int");
                    _ = b.Property<bool>("ShowTopping")
                        .HasColumnType("bit");
                    _ = b.Property<int?>("SubMenuId")
                        .HasColumnType("int");

                    _ = b.HasKey("Id");

                    _ = b.HasIndex("ProductId");

                    _ = b.HasIndex("SubMenuId");

                    _ = b.ToTable("SubMenuDetails");

                });

            // Table stores a floor position: LeftPosition and TopPosition as floats and ZIndex as
            // an int, with an optional Location. Two tables may share a position or a ZIndex,
            // since nothing in the schema is unique here.
            modelBuilder.Entity("Data.Entities.Table", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    _ = b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");
                    _ = b.Property<double>("LeftPosition")
                        .HasColumnType("float");
                    _ = b.Property<int?>("LocationId")
                        .HasColumnType("int");
                    _ = b.Property<string>("Name")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<double>("TopPosition")
                        .HasColumnType("float");
                    _ = b.Property<int>("ZIndex")
                        .HasColumnType("int");

                    _ = b.HasKey("Id");

                    _ = b.HasIndex("LocationId");

                    _ = b.ToTable("Tables");

                });

            // A standalone table pairing a NOT NULL CreationDate with a NOT NULL MaxId int. It has
            // no unique index on CreationDate, so the schema allows several rows for the same
            // date.
            modelBuilder.Entity("Data.Entities.UniqueOrderId", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    _ = b.Property<DateTime>("CreationDate")
                        .HasColumnType("datetime2");
                    _ = b.Property<int>("MaxId")
                        .HasColumnType("int");

                    _ = b.HasKey("Id");

                    _ = b.ToTable("UniqueOrderIds");

                });

            // User is referenced by Orders.UserId and by both user columns on Shifts. Its one
            // outgoing link, UserGroupId, is the only required relationship in this model.
            modelBuilder.Entity("Data.Entities.User", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    _ = b.Property<string>("Address")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<string>("DefaultName")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<string>("Email")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<double>("HourlyRate")
                        .HasColumnType("float");
                    _ = b.Property<bool>("IsActive")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("IsDefault")
                        .HasColumnType("bit");
                    _ = b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");
                    _ = b.Property<string>("Name")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<string>("NiNumber")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<string>("Password")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<string>("PhoneNo")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<string>("RfId")
                        .HasColumnType("nvarchar(max)");
                    // UserGroupId is a non-nullable int, so every user row must name an existing
                    // UserGroups row when it is inserted.
                    _ = b.Property<int>("UserGroupId")
                        .HasColumnType("int");

                    _ = b.HasKey("Id");

                    _ = b.HasIndex("UserGroupId");

                    _ = b.ToTable("Users");

                    // Seeds user Id 1, named ADMIN, in UserGroupId 1. Because that foreign key is
                    // required, UserGroup 1 must exist first, and EF Core orders the seed inserts
                    // by that dependency. Address, Email and the other unset string fields are
                    // NULL on this row.
                    _ = b.HasData(
                        new
                        {
                            Id = 1,
                            HourlyRate = 0.0,
                            IsActive = false,
                            IsDefault = false,
                            IsDeleted = false,
                            Name = "ADMIN",
                            Password = "123456",
                            RfId = "test",
                            UserGroupId = 1
                        });
                });

            // UserGroup is the principal for Users.UserGroupId and for
            // UserGroupRights.UserGroupId, and it owns the UserGroupRights collection.
            modelBuilder.Entity("Data.Entities.UserGroup", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    _ = b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");
                    _ = b.Property<string>("Name")
                        .HasColumnType("nvarchar(max)");

                    _ = b.HasKey("Id");

                    _ = b.ToTable("UserGroups");

                    // Seeds three groups: 1 ADMIN, 2 MANAGER and 3 USER. The seeded ADMIN user
                    // depends on group 1 through the required foreign key.
                    _ = b.HasData(
                        new
                        {
                            Id = 1,
                            IsDeleted = false,
                            Name = "ADMIN"
                        },
                        new
                        {
                            Id = 2,
                            IsDeleted = false,
                            Name = "MANAGER"
                        },
                        new
                        {
                            Id = 3,
                            IsDeleted = false,
                            Name = "USER"
                        });
                });

            // Each UserGroupRight stores its own Name, GroupHeader and CanAccess copy beside
            // RightCatalogId. Editing a RightCatalogs row therefore does not change rights already
            // stored here.
            modelBuilder.Entity("Data.Entities.UserGroupRight", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    _ = b.Property<bool>("CanAccess")
                        .HasColumnType("bit");
                    _ = b.Property<string>("GroupHeader")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");
                    _ = b.Property<string>("Name")
                        .HasColumnType("nvarchar(max)");
                    // RightCatalogId is a NOT NULL int with no index and no relationship declared.
                    // The database does not check that it matches a RightCatalogs Id.
                    _ = b.Property<int>("RightCatalogId")
                        .HasColumnType("int");
                    _ = b.Property<int?>("UserGroupId")
                        .HasColumnType("int");

                    _ = b.HasKey("Id");

                    _ = b.HasIndex("UserGroupId");

                    _ = b.ToTable("UserGroupRights");

                });

            // A standalone log table holding only a NOT NULL CreationDate and the IsDeleted bit.
            modelBuilder.Entity("Data.Entities.ZReportLog", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();
                    _ = b.Property<DateTime>("CreationDate")
                        .HasColumnType("datetime2");
                    _ = b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");

                    _ = b.HasKey("Id");

                    _ = b.ToTable("ZReportLogs");

                });

            // PaymentGroup lives in a different namespace from the other entities and declares no
            // Id and no key. Its PaymentTypeId column has no relationship to PaymentTypes, so the
            // database does not check the values stored in it.
            modelBuilder.Entity("ElneLio.EntityFramwork.PaymentGroup", b =>
                {
                    _ = b.Property<int>("PaymentCount")
                        .HasColumnType("int");
                    _ = b.Property<int>("PaymentTypeId")
                        .HasColumnType("int");
                    _ = b.Property<string>("PaymentTypeName")
                        .HasColumnType("nvarchar(max)");
                    _ = b.Property<double>("TotalPaymentAmount")
                        .HasColumnType("float");

                    _ = b.ToTable("PaymentGroups");

                });

            // Second pass over AddOn, declaring its three optional many-to-one links. WithMany()
            // with no argument means AddOnImage, AddOnType and Category expose no collection back
            // to AddOns. With nullable keys and no OnDelete, EF Core's default for optional links
            // applies: the database constraint does not cascade, and dependents that EF Core is
            // tracking get their foreign key set to NULL when the principal is deleted.
            modelBuilder.Entity("Data.Entities.AddOn", b =>
                {
                    _ = b.HasOne("Data.Entities.AddOnImage", "AddOnImage")
                            .WithMany()
                            .HasForeignKey("AddOnImageId");

                    _ = b.HasOne("Data.Entities.AddOnType", "AddOnType")
                            .WithMany()
                            .HasForeignKey("AddOnTypeId");

                    _ = b.HasOne("Data.Entities.Category", "Category")
                            .WithMany()
                            .HasForeignKey("CategoryId");

                    // Registers the reference navigation that the HasOne above names, so loading
                    // an add-on can fill AddOnImage from AddOnImageId.
                    _ = b.Navigation("AddOnImage");

                    _ = b.Navigation("AddOnType");

                    _ = b.Navigation("Category");
                });

            // Category's three optional links, to CategoryImage, Course and Menu. Each is one-way,
            // so none of those principals holds a list of categories.
            modelBuilder.Entity("Data.Entities.Category", b =>
                {
                    _ = b.HasOne("Data.Entities.CategoryImage", "CategoryImage")
                            .WithMany()
                            .HasForeignKey("CategoryImageId");

                    _ = b.HasOne("Data.Entities.Course", "Course")
                            .WithMany()
                            .HasForeignKey("CourseId");

                    _ = b.HasOne("Data.Entities.Menu", "Menu")
                            .WithMany()
                            .HasForeignKey("MenuId");

                    _ = b.Navigation("CategoryImage");

                    _ = b.Navigation("Course");

                    _ = b.Navigation("Menu");
                });

            // Passing null as the navigation name means CustomerAddress has no property pointing
            // to its customer. The only navigation is the CustomerAddresss collection on Customer,
            // named in WithMany.
            modelBuilder.Entity("Data.Entities.CustomerAddress", b =>
                {
                    _ = b.HasOne("Data.Entities.Customer", null)
                            .WithMany("CustomerAddresss")
                            .HasForeignKey("CustomerId");
                });

            // FreeAddOn has a reference to AddOn but only a foreign key to Product. The Product
            // side owns the FreeAddOns collection, and no OnDelete is set, so deleting a product
            // does not cascade to these rows in the database.
            modelBuilder.Entity("Data.Entities.FreeAddOn", b =>
                {
                    _ = b.HasOne("Data.Entities.AddOn", "AddOn")
                            .WithMany()
                            .HasForeignKey("AddOnId");

                    _ = b.HasOne("Data.Entities.Product", null)
                            .WithMany("FreeAddOns")
                            .HasForeignKey("ProductId");

                    _ = b.Navigation("AddOn");
                });

            // Order's five optional links, each one-way: Customer, Driver, Register, Shift and
            // User hold no collection of orders. Clearing any of them leaves the order row in
            // place with that column NULL.
            modelBuilder.Entity("Data.Entities.Order", b =>
                {
                    _ = b.HasOne("Data.Entities.Customer", "Customer")
                            .WithMany()
                            .HasForeignKey("CustomerId");

                    _ = b.HasOne("Data.Entities.Driver", "Driver")
                            .WithMany()
                            .HasForeignKey("DriverId");

                    _ = b.HasOne("Data.Entities.Register", "Register")
                            .WithMany()
                            .HasForeignKey("RegisterId");

                    _ = b.HasOne("Data.Entities.Shift", "Shift")
                            .WithMany()
                            .HasForeignKey("ShiftId");

                    _ = b.HasOne("Data.Entities.User", "User")
                            .WithMany()
                            .HasForeignKey("UserId");

                    _ = b.Navigation("Customer");

                    _ = b.Navigation("Driver");

                    _ = b.Navigation("Register");

                    _ = b.Navigation("Shift");

                    _ = b.Navigation("User");
                });

            // OrderAddOn refers to AddOn by a reference navigation and belongs to an OrderDetail
            // through the OrderAddOns collection on OrderDetail, with no reference back to its
            // line.
            modelBuilder.Entity("Data.Entities.OrderAddOn", b =>
                {
                    _ = b.HasOne("Data.Entities.AddOn", "AddOn")
                            .WithMany()
                            .HasForeignKey("AddOnId");

                    _ = b.HasOne("Data.Entities.OrderDetail", null)
                            .WithMany("OrderAddOns")
                            .HasForeignKey("OrderDetailId");

                    _ = b.Navigation("AddOn");
                });

            // OrderDetail belongs to an OrderDetailGroup through the OrderDetails collection,
            // without a reference back, and refers to Product by a reference navigation.
            modelBuilder.Entity("Data.Entities.OrderDetail", b =>
                {
                    _ = b.HasOne("Data.Entities.OrderDetailGroup", null)
                            .WithMany("OrderDetails")
                            .HasForeignKey("OrderDetailGroupId");

                    _ = b.HasOne("Data.Entities.Product", "Product")
                            .WithMany()
                            .HasForeignKey("ProductId");

                    _ = b.Navigation("Product");
                });

            // OrderDetailGroup belongs to Order through the OrderDetailGroups collection and
            // refers to Course by a reference navigation.
            modelBuilder.Entity("Data.Entities.OrderDetailGroup", b =>
                {
                    _ = b.HasOne("Data.Entities.Course", "Course")
                            .WithMany()
                            .HasForeignKey("CourseId");

                    _ = b.HasOne("Data.Entities.Order", null)
                            .WithMany("OrderDetailGroups")
                            .HasForeignKey("OrderId");

                    _ = b.Navigation("Course");
                });

            // All four of OrderOption's links carry a null navigation name, so an OrderOption row
            // reaches its owner only by foreign-key value. Each owner reaches its options through
            // the named collection.
            modelBuilder.Entity("Data.Entities.OrderOption", b =>
                {
                    _ = b.HasOne("Data.Entities.AddOn", null)
                            .WithMany("AddOnOptions")
                            .HasForeignKey("AddOnId");

                    _ = b.HasOne("Data.Entities.Category", null)
                            .WithMany("CategoryOptions")
                            .HasForeignKey("CategoryId");

                    _ = b.HasOne("Data.Entities.Product", null)
                            .WithMany("ProductOptions")
                            .HasForeignKey("ProductId");

                    _ = b.HasOne("Data.Entities.SubMenu", null)
                            .WithMany("SubMenuOptions")
                            .HasForeignKey("SubMenuId");
                });

            // OrderPayment belongs to Order through OrderPayments and refers to PaymentType
            // directly. Because the link is optional and not cascading, a payment type that
            // payments still refer to cannot be deleted in the database while those foreign keys
            // remain set.
            modelBuilder.Entity("Data.Entities.OrderPayment", b =>
                {
                    _ = b.HasOne("Data.Entities.Order", null)
                            .WithMany("OrderPayments")
                            .HasForeignKey("OrderId");

                    _ = b.HasOne("Data.Entities.PaymentType", "PaymentType")
                            .WithMany()
                            .HasForeignKey("PaymentTypeId");

                    _ = b.Navigation("PaymentType");
                });

            // OrderTable belongs to Order through OrderTables and refers to Table directly,
            // completing the link between an order and its tables in both directions through this
            // row.
            modelBuilder.Entity("Data.Entities.OrderTable", b =>
                {
                    _ = b.HasOne("Data.Entities.Order", null)
                            .WithMany("OrderTables")
                            .HasForeignKey("OrderId");

                    _ = b.HasOne("Data.Entities.Table", "Table")
                            .WithMany()
                            .HasForeignKey("TableId");

                    _ = b.Navigation("Table");
                });

            // Product's two optional links, to Category and ProductImage, are one-way, so neither
            // principal lists its products.
            modelBuilder.Entity("Data.Entities.Product", b =>
                {
                    _ = b.HasOne("Data.Entities.Category", "Category")
                            .WithMany()
                            .HasForeignKey("CategoryId");

                    _ = b.HasOne("Data.Entities.ProductImage", "ProductImage")
                            .WithMany()
                            .HasForeignKey("ProductImageId");

                    _ = b.Navigation("Category");

                    _ = b.Navigation("ProductImage");
                });

            // Three separate HasOne calls to the same PaymentType entity, told apart by their
            // navigation names. Each needs its own foreign-key column so that collection, delivery
            // and eat-in can default to different payment types.
            modelBuilder.Entity("Data.Entities.Setting", b =>
                {
                    _ = b.HasOne("Data.Entities.PaymentType", "DefaultCollectionPaymentType")
                            .WithMany()
                            .HasForeignKey("DefaultCollectionPaymentTypeId");

                    _ = b.HasOne("Data.Entities.PaymentType", "DefaultDeliveryPaymentType")
                            .WithMany()
                            .HasForeignKey("DefaultDeliveryPaymentTypeId");

                    _ = b.HasOne("Data.Entities.PaymentType", "DefaultEatInPaymentType")
                            .WithMany()
                            .HasForeignKey("DefaultEatInPaymentTypeId");

                    _ = b.Navigation("DefaultCollectionPaymentType");

                    _ = b.Navigation("DefaultDeliveryPaymentType");

                    _ = b.Navigation("DefaultEatInPaymentType");
                });

            // CloseUser and OpenUser both target User. Naming each navigation lets EF Core map
            // them to CloseUserId and OpenUserId instead of treating them as one link.
            modelBuilder.Entity("Data.Entities.Shift", b =>
                {
                    _ = b.HasOne("Data.Entities.User", "CloseUser")
                            .WithMany()
                            .HasForeignKey("CloseUserId");

                    _ = b.HasOne("Data.Entities.User", "OpenUser")
                            .WithMany()
                            .HasForeignKey("OpenUserId");

                    _ = b.HasOne("Data.Entities.Register", "Register")
                            .WithMany()
                            .HasForeignKey("RegisterId");

                    _ = b.Navigation("CloseUser");

                    _ = b.Navigation("OpenUser");

                    _ = b.Navigation("Register");
                });

            // Category and LinkedCategory both target Category through different columns. For
            // example, a sub-menu shown under category 5 that links to category 9 stores
            // CategoryId 5 and LinkedCategoryId 9.
            modelBuilder.Entity("Data.Entities.SubMenu", b =>
                {
                    _ = b.HasOne("Data.Entities.Category", "Category")
                            .WithMany()
                            .HasForeignKey("CategoryId");

                    _ = b.HasOne("Data.Entities.Category", "LinkedCategory")
                            .WithMany()
                            .HasForeignKey("LinkedCategoryId");

                    _ = b.HasOne("Data.Entities.Product", "Product")
                            .WithMany()
                            .HasForeignKey("ProductId");

                    _ = b.Navigation("Category");

                    _ = b.Navigation("LinkedCategory");

                    _ = b.Navigation("Product");
                });

            // SubMenuAddOn refers to AddOn by a reference navigation and belongs to SubMenu
            // through the SubMenuAddOns collection, with no reference back.
            modelBuilder.Entity("Data.Entities.SubMenuAddOn", b =>
                {
                    _ = b.HasOne("Data.Entities.AddOn", "AddOn")
                            .WithMany()
                            .HasForeignKey("AddOnId");

                    _ = b.HasOne("Data.Entities.SubMenu", null)
                            .WithMany("SubMenuAddOns")
                            .HasForeignKey("SubMenuId");

                    _ = b.Navigation("AddOn");
                });

            // SubMenuDetail refers to Product by a reference navigation and belongs to SubMenu
            // through the SubMenuDetails collection, with no reference back.
            modelBuilder.Entity("Data.Entities.SubMenuDetail", b =>
                {
                    _ = b.HasOne("Data.Entities.Product", "Product")
                            .WithMany()
                            .HasForeignKey("ProductId");

                    _ = b.HasOne("Data.Entities.SubMenu", null)
                            .WithMany("SubMenuDetails")
                            .HasForeignKey("SubMenuId");

                    _ = b.Navigation("Product");
                });

            // Table's optional link to Location is one-way, so Location holds no list of tables.
            modelBuilder.Entity("Data.Entities.Table", b =>
                {
                    _ = b.HasOne("Data.Entities.Location", "Location")
                            .WithMany()
                            .HasForeignKey("LocationId");

                    _ = b.Navigation("Location");
                });

            // The one required link in the model. IsRequired matches the non-nullable UserGroupId,
            // and Cascade means deleting a UserGroup row deletes its users in the database too:
            // removing group 1 would also remove the seeded ADMIN user, Id 1. Orders and shifts
            // that reference those users block or lose the link according to their own optional
            // relationships.
            modelBuilder.Entity("Data.Entities.User", b =>
                {
                    _ = b.HasOne("Data.Entities.UserGroup", "UserGroup")
                            .WithMany()
                            .HasForeignKey("UserGroupId")
                            .OnDelete(DeleteBehavior.Cascade)
                            .IsRequired();

                    _ = b.Navigation("UserGroup");
                });

            // UserGroupRight belongs to UserGroup through the UserGroupRights collection. The link
            // is optional and not cascading, unlike the User link above, so rights rows do not go
            // away with their group in the database.
            modelBuilder.Entity("Data.Entities.UserGroupRight", b =>
                {
                    _ = b.HasOne("Data.Entities.UserGroup", null)
                            .WithMany("UserGroupRights")
                            .HasForeignKey("UserGroupId");
                });

            // Third pass, registering collection navigations on the principals. These collections
            // exist only as the inverse side of relationships declared above; AddOnOptions, for
            // example, is the inverse of OrderOption.AddOnId. That is why this pass comes after
            // the relationship pass.
            modelBuilder.Entity("Data.Entities.AddOn", b =>
                {
                    _ = b.Navigation("AddOnOptions");
                });

            modelBuilder.Entity("Data.Entities.Category", b =>
                {
                    _ = b.Navigation("CategoryOptions");
                });

            // CustomerAddresss is the collection side of the CustomerAddress link declared above,
            // keeping the spelling used in WithMany there.
            modelBuilder.Entity("Data.Entities.Customer", b =>
                {
                    _ = b.Navigation("CustomerAddresss");
                });

            // Order's three collections, OrderDetailGroups, OrderPayments and OrderTables, are the
            // inverse sides of the OrderId foreign keys declared above.
            modelBuilder.Entity("Data.Entities.Order", b =>
                {
                    _ = b.Navigation("OrderDetailGroups");

                    _ = b.Navigation("OrderPayments");

                    _ = b.Navigation("OrderTables");
                });

            // OrderAddOns is the inverse of OrderAddOn.OrderDetailId, and OrderDetails on the next
            // block is the inverse of OrderDetail.OrderDetailGroupId. Together they finish the
            // Order to add-on chain.
            modelBuilder.Entity("Data.Entities.OrderDetail", b =>
                {
                    _ = b.Navigation("OrderAddOns");
                });

            modelBuilder.Entity("Data.Entities.OrderDetailGroup", b =>
                {
                    _ = b.Navigation("OrderDetails");
                });

            // FreeAddOns and ProductOptions are the inverse sides of FreeAddOn.ProductId and
            // OrderOption.ProductId.
            modelBuilder.Entity("Data.Entities.Product", b =>
                {
                    _ = b.Navigation("FreeAddOns");

                    _ = b.Navigation("ProductOptions");
                });

            // SubMenu's three collections are the inverse sides of the SubMenuId columns in
            // SubMenuAddOns, SubMenuDetails and OrderOption.
            modelBuilder.Entity("Data.Entities.SubMenu", b =>
                {
                    _ = b.Navigation("SubMenuAddOns");

                    _ = b.Navigation("SubMenuDetails");

                    _ = b.Navigation("SubMenuOptions");
                });

            // UserGroupRights is the inverse of UserGroupRight.UserGroupId. UserGroup has no
            // collection of users, since the User link uses WithMany() with no name.
            modelBuilder.Entity("Data.Entities.UserGroup", b =>
                {
                    _ = b.Navigation("UserGroupRights");
                });
    #pragma warning restore 612, 618
        }
    }
}
