using System;
using DevExpress.XtraReports.UI;

namespace WPFAuxliaryProject.Reporting.Reports
{
    public partial class rptOrderKitchenReceipt : XtraReport
    {
        /// <summary>
        /// Builds bands, bindings and JSON schema; expressions must match schema field names.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.DataAccess.Json.CustomJsonSource customJsonSource1 = new DevExpress.DataAccess.Json.CustomJsonSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptOrderKitchenReceipt));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode1 = new DevExpress.DataAccess.Json.JsonSchemaNode("root", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Object);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode2 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderTables", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Array);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode3 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode4 = new DevExpress.DataAccess.Json.JsonSchemaNode("TableId", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode5 = new DevExpress.DataAccess.Json.JsonSchemaNode("Table", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Object);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode6 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode7 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode8 = new DevExpress.DataAccess.Json.JsonSchemaNode("LocationId", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode9 = new DevExpress.DataAccess.Json.JsonSchemaNode("Location", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Object);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode10 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode11 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode12 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode13 = new DevExpress.DataAccess.Json.JsonSchemaNode("LeftPosition", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode14 = new DevExpress.DataAccess.Json.JsonSchemaNode("TopPosition", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode15 = new DevExpress.DataAccess.Json.JsonSchemaNode("ZIndex", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode16 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsReserved", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode17 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode18 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode19 = new DevExpress.DataAccess.Json.JsonSchemaNode("TableNumberString", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode20 = new DevExpress.DataAccess.Json.JsonSchemaNode("ServiceCharges", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode21 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsCanceled", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode22 = new DevExpress.DataAccess.Json.JsonSchemaNode("PagerNumber", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode23 = new DevExpress.DataAccess.Json.JsonSchemaNode("DailyUniqueId", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode24 = new DevExpress.DataAccess.Json.JsonSchemaNode("CardSchemeName", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode25 = new DevExpress.DataAccess.Json.JsonSchemaNode("PrimaryAccountNumber", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode26 = new DevExpress.DataAccess.Json.JsonSchemaNode("AuthCode", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode27 = new DevExpress.DataAccess.Json.JsonSchemaNode("TransactionType", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode28 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsCardTransaction", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode29 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode30 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderType", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode31 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderTypeString", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode32 = new DevExpress.DataAccess.Json.JsonSchemaNode("CreationDate", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<System.DateTime>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode33 = new DevExpress.DataAccess.Json.JsonSchemaNode("CreationDateTrimmedToHour", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<System.DateTime>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode34 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderDetailGroups", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Array);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode35 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode36 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode37 = new DevExpress.DataAccess.Json.JsonSchemaNode("VatTotal", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode38 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnTotal", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode39 = new DevExpress.DataAccess.Json.JsonSchemaNode("Total", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode40 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsMealDeal", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode41 = new DevExpress.DataAccess.Json.JsonSchemaNode("CourseId", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode42 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode43 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderDetails", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Array);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode44 = new DevExpress.DataAccess.Json.JsonSchemaNode("HasSplitter", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode45 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode46 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductId", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode47 = new DevExpress.DataAccess.Json.JsonSchemaNode("Description", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode48 = new DevExpress.DataAccess.Json.JsonSchemaNode("IndividualCustomerName", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode49 = new DevExpress.DataAccess.Json.JsonSchemaNode("Quantity", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode50 = new DevExpress.DataAccess.Json.JsonSchemaNode("Price", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode51 = new DevExpress.DataAccess.Json.JsonSchemaNode("Vat", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode52 = new DevExpress.DataAccess.Json.JsonSchemaNode("VatTotal", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode53 = new DevExpress.DataAccess.Json.JsonSchemaNode("Discount", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode54 = new DevExpress.DataAccess.Json.JsonSchemaNode("DiscountTotal", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode55 = new DevExpress.DataAccess.Json.JsonSchemaNode("Total", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode56 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnTotal", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode57 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsNewRow", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode58 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderAddOns", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Array);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode59 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode60 = new DevExpress.DataAccess.Json.JsonSchemaNode("PrintOnReceipt", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode61 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnId", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode62 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOn", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Object);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode63 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode64 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode65 = new DevExpress.DataAccess.Json.JsonSchemaNode("PrintOnReceipt", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode66 = new DevExpress.DataAccess.Json.JsonSchemaNode("CategoryId", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode67 = new DevExpress.DataAccess.Json.JsonSchemaNode("Category", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Object);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode68 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode69 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode70 = new DevExpress.DataAccess.Json.JsonSchemaNode("Position", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode71 = new DevExpress.DataAccess.Json.JsonSchemaNode("PrinterName", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode72 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsPrinter", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode73 = new DevExpress.DataAccess.Json.JsonSchemaNode("CategorySort", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode74 = new DevExpress.DataAccess.Json.JsonSchemaNode("MenuId", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode75 = new DevExpress.DataAccess.Json.JsonSchemaNode("Menu", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode76 = new DevExpress.DataAccess.Json.JsonSchemaNode("CourseId", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode77 = new DevExpress.DataAccess.Json.JsonSchemaNode("Course", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Object);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode78 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode79 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode80 = new DevExpress.DataAccess.Json.JsonSchemaNode("Position", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode81 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode82 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsCourse", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode83 = new DevExpress.DataAccess.Json.JsonSchemaNode("SecondPrinterName", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode84 = new DevExpress.DataAccess.Json.JsonSchemaNode("AutoAddOn", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode85 = new DevExpress.DataAccess.Json.JsonSchemaNode("Linkable", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode86 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsSecondPrinter", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode87 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsKitchenPrint", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode88 = new DevExpress.DataAccess.Json.JsonSchemaNode("Status", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode89 = new DevExpress.DataAccess.Json.JsonSchemaNode("HasOptions", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode90 = new DevExpress.DataAccess.Json.JsonSchemaNode("CategoryOptions", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Array, typeof(object[]));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode91 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductTileSize", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode92 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductTileFont", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode93 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductTileWidth", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode94 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductTileHeight", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode95 = new DevExpress.DataAccess.Json.JsonSchemaNode("PrintOrderLabel", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode96 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode97 = new DevExpress.DataAccess.Json.JsonSchemaNode("DefaultPrice", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode98 = new DevExpress.DataAccess.Json.JsonSchemaNode("EatInPrice", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode99 = new DevExpress.DataAccess.Json.JsonSchemaNode("CollectionPrice", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode100 = new DevExpress.DataAccess.Json.JsonSchemaNode("DeliveryPrice", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode101 = new DevExpress.DataAccess.Json.JsonSchemaNode("BackColorSmall", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode102 = new DevExpress.DataAccess.Json.JsonSchemaNode("FontColorSmall", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode103 = new DevExpress.DataAccess.Json.JsonSchemaNode("FontSizeSmall", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode104 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsFull", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode105 = new DevExpress.DataAccess.Json.JsonSchemaNode("CostPrice", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode106 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsCustomTileSize", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode107 = new DevExpress.DataAccess.Json.JsonSchemaNode("TileWidthSmall", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode108 = new DevExpress.DataAccess.Json.JsonSchemaNode("TileHeightSmall", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode109 = new DevExpress.DataAccess.Json.JsonSchemaNode("HasOptions", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode110 = new DevExpress.DataAccess.Json.JsonSchemaNode("Vat", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode111 = new DevExpress.DataAccess.Json.JsonSchemaNode("Position", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode112 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnOptions", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Array, typeof(object[]));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode113 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnTypeId", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode114 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnType", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Object);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode115 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode116 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode117 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnTypeEnum", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode118 = new DevExpress.DataAccess.Json.JsonSchemaNode("AllowMultiSelect", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode119 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode120 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnTypeString", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode121 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsTopping", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode122 = new DevExpress.DataAccess.Json.JsonSchemaNode("ChargePrice", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode123 = new DevExpress.DataAccess.Json.JsonSchemaNode("FreeQuantity", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode124 = new DevExpress.DataAccess.Json.JsonSchemaNode("CustomQuantity", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode125 = new DevExpress.DataAccess.Json.JsonSchemaNode("AutoApply", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode126 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsAdded", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode127 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnStatus", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode128 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsAddOnStatusVisible", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode129 = new DevExpress.DataAccess.Json.JsonSchemaNode("DisplayPrice", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode130 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode131 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode132 = new DevExpress.DataAccess.Json.JsonSchemaNode("Quantity", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode133 = new DevExpress.DataAccess.Json.JsonSchemaNode("Price", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode134 = new DevExpress.DataAccess.Json.JsonSchemaNode("Total", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode135 = new DevExpress.DataAccess.Json.JsonSchemaNode("ActualPrice", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode136 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnStatus", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode137 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnStatusString", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode138 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnDetailString", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode139 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductSize", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode140 = new DevExpress.DataAccess.Json.JsonSchemaNode("TotalFreeAddOns", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode141 = new DevExpress.DataAccess.Json.JsonSchemaNode("SpecialInstructions", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode142 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsSpecialInstructionsVisible", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode143 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsSubMenuProduct", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode144 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode145 = new DevExpress.DataAccess.Json.JsonSchemaNode("Product", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Object);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode146 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode147 = new DevExpress.DataAccess.Json.JsonSchemaNode("FreeToppings", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode148 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode149 = new DevExpress.DataAccess.Json.JsonSchemaNode("CategoryId", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode150 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsNameVisible", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode151 = new DevExpress.DataAccess.Json.JsonSchemaNode("DefaultPrice", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode152 = new DevExpress.DataAccess.Json.JsonSchemaNode("EatInPrice", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode153 = new DevExpress.DataAccess.Json.JsonSchemaNode("CollectionPrice", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode154 = new DevExpress.DataAccess.Json.JsonSchemaNode("DeliveryPrice", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode155 = new DevExpress.DataAccess.Json.JsonSchemaNode("BackColorSmall", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode156 = new DevExpress.DataAccess.Json.JsonSchemaNode("FontColorSmall", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode157 = new DevExpress.DataAccess.Json.JsonSchemaNode("FontSizeSmall", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode158 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsFull", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode159 = new DevExpress.DataAccess.Json.JsonSchemaNode("Barcode", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode160 = new DevExpress.DataAccess.Json.JsonSchemaNode("CostPrice", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode161 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsCustomTileSize", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode162 = new DevExpress.DataAccess.Json.JsonSchemaNode("TileWidthSmall", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode163 = new DevExpress.DataAccess.Json.JsonSchemaNode("TileHeightSmall", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode164 = new DevExpress.DataAccess.Json.JsonSchemaNode("HasOptions", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode165 = new DevExpress.DataAccess.Json.JsonSchemaNode("Vat", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode166 = new DevExpress.DataAccess.Json.JsonSchemaNode("Stock", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode167 = new DevExpress.DataAccess.Json.JsonSchemaNode("Position", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode168 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDescriptionVisible", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode169 = new DevExpress.DataAccess.Json.JsonSchemaNode("Description", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode170 = new DevExpress.DataAccess.Json.JsonSchemaNode("PrintDescriptionOnLabel", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode171 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductOptions", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Array, typeof(object[]));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode172 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductImageId", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode173 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductImage", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode174 = new DevExpress.DataAccess.Json.JsonSchemaNode("HasImage", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode175 = new DevExpress.DataAccess.Json.JsonSchemaNode("AutoAddOn", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode176 = new DevExpress.DataAccess.Json.JsonSchemaNode("DisplayPrice", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode177 = new DevExpress.DataAccess.Json.JsonSchemaNode("AutoAddFreeAddOns", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode178 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsAutoToppingVisible", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode179 = new DevExpress.DataAccess.Json.JsonSchemaNode("FreeAddOns", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Array, typeof(object[]));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode180 = new DevExpress.DataAccess.Json.JsonSchemaNode("BarcodeNumber", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode181 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode182 = new DevExpress.DataAccess.Json.JsonSchemaNode("Category", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Object);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode183 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode184 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode185 = new DevExpress.DataAccess.Json.JsonSchemaNode("Position", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode186 = new DevExpress.DataAccess.Json.JsonSchemaNode("PrinterName", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode187 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsPrinter", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode188 = new DevExpress.DataAccess.Json.JsonSchemaNode("CategorySort", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode189 = new DevExpress.DataAccess.Json.JsonSchemaNode("MenuId", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode190 = new DevExpress.DataAccess.Json.JsonSchemaNode("Menu", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode191 = new DevExpress.DataAccess.Json.JsonSchemaNode("CourseId", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode192 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsCourse", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode193 = new DevExpress.DataAccess.Json.JsonSchemaNode("SecondPrinterName", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode194 = new DevExpress.DataAccess.Json.JsonSchemaNode("AutoAddOn", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode195 = new DevExpress.DataAccess.Json.JsonSchemaNode("Linkable", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode196 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsSecondPrinter", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode197 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsKitchenPrint", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode198 = new DevExpress.DataAccess.Json.JsonSchemaNode("Status", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode199 = new DevExpress.DataAccess.Json.JsonSchemaNode("HasOptions", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode200 = new DevExpress.DataAccess.Json.JsonSchemaNode("CategoryOptions", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Array, typeof(object[]));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode201 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductTileSize", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode202 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductTileFont", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode203 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductTileWidth", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode204 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductTileHeight", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode205 = new DevExpress.DataAccess.Json.JsonSchemaNode("PrintOrderLabel", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode206 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode207 = new DevExpress.DataAccess.Json.JsonSchemaNode("Course", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Object);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode208 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode209 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode210 = new DevExpress.DataAccess.Json.JsonSchemaNode("Position", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode211 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode212 = new DevExpress.DataAccess.Json.JsonSchemaNode("PrintOnKitchenReceipt", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode213 = new DevExpress.DataAccess.Json.JsonSchemaNode("Course", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Object);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode214 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode215 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode216 = new DevExpress.DataAccess.Json.JsonSchemaNode("Position", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode217 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode218 = new DevExpress.DataAccess.Json.JsonSchemaNode("PrintOnKitchenReceipt", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode219 = new DevExpress.DataAccess.Json.JsonSchemaNode("VatTotal", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode220 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnTotal", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode221 = new DevExpress.DataAccess.Json.JsonSchemaNode("Total", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode222 = new DevExpress.DataAccess.Json.JsonSchemaNode("DeliveryCharges", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode223 = new DevExpress.DataAccess.Json.JsonSchemaNode("Discount", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode224 = new DevExpress.DataAccess.Json.JsonSchemaNode("DeliverOn", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<System.DateTime>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode225 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeliveryOn", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode226 = new DevExpress.DataAccess.Json.JsonSchemaNode("DeliveryOnString", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode227 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderPayments", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Array);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode228 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode229 = new DevExpress.DataAccess.Json.JsonSchemaNode("PaymentTypeId", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode230 = new DevExpress.DataAccess.Json.JsonSchemaNode("PaymentType", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Object);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode231 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode232 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode233 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsFixed", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode234 = new DevExpress.DataAccess.Json.JsonSchemaNode("Position", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode235 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsActive", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode236 = new DevExpress.DataAccess.Json.JsonSchemaNode("AutoOpenCashDrawer", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode237 = new DevExpress.DataAccess.Json.JsonSchemaNode("PaymentTypeEnum", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode238 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsCard", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode239 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode240 = new DevExpress.DataAccess.Json.JsonSchemaNode("Amount", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode241 = new DevExpress.DataAccess.Json.JsonSchemaNode("PaymentsString", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode242 = new DevExpress.DataAccess.Json.JsonSchemaNode("TotalPaid", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode243 = new DevExpress.DataAccess.Json.JsonSchemaNode("Change", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode244 = new DevExpress.DataAccess.Json.JsonSchemaNode("NetTotal", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode245 = new DevExpress.DataAccess.Json.JsonSchemaNode("DueAmount", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode246 = new DevExpress.DataAccess.Json.JsonSchemaNode("Customer", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode247 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderStatus", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode248 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderStatusString", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode249 = new DevExpress.DataAccess.Json.JsonSchemaNode("AssignedToDriverAt", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode250 = new DevExpress.DataAccess.Json.JsonSchemaNode("DriverId", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode251 = new DevExpress.DataAccess.Json.JsonSchemaNode("Driver", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode252 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsSelected", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode253 = new DevExpress.DataAccess.Json.JsonSchemaNode("CashAmount", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode254 = new DevExpress.DataAccess.Json.JsonSchemaNode("User", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Object);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode255 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode256 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode257 = new DevExpress.DataAccess.Json.JsonSchemaNode("Password", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode258 = new DevExpress.DataAccess.Json.JsonSchemaNode("RfId", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode259 = new DevExpress.DataAccess.Json.JsonSchemaNode("UserGroupId", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode260 = new DevExpress.DataAccess.Json.JsonSchemaNode("UserGroup", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode261 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDefault", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode262 = new DevExpress.DataAccess.Json.JsonSchemaNode("DefaultName", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode263 = new DevExpress.DataAccess.Json.JsonSchemaNode("Address", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode264 = new DevExpress.DataAccess.Json.JsonSchemaNode("PhoneNo", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode265 = new DevExpress.DataAccess.Json.JsonSchemaNode("Email", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode266 = new DevExpress.DataAccess.Json.JsonSchemaNode("HourlyRate", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode267 = new DevExpress.DataAccess.Json.JsonSchemaNode("NiNumber", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode268 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsActive", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode269 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode270 = new DevExpress.DataAccess.Json.JsonSchemaNode("CollectionType", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode271 = new DevExpress.DataAccess.Json.JsonSchemaNode("Register", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Object);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode272 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode273 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode274 = new DevExpress.DataAccess.Json.JsonSchemaNode("UniqueId", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode275 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode276 = new DevExpress.DataAccess.Json.JsonSchemaNode("NumberOfPeople", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode277 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode278 = new DevExpress.DataAccess.Json.JsonSchemaNode("CustomerName", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode279 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsUpdated", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.jsonDataSource1 = new DevExpress.DataAccess.Json.JsonDataSource(this.components);
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDeliverOnValue = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNoOfPeople = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.panelCustomerInfo = new DevExpress.XtraReports.UI.XRPanel();
            this.lineCustomerInfoTopMost = new DevExpress.XtraReports.UI.XRLine();
            this.labelCustomerInfoHeading = new DevExpress.XtraReports.UI.XRLabel();
            this.lineCustomerInfoBottom = new DevExpress.XtraReports.UI.XRLine();
            this.lineCustomerInfoTop = new DevExpress.XtraReports.UI.XRLine();
            this.tableCustomerInfo = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.StoreName = new DevExpress.XtraReports.Parameters.Parameter();
            this.PhoneNumber = new DevExpress.XtraReports.Parameters.Parameter();
            this.Address = new DevExpress.XtraReports.Parameters.Parameter();
            this.DetailReport2 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail2 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.DetailReport3 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail3 = new DevExpress.XtraReports.UI.DetailBand();
            this.DetailReport4 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail4 = new DevExpress.XtraReports.UI.DetailBand();
            this.SplitterPanel = new DevExpress.XtraReports.UI.XRPanel();
            this.SplitterLine = new DevExpress.XtraReports.UI.XRLine();
            this.labelNotes = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader1 = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.groupHeaderBand1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.OrderTakenBy = new DevExpress.XtraReports.UI.CalculatedField();
            this.OrderNumber = new DevExpress.XtraReports.UI.CalculatedField();
            this.GrossTotal = new DevExpress.XtraReports.UI.CalculatedField();
            this.FormattedAddOnType = new DevExpress.XtraReports.UI.CalculatedField();
            this.FormattedAddOnName = new DevExpress.XtraReports.UI.CalculatedField();
            this.StoreLogo = new DevExpress.XtraReports.Parameters.Parameter();
            this.DetailReport1 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail5 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableCustomerInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 24F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // Detail
            // 
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(32.99438F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(241.9945F, 25F);
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Quantity]")});
            this.xrTableCell1.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.xrTableCell1.Multiline = true;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 3, 0, 100F);
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.StylePriority.UsePadding = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.Text = "xrTableCell1";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell1.Weight = 0.46824439832275844D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif([IsSubMenuProduct], \'   \' + [Description], [Description]) + \nIif(Not IsNull" +
                    "OrEmpty([IndividualCustomerName]), \' [\' + [IndividualCustomerName] + \']\', \'\')\n")});
            this.xrTableCell2.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.xrTableCell2.Multiline = true;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 3, 0, 100F);
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.StylePriority.UseFont = false;
            this.xrTableCell2.StylePriority.UsePadding = false;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "xrTableCell2";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell2.Weight = 2.9673275619512953D;
            this.xrTableCell2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableCell2_BeforePrint);
            // 
            // jsonDataSource1
            // 
            this.jsonDataSource1.ConnectionName = null;
            customJsonSource1.Json = resources.GetString("customJsonSource1.Json");
            this.jsonDataSource1.JsonSource = customJsonSource1;
            this.jsonDataSource1.Name = "jsonDataSource1";
            jsonSchemaNode9.Nodes.Add(jsonSchemaNode10);
            jsonSchemaNode9.Nodes.Add(jsonSchemaNode11);
            jsonSchemaNode9.Nodes.Add(jsonSchemaNode12);
            jsonSchemaNode5.Nodes.Add(jsonSchemaNode6);
            jsonSchemaNode5.Nodes.Add(jsonSchemaNode7);
            jsonSchemaNode5.Nodes.Add(jsonSchemaNode8);
            jsonSchemaNode5.Nodes.Add(jsonSchemaNode9);
            jsonSchemaNode5.Nodes.Add(jsonSchemaNode13);
            jsonSchemaNode5.Nodes.Add(jsonSchemaNode14);
            jsonSchemaNode5.Nodes.Add(jsonSchemaNode15);
            jsonSchemaNode5.Nodes.Add(jsonSchemaNode16);
            jsonSchemaNode5.Nodes.Add(jsonSchemaNode17);
            jsonSchemaNode2.Nodes.Add(jsonSchemaNode3);
            jsonSchemaNode2.Nodes.Add(jsonSchemaNode4);
            jsonSchemaNode2.Nodes.Add(jsonSchemaNode5);
            jsonSchemaNode2.Nodes.Add(jsonSchemaNode18);
            jsonSchemaNode77.Nodes.Add(jsonSchemaNode78);
            jsonSchemaNode77.Nodes.Add(jsonSchemaNode79);
            jsonSchemaNode77.Nodes.Add(jsonSchemaNode80);
            jsonSchemaNode77.Nodes.Add(jsonSchemaNode81);
            jsonSchemaNode67.Nodes.Add(jsonSchemaNode68);
            jsonSchemaNode67.Nodes.Add(jsonSchemaNode69);
            jsonSchemaNode67.Nodes.Add(jsonSchemaNode70);
            jsonSchemaNode67.Nodes.Add(jsonSchemaNode71);
            jsonSchemaNode67.Nodes.Add(jsonSchemaNode72);
            jsonSchemaNode67.Nodes.Add(jsonSchemaNode73);
            jsonSchemaNode67.Nodes.Add(jsonSchemaNode74);
            jsonSchemaNode67.Nodes.Add(jsonSchemaNode75);
            jsonSchemaNode67.Nodes.Add(jsonSchemaNode76);
            jsonSchemaNode67.Nodes.Add(jsonSchemaNode77);
            jsonSchemaNode67.Nodes.Add(jsonSchemaNode82);
            jsonSchemaNode67.Nodes.Add(jsonSchemaNode83);
            jsonSchemaNode67.Nodes.Add(jsonSchemaNode84);
            jsonSchemaNode67.Nodes.Add(jsonSchemaNode85);
            jsonSchemaNode67.Nodes.Add(jsonSchemaNode86);
            jsonSchemaNode67.Nodes.Add(jsonSchemaNode87);
            jsonSchemaNode67.Nodes.Add(jsonSchemaNode88);
            jsonSchemaNode67.Nodes.Add(jsonSchemaNode89);
            jsonSchemaNode67.Nodes.Add(jsonSchemaNode90);
            jsonSchemaNode67.Nodes.Add(jsonSchemaNode91);
            jsonSchemaNode67.Nodes.Add(jsonSchemaNode92);
            jsonSchemaNode67.Nodes.Add(jsonSchemaNode93);
            jsonSchemaNode67.Nodes.Add(jsonSchemaNode94);
            jsonSchemaNode67.Nodes.Add(jsonSchemaNode95);
            jsonSchemaNode67.Nodes.Add(jsonSchemaNode96);
            jsonSchemaNode114.Nodes.Add(jsonSchemaNode115);
            jsonSchemaNode114.Nodes.Add(jsonSchemaNode116);
            jsonSchemaNode114.Nodes.Add(jsonSchemaNode117);
            jsonSchemaNode114.Nodes.Add(jsonSchemaNode118);
            jsonSchemaNode114.Nodes.Add(jsonSchemaNode119);
            jsonSchemaNode62.Nodes.Add(jsonSchemaNode63);
            jsonSchemaNode62.Nodes.Add(jsonSchemaNode64);
            jsonSchemaNode62.Nodes.Add(jsonSchemaNode65);
            jsonSchemaNode62.Nodes.Add(jsonSchemaNode66);
            jsonSchemaNode62.Nodes.Add(jsonSchemaNode67);
            jsonSchemaNode62.Nodes.Add(jsonSchemaNode97);
            jsonSchemaNode62.Nodes.Add(jsonSchemaNode98);
            jsonSchemaNode62.Nodes.Add(jsonSchemaNode99);
            jsonSchemaNode62.Nodes.Add(jsonSchemaNode100);
            jsonSchemaNode62.Nodes.Add(jsonSchemaNode101);
            jsonSchemaNode62.Nodes.Add(jsonSchemaNode102);
            jsonSchemaNode62.Nodes.Add(jsonSchemaNode103);
            jsonSchemaNode62.Nodes.Add(jsonSchemaNode104);
            jsonSchemaNode62.Nodes.Add(jsonSchemaNode105);
            jsonSchemaNode62.Nodes.Add(jsonSchemaNode106);
            jsonSchemaNode62.Nodes.Add(jsonSchemaNode107);
            jsonSchemaNode62.Nodes.Add(jsonSchemaNode108);
            jsonSchemaNode62.Nodes.Add(jsonSchemaNode109);
            jsonSchemaNode62.Nodes.Add(jsonSchemaNode110);
            jsonSchemaNode62.Nodes.Add(jsonSchemaNode111);
            jsonSchemaNode62.Nodes.Add(jsonSchemaNode112);
            jsonSchemaNode62.Nodes.Add(jsonSchemaNode113);
            jsonSchemaNode62.Nodes.Add(jsonSchemaNode114);
            jsonSchemaNode62.Nodes.Add(jsonSchemaNode120);
            jsonSchemaNode62.Nodes.Add(jsonSchemaNode121);
            jsonSchemaNode62.Nodes.Add(jsonSchemaNode122);
            jsonSchemaNode62.Nodes.Add(jsonSchemaNode123);
            jsonSchemaNode62.Nodes.Add(jsonSchemaNode124);
            jsonSchemaNode62.Nodes.Add(jsonSchemaNode125);
            jsonSchemaNode62.Nodes.Add(jsonSchemaNode126);
            jsonSchemaNode62.Nodes.Add(jsonSchemaNode127);
            jsonSchemaNode62.Nodes.Add(jsonSchemaNode128);
            jsonSchemaNode62.Nodes.Add(jsonSchemaNode129);
            jsonSchemaNode62.Nodes.Add(jsonSchemaNode130);
            jsonSchemaNode58.Nodes.Add(jsonSchemaNode59);
            jsonSchemaNode58.Nodes.Add(jsonSchemaNode60);
            jsonSchemaNode58.Nodes.Add(jsonSchemaNode61);
            jsonSchemaNode58.Nodes.Add(jsonSchemaNode62);
            jsonSchemaNode58.Nodes.Add(jsonSchemaNode131);
            jsonSchemaNode58.Nodes.Add(jsonSchemaNode132);
            jsonSchemaNode58.Nodes.Add(jsonSchemaNode133);
            jsonSchemaNode58.Nodes.Add(jsonSchemaNode134);
            jsonSchemaNode58.Nodes.Add(jsonSchemaNode135);
            jsonSchemaNode58.Nodes.Add(jsonSchemaNode136);
            jsonSchemaNode58.Nodes.Add(jsonSchemaNode137);
            jsonSchemaNode207.Nodes.Add(jsonSchemaNode208);
            jsonSchemaNode207.Nodes.Add(jsonSchemaNode209);
            jsonSchemaNode207.Nodes.Add(jsonSchemaNode210);
            jsonSchemaNode207.Nodes.Add(jsonSchemaNode211);
            jsonSchemaNode207.Nodes.Add(jsonSchemaNode212);
            jsonSchemaNode182.Nodes.Add(jsonSchemaNode183);
            jsonSchemaNode182.Nodes.Add(jsonSchemaNode184);
            jsonSchemaNode182.Nodes.Add(jsonSchemaNode185);
            jsonSchemaNode182.Nodes.Add(jsonSchemaNode186);
            jsonSchemaNode182.Nodes.Add(jsonSchemaNode187);
            jsonSchemaNode182.Nodes.Add(jsonSchemaNode188);
            jsonSchemaNode182.Nodes.Add(jsonSchemaNode189);
            jsonSchemaNode182.Nodes.Add(jsonSchemaNode190);
            jsonSchemaNode182.Nodes.Add(jsonSchemaNode191);
            jsonSchemaNode182.Nodes.Add(jsonSchemaNode192);
            jsonSchemaNode182.Nodes.Add(jsonSchemaNode193);
            jsonSchemaNode182.Nodes.Add(jsonSchemaNode194);
            jsonSchemaNode182.Nodes.Add(jsonSchemaNode195);
            jsonSchemaNode182.Nodes.Add(jsonSchemaNode196);
            jsonSchemaNode182.Nodes.Add(jsonSchemaNode197);
            jsonSchemaNode182.Nodes.Add(jsonSchemaNode198);
            jsonSchemaNode182.Nodes.Add(jsonSchemaNode199);
            jsonSchemaNode182.Nodes.Add(jsonSchemaNode200);
            jsonSchemaNode182.Nodes.Add(jsonSchemaNode201);
            jsonSchemaNode182.Nodes.Add(jsonSchemaNode202);
            jsonSchemaNode182.Nodes.Add(jsonSchemaNode203);
            jsonSchemaNode182.Nodes.Add(jsonSchemaNode204);
            jsonSchemaNode182.Nodes.Add(jsonSchemaNode205);
            jsonSchemaNode182.Nodes.Add(jsonSchemaNode206);
            jsonSchemaNode182.Nodes.Add(jsonSchemaNode207);
            jsonSchemaNode145.Nodes.Add(jsonSchemaNode146);
            jsonSchemaNode145.Nodes.Add(jsonSchemaNode147);
            jsonSchemaNode145.Nodes.Add(jsonSchemaNode148);
            jsonSchemaNode145.Nodes.Add(jsonSchemaNode149);
            jsonSchemaNode145.Nodes.Add(jsonSchemaNode150);
            jsonSchemaNode145.Nodes.Add(jsonSchemaNode151);
            jsonSchemaNode145.Nodes.Add(jsonSchemaNode152);
            jsonSchemaNode145.Nodes.Add(jsonSchemaNode153);
            jsonSchemaNode145.Nodes.Add(jsonSchemaNode154);
            jsonSchemaNode145.Nodes.Add(jsonSchemaNode155);
            jsonSchemaNode145.Nodes.Add(jsonSchemaNode156);
            jsonSchemaNode145.Nodes.Add(jsonSchemaNode157);
            jsonSchemaNode145.Nodes.Add(jsonSchemaNode158);
            jsonSchemaNode145.Nodes.Add(jsonSchemaNode159);
            jsonSchemaNode145.Nodes.Add(jsonSchemaNode160);
            jsonSchemaNode145.Nodes.Add(jsonSchemaNode161);
            jsonSchemaNode145.Nodes.Add(jsonSchemaNode162);
            jsonSchemaNode145.Nodes.Add(jsonSchemaNode163);
            jsonSchemaNode145.Nodes.Add(jsonSchemaNode164);
            jsonSchemaNode145.Nodes.Add(jsonSchemaNode165);
            jsonSchemaNode145.Nodes.Add(jsonSchemaNode166);
            jsonSchemaNode145.Nodes.Add(jsonSchemaNode167);
            jsonSchemaNode145.Nodes.Add(jsonSchemaNode168);
            jsonSchemaNode145.Nodes.Add(jsonSchemaNode169);
            jsonSchemaNode145.Nodes.Add(jsonSchemaNode170);
            jsonSchemaNode145.Nodes.Add(jsonSchemaNode171);
            jsonSchemaNode145.Nodes.Add(jsonSchemaNode172);
            jsonSchemaNode145.Nodes.Add(jsonSchemaNode173);
            jsonSchemaNode145.Nodes.Add(jsonSchemaNode174);
            jsonSchemaNode145.Nodes.Add(jsonSchemaNode175);
            jsonSchemaNode145.Nodes.Add(jsonSchemaNode176);
            jsonSchemaNode145.Nodes.Add(jsonSchemaNode177);
            jsonSchemaNode145.Nodes.Add(jsonSchemaNode178);
            jsonSchemaNode145.Nodes.Add(jsonSchemaNode179);
            jsonSchemaNode145.Nodes.Add(jsonSchemaNode180);
            jsonSchemaNode145.Nodes.Add(jsonSchemaNode181);
            jsonSchemaNode145.Nodes.Add(jsonSchemaNode182);
            jsonSchemaNode43.Nodes.Add(jsonSchemaNode44);
            jsonSchemaNode43.Nodes.Add(jsonSchemaNode45);
            jsonSchemaNode43.Nodes.Add(jsonSchemaNode46);
            jsonSchemaNode43.Nodes.Add(jsonSchemaNode47);
            jsonSchemaNode43.Nodes.Add(jsonSchemaNode48);
            jsonSchemaNode43.Nodes.Add(jsonSchemaNode49);
            jsonSchemaNode43.Nodes.Add(jsonSchemaNode50);
            jsonSchemaNode43.Nodes.Add(jsonSchemaNode51);
            jsonSchemaNode43.Nodes.Add(jsonSchemaNode52);
            jsonSchemaNode43.Nodes.Add(jsonSchemaNode53);
            jsonSchemaNode43.Nodes.Add(jsonSchemaNode54);
            jsonSchemaNode43.Nodes.Add(jsonSchemaNode55);
            jsonSchemaNode43.Nodes.Add(jsonSchemaNode56);
            jsonSchemaNode43.Nodes.Add(jsonSchemaNode57);
            jsonSchemaNode43.Nodes.Add(jsonSchemaNode58);
            jsonSchemaNode43.Nodes.Add(jsonSchemaNode138);
            jsonSchemaNode43.Nodes.Add(jsonSchemaNode139);
            jsonSchemaNode43.Nodes.Add(jsonSchemaNode140);
            jsonSchemaNode43.Nodes.Add(jsonSchemaNode141);
            jsonSchemaNode43.Nodes.Add(jsonSchemaNode142);
            jsonSchemaNode43.Nodes.Add(jsonSchemaNode143);
            jsonSchemaNode43.Nodes.Add(jsonSchemaNode144);
            jsonSchemaNode43.Nodes.Add(jsonSchemaNode145);
            jsonSchemaNode213.Nodes.Add(jsonSchemaNode214);
            jsonSchemaNode213.Nodes.Add(jsonSchemaNode215);
            jsonSchemaNode213.Nodes.Add(jsonSchemaNode216);
            jsonSchemaNode213.Nodes.Add(jsonSchemaNode217);
            jsonSchemaNode213.Nodes.Add(jsonSchemaNode218);
            jsonSchemaNode34.Nodes.Add(jsonSchemaNode35);
            jsonSchemaNode34.Nodes.Add(jsonSchemaNode36);
            jsonSchemaNode34.Nodes.Add(jsonSchemaNode37);
            jsonSchemaNode34.Nodes.Add(jsonSchemaNode38);
            jsonSchemaNode34.Nodes.Add(jsonSchemaNode39);
            jsonSchemaNode34.Nodes.Add(jsonSchemaNode40);
            jsonSchemaNode34.Nodes.Add(jsonSchemaNode41);
            jsonSchemaNode34.Nodes.Add(jsonSchemaNode42);
            jsonSchemaNode34.Nodes.Add(jsonSchemaNode43);
            jsonSchemaNode34.Nodes.Add(jsonSchemaNode213);
            jsonSchemaNode230.Nodes.Add(jsonSchemaNode231);
            jsonSchemaNode230.Nodes.Add(jsonSchemaNode232);
            jsonSchemaNode230.Nodes.Add(jsonSchemaNode233);
            jsonSchemaNode230.Nodes.Add(jsonSchemaNode234);
            jsonSchemaNode230.Nodes.Add(jsonSchemaNode235);
            jsonSchemaNode230.Nodes.Add(jsonSchemaNode236);
            jsonSchemaNode230.Nodes.Add(jsonSchemaNode237);
            jsonSchemaNode230.Nodes.Add(jsonSchemaNode238);
            jsonSchemaNode230.Nodes.Add(jsonSchemaNode239);
            jsonSchemaNode227.Nodes.Add(jsonSchemaNode228);
            jsonSchemaNode227.Nodes.Add(jsonSchemaNode229);
            jsonSchemaNode227.Nodes.Add(jsonSchemaNode230);
            jsonSchemaNode227.Nodes.Add(jsonSchemaNode240);
            jsonSchemaNode254.Nodes.Add(jsonSchemaNode255);
            jsonSchemaNode254.Nodes.Add(jsonSchemaNode256);
            jsonSchemaNode254.Nodes.Add(jsonSchemaNode257);
            jsonSchemaNode254.Nodes.Add(jsonSchemaNode258);
            jsonSchemaNode254.Nodes.Add(jsonSchemaNode259);
            jsonSchemaNode254.Nodes.Add(jsonSchemaNode260);
            jsonSchemaNode254.Nodes.Add(jsonSchemaNode261);
            jsonSchemaNode254.Nodes.Add(jsonSchemaNode262);
            jsonSchemaNode254.Nodes.Add(jsonSchemaNode263);
            jsonSchemaNode254.Nodes.Add(jsonSchemaNode264);
            jsonSchemaNode254.Nodes.Add(jsonSchemaNode265);
            jsonSchemaNode254.Nodes.Add(jsonSchemaNode266);
            jsonSchemaNode254.Nodes.Add(jsonSchemaNode267);
            jsonSchemaNode254.Nodes.Add(jsonSchemaNode268);
            jsonSchemaNode254.Nodes.Add(jsonSchemaNode269);
            jsonSchemaNode271.Nodes.Add(jsonSchemaNode272);
            jsonSchemaNode271.Nodes.Add(jsonSchemaNode273);
            jsonSchemaNode271.Nodes.Add(jsonSchemaNode274);
            jsonSchemaNode271.Nodes.Add(jsonSchemaNode275);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode2);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode19);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode20);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode21);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode22);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode23);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode24);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode25);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode26);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode27);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode28);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode29);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode30);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode31);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode32);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode33);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode34);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode219);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode220);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode221);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode222);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode223);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode224);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode225);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode226);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode227);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode241);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode242);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode243);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode244);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode245);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode246);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode247);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode248);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode249);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode250);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode251);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode252);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode253);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode254);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode270);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode271);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode276);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode277);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode278);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode279);
            this.jsonDataSource1.Schema = jsonSchemaNode1;
            // 
            // xrLabel4
            // 
            this.xrLabel4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CreationDate]")});
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(22.95962F, 32.99999F);
            this.xrLabel4.Multiline = true;
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(242.0049F, 23F);
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "xrLabel4";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine4,
            this.xrTable2,
            this.xrPanel1});
            this.ReportHeader.HeightF = 228.0426F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrLine4
            // 
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(32.9577F, 191.5546F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(242.0061F, 10.00002F);
            // 
            // xrTable2
            // 
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(32.9515F, 201.5546F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(242.0123F, 25F);
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5,
            this.xrTableCell8});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell5.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell5.Multiline = true;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseBorders = false;
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.Text = "QTY";
            this.xrTableCell5.Weight = 0.41379277544644066D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell8.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell8.Multiline = true;
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.StylePriority.UseBorders = false;
            this.xrTableCell8.StylePriority.UseFont = false;
            this.xrTableCell8.Text = "DESCRIPTION";
            this.xrTableCell8.Weight = 2.6208421715461077D;
            // 
            // xrPanel1
            // 
            this.xrPanel1.CanShrink = true;
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel8,
            this.lblDeliverOnValue,
            this.xrLabel2,
            this.lblNoOfPeople,
            this.xrLabel1,
            this.xrLabel4,
            this.xrLabel20});
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(9.999995F, 38.64582F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(277.7083F, 152.9087F);
            // 
            // xrLabel8
            // 
            this.xrLabel8.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CustomerName]")});
            this.xrLabel8.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(22.9515F, 78.99999F);
            this.xrLabel8.Multiline = true;
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(242.0042F, 23.00001F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "CustomerNameLabel";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel8.TextFormatString = "{0}";
            // 
            // lblDeliverOnValue
            // 
            this.lblDeliverOnValue.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DeliverOn]")});
            this.lblDeliverOnValue.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblDeliverOnValue.LocationFloat = new DevExpress.Utils.PointFloat(23.03277F, 125F);
            this.lblDeliverOnValue.Multiline = true;
            this.lblDeliverOnValue.Name = "lblDeliverOnValue";
            this.lblDeliverOnValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDeliverOnValue.SizeF = new System.Drawing.SizeF(241.9677F, 19.53745F);
            this.lblDeliverOnValue.StylePriority.UseFont = false;
            this.lblDeliverOnValue.StylePriority.UseTextAlignment = false;
            this.lblDeliverOnValue.Text = "lblDeliverOnValue";
            this.lblDeliverOnValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblDeliverOnValue.TextFormatString = "Wanted Time:{0}";
            this.lblDeliverOnValue.Visible = false;
            this.lblDeliverOnValue.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.lblDeliverOnValue_BeforePrint);
            // 
            // xrLabel2
            // 
            this.xrLabel2.CanShrink = true;
            this.xrLabel2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PagerNumber]")});
            this.xrLabel2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(22.99628F, 102F);
            this.xrLabel2.Multiline = true;
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(242.0042F, 23.00001F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "xrLabel5";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel2.TextFormatString = "Pager:{0}";
            // 
            // lblNoOfPeople
            // 
            this.lblNoOfPeople.CanShrink = true;
            this.lblNoOfPeople.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NumberOfPeople]")});
            this.lblNoOfPeople.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.lblNoOfPeople.LocationFloat = new DevExpress.Utils.PointFloat(145.2243F, 55.99998F);
            this.lblNoOfPeople.Multiline = true;
            this.lblNoOfPeople.Name = "lblNoOfPeople";
            this.lblNoOfPeople.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblNoOfPeople.SizeF = new System.Drawing.SizeF(119.7761F, 23.00002F);
            this.lblNoOfPeople.StylePriority.UseFont = false;
            this.lblNoOfPeople.StylePriority.UseTextAlignment = false;
            this.lblNoOfPeople.Text = "xrLabel5";
            this.lblNoOfPeople.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblNoOfPeople.TextFormatString = "Covers:{0}";
            this.lblNoOfPeople.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.lblNoOfPeople_BeforePrint);
            // 
            // xrLabel1
            // 
            this.xrLabel1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TableNumberString]")});
            this.xrLabel1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(22.99628F, 55.99998F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(122.228F, 23.00002F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "xrLabel6";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel20
            // 
            this.xrLabel20.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OrderTypeString] + \' # \' + [DailyUniqueId]")});
            this.xrLabel20.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(22.96032F, 9.999997F);
            this.xrLabel20.Multiline = true;
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(242.0057F, 23F);
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            this.xrLabel20.Text = "xrLabel20";
            this.xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel6
            // 
            this.xrLabel6.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OrderTakenBy]")});
            this.xrLabel6.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(102.0151F, 0F);
            this.xrLabel6.Multiline = true;
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(172.9487F, 23F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "xrLabel6";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel6,
            this.xrLabel7,
            this.panelCustomerInfo});
            this.ReportFooter.HeightF = 211.0649F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLabel7
            // 
            this.xrLabel7.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([OrderDetailGroups].[OrderDetails].[Quantity])")});
            this.xrLabel7.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Italic);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(32.9968F, 0F);
            this.xrLabel7.Multiline = true;
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(69.01833F, 23F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrLabel7.Summary = xrSummary1;
            this.xrLabel7.Text = "xrLabel25";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel7.TextFormatString = "Count:{0}";
            // 
            // panelCustomerInfo
            // 
            this.panelCustomerInfo.CanShrink = true;
            this.panelCustomerInfo.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lineCustomerInfoTopMost,
            this.labelCustomerInfoHeading,
            this.lineCustomerInfoBottom,
            this.lineCustomerInfoTop,
            this.tableCustomerInfo});
            this.panelCustomerInfo.LocationFloat = new DevExpress.Utils.PointFloat(32.9944F, 40.75191F);
            this.panelCustomerInfo.Name = "panelCustomerInfo";
            this.panelCustomerInfo.SizeF = new System.Drawing.SizeF(242.006F, 159.3365F);
            this.panelCustomerInfo.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.panelCustomerInfo_BeforePrint);
            // 
            // lineCustomerInfoTopMost
            // 
            this.lineCustomerInfoTopMost.LocationFloat = new DevExpress.Utils.PointFloat(0F, 8.36618F);
            this.lineCustomerInfoTopMost.Name = "lineCustomerInfoTopMost";
            this.lineCustomerInfoTopMost.SizeF = new System.Drawing.SizeF(242.0036F, 11.09655F);
            // 
            // labelCustomerInfoHeading
            // 
            this.labelCustomerInfoHeading.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.labelCustomerInfoHeading.LocationFloat = new DevExpress.Utils.PointFloat(0F, 19.46273F);
            this.labelCustomerInfoHeading.Multiline = true;
            this.labelCustomerInfoHeading.Name = "labelCustomerInfoHeading";
            this.labelCustomerInfoHeading.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelCustomerInfoHeading.SizeF = new System.Drawing.SizeF(242.0012F, 20.00005F);
            this.labelCustomerInfoHeading.StylePriority.UseFont = false;
            this.labelCustomerInfoHeading.StylePriority.UseTextAlignment = false;
            this.labelCustomerInfoHeading.Text = "CUSTOMER INFO";
            this.labelCustomerInfoHeading.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lineCustomerInfoBottom
            // 
            this.lineCustomerInfoBottom.LocationFloat = new DevExpress.Utils.PointFloat(0F, 149.3365F);
            this.lineCustomerInfoBottom.Name = "lineCustomerInfoBottom";
            this.lineCustomerInfoBottom.SizeF = new System.Drawing.SizeF(242.0036F, 10.00002F);
            // 
            // lineCustomerInfoTop
            // 
            this.lineCustomerInfoTop.LocationFloat = new DevExpress.Utils.PointFloat(0F, 39.46277F);
            this.lineCustomerInfoTop.Name = "lineCustomerInfoTop";
            this.lineCustomerInfoTop.SizeF = new System.Drawing.SizeF(242.0036F, 11.09655F);
            // 
            // tableCustomerInfo
            // 
            this.tableCustomerInfo.LocationFloat = new DevExpress.Utils.PointFloat(0.002391815F, 50.55932F);
            this.tableCustomerInfo.Name = "tableCustomerInfo";
            this.tableCustomerInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.tableCustomerInfo.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3,
            this.xrTableRow4,
            this.xrTableRow5,
            this.xrTableRow6});
            this.tableCustomerInfo.SizeF = new System.Drawing.SizeF(242.0036F, 96.67247F);
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4,
            this.xrTableCell9});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell4.Multiline = true;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseFont = false;
            this.xrTableCell4.Text = "NAME:";
            this.xrTableCell4.Weight = 0.46289185777403746D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Customer].[Name]")});
            this.xrTableCell9.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell9.Multiline = true;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseFont = false;
            this.xrTableCell9.Text = "xrTableCell9";
            this.xrTableCell9.Weight = 1.435190593953355D;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7,
            this.xrTableCell10});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell7.Multiline = true;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseFont = false;
            this.xrTableCell7.Text = "PHONE:";
            this.xrTableCell7.Weight = 0.46289167825745403D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Customer].[PhoneNumber]")});
            this.xrTableCell10.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell10.Multiline = true;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.StylePriority.UseFont = false;
            this.xrTableCell10.Text = "xrTableCell10";
            this.xrTableCell10.Weight = 1.4351907734699383D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell11,
            this.xrTableCell12});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell11.Multiline = true;
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.StylePriority.UseFont = false;
            this.xrTableCell11.Text = "Address:";
            this.xrTableCell11.Weight = 0.4628918577740374D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Customer].[Address]")});
            this.xrTableCell12.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell12.Multiline = true;
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.StylePriority.UseFont = false;
            this.xrTableCell12.Text = "xrTableCell12";
            this.xrTableCell12.Weight = 1.435190593953355D;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell13,
            this.xrTableCell14});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell13.Multiline = true;
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.StylePriority.UseFont = false;
            this.xrTableCell13.Text = "Miles:";
            this.xrTableCell13.Weight = 0.4628918577740374D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Customer].[Distance]")});
            this.xrTableCell14.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell14.Multiline = true;
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StylePriority.UseFont = false;
            this.xrTableCell14.Text = "xrTableCell14";
            this.xrTableCell14.Weight = 1.435190593953355D;
            // 
            // StoreName
            // 
            this.StoreName.Description = "StoreName";
            this.StoreName.Name = "StoreName";
            this.StoreName.Visible = false;
            // 
            // PhoneNumber
            // 
            this.PhoneNumber.Description = "PhoneNumber";
            this.PhoneNumber.Name = "PhoneNumber";
            this.PhoneNumber.Visible = false;
            // 
            // Address
            // 
            this.Address.Description = "Address";
            this.Address.Name = "Address";
            this.Address.ValueInfo = "0";
            this.Address.Visible = false;
            // 
            // DetailReport2
            // 
            this.DetailReport2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail2});
            this.DetailReport2.DataSource = this.jsonDataSource1;
            this.DetailReport2.Level = 1;
            this.DetailReport2.Name = "DetailReport2";
            // 
            // Detail2
            // 
            this.Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine6});
            this.Detail2.HeightF = 10.00002F;
            this.Detail2.Name = "Detail2";
            // 
            // xrLine6
            // 
            this.xrLine6.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(32.99272F, 0F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new System.Drawing.SizeF(242.0059F, 10.00002F);
            // 
            // DetailReport3
            // 
            this.DetailReport3.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail3,
            this.DetailReport4,
            this.groupHeaderBand1});
            this.DetailReport3.DataMember = "OrderDetailGroups";
            this.DetailReport3.DataSource = this.jsonDataSource1;
            this.DetailReport3.Level = 0;
            this.DetailReport3.Name = "DetailReport3";
            // 
            // Detail3
            // 
            this.Detail3.HeightF = 0F;
            this.Detail3.Name = "Detail3";
            // 
            // DetailReport4
            // 
            this.DetailReport4.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail4,
            this.DetailReport,
            this.ReportHeader1});
            this.DetailReport4.DataMember = "OrderDetailGroups.OrderDetails";
            this.DetailReport4.DataSource = this.jsonDataSource1;
            this.DetailReport4.Level = 0;
            this.DetailReport4.Name = "DetailReport4";
            // 
            // Detail4
            // 
            this.Detail4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.SplitterPanel,
            this.labelNotes,
            this.xrLabel24,
            this.xrTable1});
            this.Detail4.HeightF = 52.04001F;
            this.Detail4.Name = "Detail4";
            // 
            // SplitterPanel
            // 
            this.SplitterPanel.CanShrink = true;
            this.SplitterPanel.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.SplitterLine});
            this.SplitterPanel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 48.00002F);
            this.SplitterPanel.Name = "SplitterPanel";
            this.SplitterPanel.SizeF = new System.Drawing.SizeF(320F, 4.039997F);
            // 
            // SplitterLine
            // 
            this.SplitterLine.LocationFloat = new DevExpress.Utils.PointFloat(32.95841F, 0.03998947F);
            this.SplitterLine.Name = "SplitterLine";
            this.SplitterLine.SizeF = new System.Drawing.SizeF(242.042F, 3.999996F);
            this.SplitterLine.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.SplitterLine_BeforePrint);
            // 
            // labelNotes
            // 
            this.labelNotes.CanShrink = true;
            this.labelNotes.Font = new System.Drawing.Font("Calibri", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.labelNotes.LocationFloat = new DevExpress.Utils.PointFloat(32.9944F, 24.99999F);
            this.labelNotes.Multiline = true;
            this.labelNotes.Name = "labelNotes";
            this.labelNotes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelNotes.SizeF = new System.Drawing.SizeF(43.89819F, 23F);
            this.labelNotes.StylePriority.UseFont = false;
            this.labelNotes.Text = "Note:";
            this.labelNotes.TextFormatString = "Notes:";
            this.labelNotes.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.labelNotes_BeforePrint);
            // 
            // xrLabel24
            // 
            this.xrLabel24.CanShrink = true;
            this.xrLabel24.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[SpecialInstructions]")});
            this.xrLabel24.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Italic);
            this.xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(76.89259F, 24.99999F);
            this.xrLabel24.Multiline = true;
            this.xrLabel24.Name = "xrLabel24";
            this.xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel24.SizeF = new System.Drawing.SizeF(198.1078F, 23F);
            this.xrLabel24.StylePriority.UseFont = false;
            this.xrLabel24.Text = "xrLabel24";
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1});
            this.DetailReport.DataMember = "OrderDetailGroups.OrderDetails.OrderAddOns";
            this.DetailReport.DataSource = this.jsonDataSource1;
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            this.DetailReport.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport_BeforePrint);
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel19,
            this.xrLabel23,
            this.xrLabel25});
            this.Detail1.HeightF = 23F;
            this.Detail1.Name = "Detail1";
            // 
            // xrLabel19
            // 
            this.xrLabel19.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[FormattedAddOnType]")});
            this.xrLabel19.Font = new System.Drawing.Font("Calibri", 10.5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(32.9939F, 0F);
            this.xrLabel19.Multiline = true;
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(69.02122F, 23F);
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.Text = "xrLabel19";
            this.xrLabel19.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLabel19_BeforePrint);
            this.xrLabel19.AfterPrint += new System.EventHandler(this.xrLabel19_AfterPrint);
            // 
            // xrLabel23
            // 
            this.xrLabel23.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[FormattedAddOnName]")});
            this.xrLabel23.Font = new System.Drawing.Font("Calibri", 10.5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(102.0151F, 0F);
            this.xrLabel23.Multiline = true;
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel23.SizeF = new System.Drawing.SizeF(127.7501F, 23F);
            this.xrLabel23.StylePriority.UseFont = false;
            this.xrLabel23.Text = "xrLabel23";
            // 
            // xrLabel25
            // 
            this.xrLabel25.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Quantity]")});
            this.xrLabel25.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Italic);
            this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(229.7653F, 0F);
            this.xrLabel25.Multiline = true;
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel25.SizeF = new System.Drawing.SizeF(45.22354F, 23F);
            this.xrLabel25.StylePriority.UseFont = false;
            this.xrLabel25.StylePriority.UseTextAlignment = false;
            this.xrLabel25.Text = "xrLabel25";
            this.xrLabel25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReportHeader1
            // 
            this.ReportHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine5});
            this.ReportHeader1.HeightF = 10.00002F;
            this.ReportHeader1.Name = "ReportHeader1";
            // 
            // xrLine5
            // 
            this.xrLine5.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(32.99207F, 0F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(242.006F, 10.00002F);
            // 
            // groupHeaderBand1
            // 
            this.groupHeaderBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel3});
            this.groupHeaderBand1.Expanded = false;
            this.groupHeaderBand1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("Course.Position", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.groupHeaderBand1.HeightF = 23F;
            this.groupHeaderBand1.Name = "groupHeaderBand1";
            // 
            // xrLabel3
            // 
            this.xrLabel3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Course].[Name]")});
            this.xrLabel3.Font = new System.Drawing.Font("Calibri", 14F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(32.96185F, 0F);
            this.xrLabel3.Multiline = true;
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(242.0042F, 23F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "xrLabel3";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel3.TextFormatString = "({0})";
            this.xrLabel3.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLabel3_BeforePrint);
            // 
            // OrderTakenBy
            // 
            this.OrderTakenBy.Expression = "\'ORDER TAKEN BY: \' + [User].[Name]";
            this.OrderTakenBy.Name = "OrderTakenBy";
            // 
            // OrderNumber
            // 
            this.OrderNumber.Expression = "\'ORDER NO: \' + [Id]";
            this.OrderNumber.Name = "OrderNumber";
            // 
            // GrossTotal
            // 
            this.GrossTotal.Expression = "[Total] + [AddOnTotal]";
            this.GrossTotal.Name = "GrossTotal";
            // 
            // FormattedAddOnType
            // 
            this.FormattedAddOnType.DataMember = "OrderDetailGroups.OrderDetails.OrderAddOns";
            this.FormattedAddOnType.Expression = "Upper([AddOn].[AddOnType].[Name]) + \':\'";
            this.FormattedAddOnType.Name = "FormattedAddOnType";
            // 
            // FormattedAddOnName
            // 
            this.FormattedAddOnName.DataMember = "OrderDetailGroups.OrderDetails.OrderAddOns";
            this.FormattedAddOnName.Expression = "[AddOnStatusString] + \' \' + [AddOn].[Name]";
            this.FormattedAddOnName.Name = "FormattedAddOnName";
            // 
            // StoreLogo
            // 
            this.StoreLogo.Description = "StoreLogo";
            this.StoreLogo.Name = "StoreLogo";
            this.StoreLogo.Visible = false;
            // 
            // DetailReport1
            // 
            this.DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail5});
            this.DetailReport1.DataMember = "OrderPayments";
            this.DetailReport1.DataSource = this.jsonDataSource1;
            this.DetailReport1.Level = 2;
            this.DetailReport1.Name = "DetailReport1";
            // 
            // Detail5
            // 
            this.Detail5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel9,
            this.xrLabel10});
            this.Detail5.HeightF = 19.99998F;
            this.Detail5.Name = "Detail5";
            // 
            // xrLabel9
            // 
            this.xrLabel9.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PaymentType].[Name]")});
            this.xrLabel9.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(53.73391F, 0F);
            this.xrLabel9.Multiline = true;
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(176.0313F, 19.99998F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "xrLabel9";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel10
            // 
            this.xrLabel10.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Amount]")});
            this.xrLabel10.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(229.7653F, 0F);
            this.xrLabel10.Multiline = true;
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(45.23511F, 19.99998F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "xrLabel10";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel10.TextFormatString = "{0:C}";
            // 
            // rptOrderKitchenReceipt
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail,
            this.ReportHeader,
            this.ReportFooter,
            this.DetailReport2,
            this.DetailReport3,
            this.DetailReport1});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.OrderTakenBy,
            this.OrderNumber,
            this.GrossTotal,
            this.FormattedAddOnType,
            this.FormattedAddOnName});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.jsonDataSource1});
            this.DataSource = this.jsonDataSource1;
            this.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 24);
            this.PageWidth = 320;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.StoreName,
            this.PhoneNumber,
            this.Address,
            this.StoreLogo});
            this.SnapGridSize = 10F;
            this.SnapGridStepCount = 1;
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "21.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableCustomerInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
