/*
 * Defines the Entity Framework Core context that maps the entity classes to the SQL Server
 * database. OnConfiguring supplies a SQL Server connection only when the caller has given no
 * options. OnModelCreating adds a sequence, a keyless report type, the user-to-group relationship
 * and the seed rows that migrations insert. The entity classes rely on naming conventions here: a
 * navigation like Shift.Register pairs with RegisterId as its foreign key, and NotMapped
 * properties get no column.
 */
using Data.Entities;
using ElneLio.EntityFramwork;
using Microsoft.EntityFrameworkCore;

namespace ElneLio.EntityFramework
{
    /// <summary>
    /// The program's SQL Server database (GlobalModels.DatabaseSetting). Table names follow the
    /// DbSet names, so their spellings (Categorys, Currencys, CustomerAddresss, ...) are the table
    /// names. The five option sets share the single OrderOption table.
    /// </summary>
    public class DataContext : DbContext
    {
        #region Constructors

        /// <summary>
        /// Lets code and the EF design-time tools build the context with no arguments.
        /// OnConfiguring then fills in the SQL Server connection.
        /// </summary>
        public DataContext()
        {
        }

        /// <summary>
        /// Lets a caller supply the options; OnConfiguring then leaves them as given.
        /// </summary>
        public DataContext(DbContextOptions<DataContext> options) : base(options)
        {
        }

        #endregion

        #region DbSets

        /// <summary>
        /// Each DbSet registers its entity type with the model and gives it a table name and a
        /// query entry point. Types reached only through navigations would still be mapped, but
        /// under names chosen by convention.
        /// </summary>
        public DbSet<AddOn> AddOns { get; set; }
        public DbSet<AddOnType> AddOnTypes { get; set; }
        public DbSet<CallInfoLog> CallInfoLogs { get; set; }
        public DbSet<CashPickup> CashPickups { get; set; }
        public DbSet<CashPickupType> CashPickupTypes { get; set; }
        public DbSet<Category> Categorys { get; set; }
        public DbSet<CategoryImage> CategoryImages { get; set; }
        public DbSet<ClockInOut> ClockInOuts { get; set; }
        public DbSet<Course> Courses { get; set; }
        public DbSet<Currency> Currencys { get; set; }
        public DbSet<Customer> Customers { get; set; }
        public DbSet<CustomerAddress> CustomerAddresss { get; set; }
        public DbSet<DefaultDiscount> DefaultDiscounts { get; set; }
        public DbSet<DeliveryChargeByDistance> DeliveryChargeByDistances { get; set; }
        public DbSet<DeliveryChargeByPostCode> DeliveryChargeByPostCodes { get; set; }
        public DbSet<Driver> Drivers { get; set; }
        public DbSet<ExcelAddressInfo> ExcelAddressInfos { get; set; }
        public DbSet<FloatCount> FloatCounts { get; set; }
        public DbSet<FreeAddOn> FreeAddOns { get; set; }
        public DbSet<Location> Locations { get; set; }
        public DbSet<Menu> Menus { get; set; }
        public DbSet<MenuSchedule> MenuSchedules { get; set; }
        public DbSet<Notification> Notifications { get; set; }
        public DbSet<Order> Orders { get; set; }
        public DbSet<OrderAddOn> OrderAddOns { get; set; }
        public DbSet<OrderDetail> OrderDetails { get; set; }
        public DbSet<OrderDetailGroup> OrderDetailGroups { get; set; }
        public DbSet<OrderPayment> OrderPayments { get; set; }
        public DbSet<OrderTable> OrderTables { get; set; }
        public DbSet<PaymentType> PaymentTypes { get; set; }
        public DbSet<Product> Products { get; set; }
        public DbSet<ProductImage> ProductImages { get; set; }
        public DbSet<PromotionImage> PromotionImages { get; set; }
        public DbSet<Purchase> Purchases { get; set; }
        public DbSet<PurchaseDetail> PurchaseDetails { get; set; }
        public DbSet<Recipe> Recipes { get; set; }
        public DbSet<RecipeDetail> RecipeDetails { get; set; }
        public DbSet<Register> Registers { get; set; }
        public DbSet<RightCatalog> RightCatalogs { get; set; }
        public DbSet<Setting> Settings { get; set; }
        public DbSet<Shift> Shifts { get; set; }
        public DbSet<SpecialInstruction> SpecialInstructions { get; set; }
        public DbSet<SubMenu> SubMenus { get; set; }
        public DbSet<SubMenuAddOn> SubMenuAddOns { get; set; }
        public DbSet<SubMenuDetail> SubMenuDetails { get; set; }
        public DbSet<Table> Tables { get; set; }
        public DbSet<TableReservation> TableReservations { get; set; }
        public DbSet<UniqueOrderId> UniqueOrderIds { get; set; }
        public DbSet<UpsellProduct> UpsellProducts { get; set; }
        public DbSet<User> Users { get; set; }
        public DbSet<UserGroup> UserGroups { get; set; }
        public DbSet<UserGroupRight> UserGroupRights { get; set; }
        public DbSet<ZReportLog> ZReportLogs { get; set; }

        /// <summary>
        /// All five properties are the same entity type, so querying any of them returns the same
        /// rows. Nothing in this context tells category, product, add-on and sub-menu options
        /// apart.
        /// </summary>
        public DbSet<OrderOption> OrderOptions { get; set; }
        public DbSet<OrderOption> CategoryOptions { get; set; }
        public DbSet<OrderOption> ProductOptions { get; set; }
        public DbSet<OrderOption> AddOnOptions { get; set; }
        public DbSet<OrderOption> SubMenuOptions { get; set; }

        /// <summary>
        /// Keyless: filled only by raw SQL (ReportingDAL.PaymentGroups); no table.
        /// </summary>
        public DbSet<PaymentGroup> PaymentGroups { get; set; }

        #endregion

        #region Configuration

        /// <summary>
        /// Runs when a context is first used. IsConfigured is already true when options came
        /// through the second constructor, so those options win and no connection string is read.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            if (!optionsBuilder.IsConfigured)
            {
                // Evaluated for each new context built without options, so a change to what
                // ConnectionString returns applies to contexts created afterwards.
                optionsBuilder.UseSqlServer(GlobalModels.ConnectionString(GlobalModels.DatabaseSetting));
            }
        }

        /// <summary>
        /// EF caches the built model per context type, so this runs once. Changes here reach an
        /// existing database only through a new migration.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // OrderDAL takes daily order numbers from this sequence on the shared order server.
            modelBuilder.HasSequence<int>("UniqueOrderSeq");

            // ToView(null) removes the default table mapping, so migrations create no table or
            // view for PaymentGroup. Being keyless, its rows are read-only results that
            // SaveChanges never tracks or writes.
            modelBuilder.Entity<PaymentGroup>().HasNoKey().ToView(null);

            // The only required relationship: a user belongs to a group, and deleting the group
            // deletes its users.
            modelBuilder.Entity<User>().HasOne(x => x.UserGroup).WithMany().HasForeignKey(x => x.UserGroupId).OnDelete(DeleteBehavior.Cascade).IsRequired();

            #region Seed rows

            // HasData rows are written by migrations, not at runtime. Every key must be given
            // explicitly, and editing or removing a row here makes the next migration update or
            // delete it. Anonymous objects set properties by name, so each name must match a
            // mapped property. Of the four add-on types, only TOPPING and DRESSING allow
            // multi-select, and each Id pairs with one AddOnTypeEnum value.
            modelBuilder.Entity<AddOnType>().HasData(
                new { AddOnTypeEnum = AddOnTypeEnum.Crust, Id = 10, IsDeleted = false, PrintOnReceipt = true, CloseOnSelection = false, Name = "CRUST", Position = 0, AllowMultiSelect = false },
                new { AddOnTypeEnum = AddOnTypeEnum.Base, Id = 20, IsDeleted = false, PrintOnReceipt = true, CloseOnSelection = false, Name = "BASE", Position = 0, AllowMultiSelect = false },
                new { AddOnTypeEnum = AddOnTypeEnum.Topping, Id = 30, IsDeleted = false, PrintOnReceipt = true, CloseOnSelection = false, Name = "TOPPING", Position = 0, AllowMultiSelect = true },
                new { AddOnTypeEnum = AddOnTypeEnum.Dressing, Id = 40, IsDeleted = false, PrintOnReceipt = true, CloseOnSelection = false, Name = "DRESSING", Position = 0, AllowMultiSelect = true });
            // The Default category has Id 10000, the same value the seeded Miscellaneous product
            // uses as its CategoryId, so the two seeds must change together.
            modelBuilder.Entity<Category>().HasData(
                new { AutoAddOn = false, BackColorSmall = "#FFFFFF", CategorySort = 1, IsActive = true, CategoryType = 0, FontColorSmall = "#FF000000", HasOptions = false, IsAzpiralGift = false, IsCourse = false, IsDeleted = false, IsKitchenPrint = true, IsLabelPrinter = false, IsPrinter = false, IsSecondPrinter = false, IsSuperCategory = false, KitchenFontColor = "#FF000000", Linkable = false, Name = "Default", Position = 0, PrintOrderLabel = false, ProductTileHeight = 66, ProductTileSize = 1.0, ProductTileWidth = 88, ShowOnOrderScreen = true, ShowOnPos = true, ShowOnPurchase = true, ShowOnSelfCheckout = true, SizeNameBeforeProductName = false, Status = true, Id = 10000 });
            // One seeded customer, Id 1, named WALK-IN CUSTOMER, with zero charges and points.
            modelBuilder.Entity<Customer>().HasData(
                new { DeliveryCharges = 0.0, Distance = 0.0, IsBlackListAddress = false, IsBlackListNumber = false, IsDeleted = false, IsLinkedToAzpiral = false, IsMarketingConsent = false, Name = "WALK-IN CUSTOMER", Points = 0.0, Id = 1 });
            modelBuilder.Entity<Menu>().HasData(
                new { IsDeleted = false, Name = "DEFAULT", Id = 1 });
            // Eight fixed payment types. Only CASH, CREDIT CARD and VOUCHER open the cash drawer
            // automatically, and only CREDIT CARD is marked as a card. Position and Id run in
            // different orders: Id 1001 has Position 6, Id 999 Position 7 and Id 998 Position 8.
            modelBuilder.Entity<PaymentType>().HasData(
                new { AutoOpenCashDrawer = true, IsActive = true, IsBarcode = false, IsCard = false, IsDeleted = false, IsFixed = true, Name = "CASH", Position = 1, Id = 1 },
                new { AutoOpenCashDrawer = true, IsActive = true, IsBarcode = false, IsCard = true, IsDeleted = false, IsFixed = true, Name = "CREDIT CARD", Position = 2, Id = 2 },
                new { AutoOpenCashDrawer = true, IsActive = true, IsBarcode = false, IsCard = false, IsDeleted = false, IsFixed = true, Name = "VOUCHER", Position = 3, Id = 3 },
                new { AutoOpenCashDrawer = false, IsActive = true, IsBarcode = false, IsCard = false, IsDeleted = false, IsFixed = true, Name = "POINTS", Position = 4, Id = 4 },
                new { AutoOpenCashDrawer = false, IsActive = true, IsBarcode = false, IsCard = false, IsDeleted = false, IsFixed = true, Name = "NOT PAID", Position = 5, Id = 5 },
                new { AutoOpenCashDrawer = false, IsActive = true, IsBarcode = false, IsCard = false, IsDeleted = false, IsFixed = true, Name = "LOYALTY SAVINGS", Position = 8, Id = 998 },
                new { AutoOpenCashDrawer = false, IsActive = true, IsBarcode = false, IsCard = false, IsDeleted = false, IsFixed = true, Name = "GIFT CARDS", Position = 7, Id = 999 },
                new { AutoOpenCashDrawer = false, IsActive = true, IsBarcode = false, IsCard = false, IsDeleted = false, IsFixed = true, Name = "LOYALTY POINTS", Position = 6, Id = 1001 });
            // The Miscellaneous product, Id 10000, sits in the seeded Default category through
            // CategoryId 10000. Removing or renumbering that category breaks this seed.
            modelBuilder.Entity<Product>().HasData(
                new { AutoAddFreeAddOns = false, AutoAddOn = false, AvgCost = 0.0, BackColorSmall = "#FFFFFF", CategoryId = 10000, CollectionPrice = 0.0, CostPrice = 0.0, DefaultPrice = 0.0, DeliveryPrice = 0.0, EatInPrice = 0.0, ExcludeDressingNo = false, ExcludeToppingNo = false, FontColorSmall = "#FF000000", FontSizeSmall = 12, FreeToppings = 0, HasOptions = false, IsActive = true, IsCustomTileSize = false, IsDeleted = false, IsDescriptionVisible = false, IsFull = false, IsNameVisible = true, IsSelfCheckoutDescriptionVisible = false, Multiplier = 1.0, Name = "Miscellaneous", OfferActivation = false, OfferDiscount = 0.0, OfferQuantity = 0, OfferTriggerQuantity = 0, OptionTileHeight = 165, OptionTileSize = 1.0, OptionTileWidth = 275, Position = 0, PrintDescriptionOnLabel = false, ProductType = ProductTypeEnum.Normal, Stock = 0.0, TileHeightSmall = 100, TileWidthSmall = 150, Vat = 0.0, Id = 10000 });
            // Fourteen rights, all with CanAccess true and grouped by GroupHeader. The Ids go up
            // by thousands per header: 1000 for creation, 2000s for editing, 3000 for deletion and
            // 4000s for admin tasks.
            modelBuilder.Entity<RightCatalog>().HasData(
                new { CanAccess = true, GroupHeader = "CREATION", IsDeleted = false, Name = "Add Product", Id = 1000 },
                new { CanAccess = true, GroupHeader = "EDITING", IsDeleted = false, Name = "Edit Order", Id = 2000 },
                new { CanAccess = true, GroupHeader = "EDITING", IsDeleted = false, Name = "Edit Product", Id = 2001 },
                new { CanAccess = true, GroupHeader = "DELETION", IsDeleted = false, Name = "Delete Order", Id = 3000 },
                new { CanAccess = true, GroupHeader = "ADMIN TASKS", IsDeleted = false, Name = "Discount Order", Id = 4000 },
                new { CanAccess = true, GroupHeader = "ADMIN TASKS", IsDeleted = false, Name = "Refund Order", Id = 4001 },
                new { CanAccess = true, GroupHeader = "ADMIN TASKS", IsDeleted = false, Name = "Open Cash Draw", Id = 4002 },
                new { CanAccess = true, GroupHeader = "ADMIN TASKS", IsDeleted = false, Name = "Reports", Id = 4003 },
                new { CanAccess = true, GroupHeader = "ADMIN TASKS", IsDeleted = false, Name = "Sms", Id = 4004 },
                new { CanAccess = true, GroupHeader = "ADMIN TASKS", IsDeleted = false, Name = "Cancel Order", Id = 4005 },
                new { CanAccess = true, GroupHeader = "ADMIN TASKS", IsDeleted = false, Name = "Manager Access", Id = 4006 },
                new { CanAccess = true, GroupHeader = "ADMIN TASKS", IsDeleted = false, Name = "Remove Order Item", Id = 4007 },
                new { CanAccess = true, GroupHeader = "ADMIN TASKS", IsDeleted = false, Name = "Open Order List", Id = 4008 },
                new { CanAccess = true, GroupHeader = "ADMIN TASKS", IsDeleted = false, Name = "Change Print Settings on Payment Screen", Id = 4009 });
            // Three groups with Ids 1 to 3. The seeded user points at Id 1, and the cascade above
            // means deleting that group deletes that user.
            modelBuilder.Entity<UserGroup>().HasData(
                new { IsDeleted = false, Name = "ADMIN", Id = 1 },
                new { IsDeleted = false, Name = "MANAGER", Id = 2 },
                new { IsDeleted = false, Name = "USER", Id = 3 });
            // The seeded user has UserGroupId 1, the ADMIN group, and starts with IsActive false.
            // The group link must be set because UserGroupId is non-nullable and required.
            modelBuilder.Entity<User>().HasData(
                new { HourlyRate = 0.0, IsActive = false, IsDefault = false, IsDeleted = false, Name = "ADMIN", NiNumber = "123456", Password = "test", UserGroupId = 1, Id = 1 });
            #endregion
        }

        #endregion
    }
}
