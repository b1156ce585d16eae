namespace WPFAuxliaryProject.Reporting.Reports
{
    partial class rptOrderLabelSmall
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.DataAccess.Json.CustomJsonSource customJsonSource1 = new DevExpress.DataAccess.Json.CustomJsonSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptOrderLabelSmall));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode1 = new DevExpress.DataAccess.Json.JsonSchemaNode("root", true);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode2 = new DevExpress.DataAccess.Json.JsonSchemaNode("DailyUniqueId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode3 = new DevExpress.DataAccess.Json.JsonSchemaNode("CardSchemeName", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode4 = new DevExpress.DataAccess.Json.JsonSchemaNode("PrimaryAccountNumber", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode5 = new DevExpress.DataAccess.Json.JsonSchemaNode("AuthCode", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode6 = new DevExpress.DataAccess.Json.JsonSchemaNode("TransactionType", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode7 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsCardTransaction", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode8 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode9 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderType", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode10 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderTypeString", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode11 = new DevExpress.DataAccess.Json.JsonSchemaNode("CreationDate", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.DateTime?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode12 = new DevExpress.DataAccess.Json.JsonSchemaNode("CreationDateTrimmedToHour", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.DateTime?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode13 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderDetailGroups", true, DevExpress.DataAccess.Json.JsonNodeType.Array);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode14 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode15 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode16 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderDetails", true, DevExpress.DataAccess.Json.JsonNodeType.Array);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode17 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode18 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode19 = new DevExpress.DataAccess.Json.JsonSchemaNode("Product", true);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode20 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode21 = new DevExpress.DataAccess.Json.JsonSchemaNode("FreeToppings", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode22 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode23 = new DevExpress.DataAccess.Json.JsonSchemaNode("CategoryId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode24 = new DevExpress.DataAccess.Json.JsonSchemaNode("Category", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode25 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsNameVisible", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode26 = new DevExpress.DataAccess.Json.JsonSchemaNode("DefaultPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode27 = new DevExpress.DataAccess.Json.JsonSchemaNode("EatInPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode28 = new DevExpress.DataAccess.Json.JsonSchemaNode("CollectionPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode29 = new DevExpress.DataAccess.Json.JsonSchemaNode("DeliveryPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode30 = new DevExpress.DataAccess.Json.JsonSchemaNode("BackColorSmall", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode31 = new DevExpress.DataAccess.Json.JsonSchemaNode("FontColorSmall", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode32 = new DevExpress.DataAccess.Json.JsonSchemaNode("FontSizeSmall", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode33 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsFull", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode34 = new DevExpress.DataAccess.Json.JsonSchemaNode("Barcode", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode35 = new DevExpress.DataAccess.Json.JsonSchemaNode("CostPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode36 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsCustomTileSize", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode37 = new DevExpress.DataAccess.Json.JsonSchemaNode("TileWidthSmall", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode38 = new DevExpress.DataAccess.Json.JsonSchemaNode("TileHeightSmall", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode39 = new DevExpress.DataAccess.Json.JsonSchemaNode("HasOptions", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode40 = new DevExpress.DataAccess.Json.JsonSchemaNode("Vat", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode41 = new DevExpress.DataAccess.Json.JsonSchemaNode("Stock", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode42 = new DevExpress.DataAccess.Json.JsonSchemaNode("Position", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode43 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDescriptionVisible", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode44 = new DevExpress.DataAccess.Json.JsonSchemaNode("Description", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode45 = new DevExpress.DataAccess.Json.JsonSchemaNode("PrintDescriptionOnLabel", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode46 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductOptions", true, DevExpress.DataAccess.Json.JsonNodeType.Array, typeof(object[]));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode47 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductImageId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode48 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductImage", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode49 = new DevExpress.DataAccess.Json.JsonSchemaNode("HasImage", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode50 = new DevExpress.DataAccess.Json.JsonSchemaNode("AutoAddOn", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode51 = new DevExpress.DataAccess.Json.JsonSchemaNode("DisplayPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode52 = new DevExpress.DataAccess.Json.JsonSchemaNode("AutoAddFreeAddOns", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode53 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsAutoToppingVisible", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode54 = new DevExpress.DataAccess.Json.JsonSchemaNode("FreeAddOns", true, DevExpress.DataAccess.Json.JsonNodeType.Array, typeof(object[]));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode55 = new DevExpress.DataAccess.Json.JsonSchemaNode("BarcodeNumber", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode56 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode57 = new DevExpress.DataAccess.Json.JsonSchemaNode("Description", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode58 = new DevExpress.DataAccess.Json.JsonSchemaNode("Quantity", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode59 = new DevExpress.DataAccess.Json.JsonSchemaNode("Price", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode60 = new DevExpress.DataAccess.Json.JsonSchemaNode("Vat", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode61 = new DevExpress.DataAccess.Json.JsonSchemaNode("VatTotal", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode62 = new DevExpress.DataAccess.Json.JsonSchemaNode("Total", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode63 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnTotal", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode64 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderAddOns", true, DevExpress.DataAccess.Json.JsonNodeType.Array);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode65 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode66 = new DevExpress.DataAccess.Json.JsonSchemaNode("PrintOnReceipt", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode67 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode68 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOn", true);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode69 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode70 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode71 = new DevExpress.DataAccess.Json.JsonSchemaNode("PrintOnReceipt", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode72 = new DevExpress.DataAccess.Json.JsonSchemaNode("CategoryId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode73 = new DevExpress.DataAccess.Json.JsonSchemaNode("Category", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode74 = new DevExpress.DataAccess.Json.JsonSchemaNode("DefaultPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode75 = new DevExpress.DataAccess.Json.JsonSchemaNode("EatInPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode76 = new DevExpress.DataAccess.Json.JsonSchemaNode("CollectionPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode77 = new DevExpress.DataAccess.Json.JsonSchemaNode("DeliveryPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode78 = new DevExpress.DataAccess.Json.JsonSchemaNode("BackColorSmall", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode79 = new DevExpress.DataAccess.Json.JsonSchemaNode("FontColorSmall", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode80 = new DevExpress.DataAccess.Json.JsonSchemaNode("FontSizeSmall", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode81 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsFull", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode82 = new DevExpress.DataAccess.Json.JsonSchemaNode("CostPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode83 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsCustomTileSize", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode84 = new DevExpress.DataAccess.Json.JsonSchemaNode("TileWidthSmall", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode85 = new DevExpress.DataAccess.Json.JsonSchemaNode("TileHeightSmall", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode86 = new DevExpress.DataAccess.Json.JsonSchemaNode("HasOptions", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode87 = new DevExpress.DataAccess.Json.JsonSchemaNode("Vat", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode88 = new DevExpress.DataAccess.Json.JsonSchemaNode("Position", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode89 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnOptions", true, DevExpress.DataAccess.Json.JsonNodeType.Array, typeof(object[]));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode90 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnTypeId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode91 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnType", true);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode92 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode93 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode94 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnTypeEnum", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode95 = new DevExpress.DataAccess.Json.JsonSchemaNode("AllowMultiSelect", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode96 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode97 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnTypeString", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode98 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsTopping", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode99 = new DevExpress.DataAccess.Json.JsonSchemaNode("ChargePrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode100 = new DevExpress.DataAccess.Json.JsonSchemaNode("FreeQuantity", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode101 = new DevExpress.DataAccess.Json.JsonSchemaNode("CustomQuantity", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode102 = new DevExpress.DataAccess.Json.JsonSchemaNode("AutoApply", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode103 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsAdded", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode104 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnStatus", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode105 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsAddOnStatusVisible", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode106 = new DevExpress.DataAccess.Json.JsonSchemaNode("DisplayPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode107 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode108 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode109 = new DevExpress.DataAccess.Json.JsonSchemaNode("Quantity", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode110 = new DevExpress.DataAccess.Json.JsonSchemaNode("Price", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode111 = new DevExpress.DataAccess.Json.JsonSchemaNode("Total", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode112 = new DevExpress.DataAccess.Json.JsonSchemaNode("ActualPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode113 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnStatus", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode114 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnStatusString", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode115 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnDetailString", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode116 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductSize", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode117 = new DevExpress.DataAccess.Json.JsonSchemaNode("TotalFreeAddOns", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode118 = new DevExpress.DataAccess.Json.JsonSchemaNode("SpecialInstructions", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode119 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductInstructions", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode120 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsSpecialInstructionsVisible", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode121 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsSubMenuProduct", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode122 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode123 = new DevExpress.DataAccess.Json.JsonSchemaNode("VatTotal", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode124 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnTotal", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode125 = new DevExpress.DataAccess.Json.JsonSchemaNode("Total", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode126 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsMealDeal", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode127 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode128 = new DevExpress.DataAccess.Json.JsonSchemaNode("VatTotal", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode129 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnTotal", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode130 = new DevExpress.DataAccess.Json.JsonSchemaNode("Total", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode131 = new DevExpress.DataAccess.Json.JsonSchemaNode("DeliveryCharges", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode132 = new DevExpress.DataAccess.Json.JsonSchemaNode("Discount", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode133 = new DevExpress.DataAccess.Json.JsonSchemaNode("DeliverOn", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.DateTime?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode134 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeliveryOn", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode135 = new DevExpress.DataAccess.Json.JsonSchemaNode("DeliveryOnString", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode136 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderPayments", true, DevExpress.DataAccess.Json.JsonNodeType.Array);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode137 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode138 = new DevExpress.DataAccess.Json.JsonSchemaNode("PaymentTypeId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode139 = new DevExpress.DataAccess.Json.JsonSchemaNode("PaymentType", true);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode140 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode141 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode142 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsFixed", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode143 = new DevExpress.DataAccess.Json.JsonSchemaNode("Position", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode144 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsActive", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode145 = new DevExpress.DataAccess.Json.JsonSchemaNode("AutoOpenCashDrawer", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode146 = new DevExpress.DataAccess.Json.JsonSchemaNode("PaymentTypeEnum", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode147 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode148 = new DevExpress.DataAccess.Json.JsonSchemaNode("Amount", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode149 = new DevExpress.DataAccess.Json.JsonSchemaNode("PaymentsString", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode150 = new DevExpress.DataAccess.Json.JsonSchemaNode("TotalPaid", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode151 = new DevExpress.DataAccess.Json.JsonSchemaNode("Change", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode152 = new DevExpress.DataAccess.Json.JsonSchemaNode("NetTotal", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode153 = new DevExpress.DataAccess.Json.JsonSchemaNode("DueAmount", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode154 = new DevExpress.DataAccess.Json.JsonSchemaNode("Customer", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode155 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderStatus", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode156 = new DevExpress.DataAccess.Json.JsonSchemaNode("AssignedToDriverAt", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode157 = new DevExpress.DataAccess.Json.JsonSchemaNode("DriverId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode158 = new DevExpress.DataAccess.Json.JsonSchemaNode("Driver", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode159 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsSelected", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode160 = new DevExpress.DataAccess.Json.JsonSchemaNode("CashAmount", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode161 = new DevExpress.DataAccess.Json.JsonSchemaNode("User", true);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode162 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode163 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode164 = new DevExpress.DataAccess.Json.JsonSchemaNode("Password", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode165 = new DevExpress.DataAccess.Json.JsonSchemaNode("RfId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode166 = new DevExpress.DataAccess.Json.JsonSchemaNode("UserGroupId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode167 = new DevExpress.DataAccess.Json.JsonSchemaNode("UserGroup", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode168 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDefault", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode169 = new DevExpress.DataAccess.Json.JsonSchemaNode("DefaultName", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode170 = new DevExpress.DataAccess.Json.JsonSchemaNode("Address", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode171 = new DevExpress.DataAccess.Json.JsonSchemaNode("PhoneNo", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode172 = new DevExpress.DataAccess.Json.JsonSchemaNode("Email", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode173 = new DevExpress.DataAccess.Json.JsonSchemaNode("HourlyRate", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode174 = new DevExpress.DataAccess.Json.JsonSchemaNode("NiNumber", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode175 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsActive", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode176 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode177 = new DevExpress.DataAccess.Json.JsonSchemaNode("CollectionType", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode178 = new DevExpress.DataAccess.Json.JsonSchemaNode("Register", true);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode179 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode180 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode181 = new DevExpress.DataAccess.Json.JsonSchemaNode("UniqueId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode182 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode183 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.jsonDataSource1 = new DevExpress.DataAccess.Json.JsonDataSource(this.components);
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.StoreName = new DevExpress.XtraReports.Parameters.Parameter();
            this.PhoneNumber = new DevExpress.XtraReports.Parameters.Parameter();
            this.Address = new DevExpress.XtraReports.Parameters.Parameter();
            this.DetailReport2 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail2 = new DevExpress.XtraReports.UI.DetailBand();
            this.DetailReport3 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail3 = new DevExpress.XtraReports.UI.DetailBand();
            this.DetailReport4 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail4 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelNotes = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader2 = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.OrderTakenBy = new DevExpress.XtraReports.UI.CalculatedField();
            this.OrderNumber = new DevExpress.XtraReports.UI.CalculatedField();
            this.GrossTotal = new DevExpress.XtraReports.UI.CalculatedField();
            this.FormattedAddOnType = new DevExpress.XtraReports.UI.CalculatedField();
            this.FormattedAddOnName = new DevExpress.XtraReports.UI.CalculatedField();
            this.StoreLogo = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // Detail
            // 
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(9.999999F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(178.2941F, 20.06579F);
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 0.5833333969116211D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Description]")});
            this.xrTableCell2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell2.Multiline = true;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 3, 0, 100F);
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.StylePriority.UseFont = false;
            this.xrTableCell2.StylePriority.UsePadding = false;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "xrTableCell2";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell2.Weight = 1.9254423807045913D;
            // 
            // jsonDataSource1
            // 
            this.jsonDataSource1.ConnectionName = null;
            customJsonSource1.Json = resources.GetString("customJsonSource1.Json");
            this.jsonDataSource1.JsonSource = customJsonSource1;
            this.jsonDataSource1.Name = "jsonDataSource1";
            jsonSchemaNode19.Nodes.Add(jsonSchemaNode20);
            jsonSchemaNode19.Nodes.Add(jsonSchemaNode21);
            jsonSchemaNode19.Nodes.Add(jsonSchemaNode22);
            jsonSchemaNode19.Nodes.Add(jsonSchemaNode23);
            jsonSchemaNode19.Nodes.Add(jsonSchemaNode24);
            jsonSchemaNode19.Nodes.Add(jsonSchemaNode25);
            jsonSchemaNode19.Nodes.Add(jsonSchemaNode26);
            jsonSchemaNode19.Nodes.Add(jsonSchemaNode27);
            jsonSchemaNode19.Nodes.Add(jsonSchemaNode28);
            jsonSchemaNode19.Nodes.Add(jsonSchemaNode29);
            jsonSchemaNode19.Nodes.Add(jsonSchemaNode30);
            jsonSchemaNode19.Nodes.Add(jsonSchemaNode31);
            jsonSchemaNode19.Nodes.Add(jsonSchemaNode32);
            jsonSchemaNode19.Nodes.Add(jsonSchemaNode33);
            jsonSchemaNode19.Nodes.Add(jsonSchemaNode34);
            jsonSchemaNode19.Nodes.Add(jsonSchemaNode35);
            jsonSchemaNode19.Nodes.Add(jsonSchemaNode36);
            jsonSchemaNode19.Nodes.Add(jsonSchemaNode37);
            jsonSchemaNode19.Nodes.Add(jsonSchemaNode38);
            jsonSchemaNode19.Nodes.Add(jsonSchemaNode39);
            jsonSchemaNode19.Nodes.Add(jsonSchemaNode40);
            jsonSchemaNode19.Nodes.Add(jsonSchemaNode41);
            jsonSchemaNode19.Nodes.Add(jsonSchemaNode42);
            jsonSchemaNode19.Nodes.Add(jsonSchemaNode43);
            jsonSchemaNode19.Nodes.Add(jsonSchemaNode44);
            jsonSchemaNode19.Nodes.Add(jsonSchemaNode45);
            jsonSchemaNode19.Nodes.Add(jsonSchemaNode46);
            jsonSchemaNode19.Nodes.Add(jsonSchemaNode47);
            jsonSchemaNode19.Nodes.Add(jsonSchemaNode48);
            jsonSchemaNode19.Nodes.Add(jsonSchemaNode49);
            jsonSchemaNode19.Nodes.Add(jsonSchemaNode50);
            jsonSchemaNode19.Nodes.Add(jsonSchemaNode51);
            jsonSchemaNode19.Nodes.Add(jsonSchemaNode52);
            jsonSchemaNode19.Nodes.Add(jsonSchemaNode53);
            jsonSchemaNode19.Nodes.Add(jsonSchemaNode54);
            jsonSchemaNode19.Nodes.Add(jsonSchemaNode55);
            jsonSchemaNode19.Nodes.Add(jsonSchemaNode56);
            jsonSchemaNode91.Nodes.Add(jsonSchemaNode92);
            jsonSchemaNode91.Nodes.Add(jsonSchemaNode93);
            jsonSchemaNode91.Nodes.Add(jsonSchemaNode94);
            jsonSchemaNode91.Nodes.Add(jsonSchemaNode95);
            jsonSchemaNode91.Nodes.Add(jsonSchemaNode96);
            jsonSchemaNode68.Nodes.Add(jsonSchemaNode69);
            jsonSchemaNode68.Nodes.Add(jsonSchemaNode70);
            jsonSchemaNode68.Nodes.Add(jsonSchemaNode71);
            jsonSchemaNode68.Nodes.Add(jsonSchemaNode72);
            jsonSchemaNode68.Nodes.Add(jsonSchemaNode73);
            jsonSchemaNode68.Nodes.Add(jsonSchemaNode74);
            jsonSchemaNode68.Nodes.Add(jsonSchemaNode75);
            jsonSchemaNode68.Nodes.Add(jsonSchemaNode76);
            jsonSchemaNode68.Nodes.Add(jsonSchemaNode77);
            jsonSchemaNode68.Nodes.Add(jsonSchemaNode78);
            jsonSchemaNode68.Nodes.Add(jsonSchemaNode79);
            jsonSchemaNode68.Nodes.Add(jsonSchemaNode80);
            jsonSchemaNode68.Nodes.Add(jsonSchemaNode81);
            jsonSchemaNode68.Nodes.Add(jsonSchemaNode82);
            jsonSchemaNode68.Nodes.Add(jsonSchemaNode83);
            jsonSchemaNode68.Nodes.Add(jsonSchemaNode84);
            jsonSchemaNode68.Nodes.Add(jsonSchemaNode85);
            jsonSchemaNode68.Nodes.Add(jsonSchemaNode86);
            jsonSchemaNode68.Nodes.Add(jsonSchemaNode87);
            jsonSchemaNode68.Nodes.Add(jsonSchemaNode88);
            jsonSchemaNode68.Nodes.Add(jsonSchemaNode89);
            jsonSchemaNode68.Nodes.Add(jsonSchemaNode90);
            jsonSchemaNode68.Nodes.Add(jsonSchemaNode91);
            jsonSchemaNode68.Nodes.Add(jsonSchemaNode97);
            jsonSchemaNode68.Nodes.Add(jsonSchemaNode98);
            jsonSchemaNode68.Nodes.Add(jsonSchemaNode99);
            jsonSchemaNode68.Nodes.Add(jsonSchemaNode100);
            jsonSchemaNode68.Nodes.Add(jsonSchemaNode101);
            jsonSchemaNode68.Nodes.Add(jsonSchemaNode102);
            jsonSchemaNode68.Nodes.Add(jsonSchemaNode103);
            jsonSchemaNode68.Nodes.Add(jsonSchemaNode104);
            jsonSchemaNode68.Nodes.Add(jsonSchemaNode105);
            jsonSchemaNode68.Nodes.Add(jsonSchemaNode106);
            jsonSchemaNode68.Nodes.Add(jsonSchemaNode107);
            jsonSchemaNode64.Nodes.Add(jsonSchemaNode65);
            jsonSchemaNode64.Nodes.Add(jsonSchemaNode66);
            jsonSchemaNode64.Nodes.Add(jsonSchemaNode67);
            jsonSchemaNode64.Nodes.Add(jsonSchemaNode68);
            jsonSchemaNode64.Nodes.Add(jsonSchemaNode108);
            jsonSchemaNode64.Nodes.Add(jsonSchemaNode109);
            jsonSchemaNode64.Nodes.Add(jsonSchemaNode110);
            jsonSchemaNode64.Nodes.Add(jsonSchemaNode111);
            jsonSchemaNode64.Nodes.Add(jsonSchemaNode112);
            jsonSchemaNode64.Nodes.Add(jsonSchemaNode113);
            jsonSchemaNode64.Nodes.Add(jsonSchemaNode114);
            jsonSchemaNode16.Nodes.Add(jsonSchemaNode17);
            jsonSchemaNode16.Nodes.Add(jsonSchemaNode18);
            jsonSchemaNode16.Nodes.Add(jsonSchemaNode19);
            jsonSchemaNode16.Nodes.Add(jsonSchemaNode57);
            jsonSchemaNode16.Nodes.Add(jsonSchemaNode58);
            jsonSchemaNode16.Nodes.Add(jsonSchemaNode59);
            jsonSchemaNode16.Nodes.Add(jsonSchemaNode60);
            jsonSchemaNode16.Nodes.Add(jsonSchemaNode61);
            jsonSchemaNode16.Nodes.Add(jsonSchemaNode62);
            jsonSchemaNode16.Nodes.Add(jsonSchemaNode63);
            jsonSchemaNode16.Nodes.Add(jsonSchemaNode64);
            jsonSchemaNode16.Nodes.Add(jsonSchemaNode115);
            jsonSchemaNode16.Nodes.Add(jsonSchemaNode116);
            jsonSchemaNode16.Nodes.Add(jsonSchemaNode117);
            jsonSchemaNode16.Nodes.Add(jsonSchemaNode118);
            jsonSchemaNode16.Nodes.Add(jsonSchemaNode119);
            jsonSchemaNode16.Nodes.Add(jsonSchemaNode120);
            jsonSchemaNode16.Nodes.Add(jsonSchemaNode121);
            jsonSchemaNode16.Nodes.Add(jsonSchemaNode122);
            jsonSchemaNode13.Nodes.Add(jsonSchemaNode14);
            jsonSchemaNode13.Nodes.Add(jsonSchemaNode15);
            jsonSchemaNode13.Nodes.Add(jsonSchemaNode16);
            jsonSchemaNode13.Nodes.Add(jsonSchemaNode123);
            jsonSchemaNode13.Nodes.Add(jsonSchemaNode124);
            jsonSchemaNode13.Nodes.Add(jsonSchemaNode125);
            jsonSchemaNode13.Nodes.Add(jsonSchemaNode126);
            jsonSchemaNode13.Nodes.Add(jsonSchemaNode127);
            jsonSchemaNode139.Nodes.Add(jsonSchemaNode140);
            jsonSchemaNode139.Nodes.Add(jsonSchemaNode141);
            jsonSchemaNode139.Nodes.Add(jsonSchemaNode142);
            jsonSchemaNode139.Nodes.Add(jsonSchemaNode143);
            jsonSchemaNode139.Nodes.Add(jsonSchemaNode144);
            jsonSchemaNode139.Nodes.Add(jsonSchemaNode145);
            jsonSchemaNode139.Nodes.Add(jsonSchemaNode146);
            jsonSchemaNode139.Nodes.Add(jsonSchemaNode147);
            jsonSchemaNode136.Nodes.Add(jsonSchemaNode137);
            jsonSchemaNode136.Nodes.Add(jsonSchemaNode138);
            jsonSchemaNode136.Nodes.Add(jsonSchemaNode139);
            jsonSchemaNode136.Nodes.Add(jsonSchemaNode148);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode162);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode163);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode164);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode165);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode166);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode167);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode168);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode169);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode170);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode171);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode172);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode173);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode174);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode175);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode176);
            jsonSchemaNode178.Nodes.Add(jsonSchemaNode179);
            jsonSchemaNode178.Nodes.Add(jsonSchemaNode180);
            jsonSchemaNode178.Nodes.Add(jsonSchemaNode181);
            jsonSchemaNode178.Nodes.Add(jsonSchemaNode182);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode2);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode3);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode4);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode5);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode6);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode7);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode8);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode9);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode10);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode11);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode12);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode13);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode128);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode129);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode130);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode131);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode132);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode133);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode134);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode135);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode136);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode149);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode150);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode151);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode152);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode153);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode154);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode155);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode156);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode157);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode158);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode159);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode160);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode161);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode177);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode178);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode183);
            this.jsonDataSource1.Schema = jsonSchemaNode1;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel20});
            this.ReportHeader.HeightF = 33.00001F;
            this.ReportHeader.Name = "ReportHeader";
            this.xrLabel20.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OrderTypeString] + \' - \' + [DailyUniqueId]")});
            this.xrLabel20.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(11.71291F, 10.00001F);
            this.xrLabel20.Multiline = true;
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(178.2871F, 23F);
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            this.xrLabel20.Text = "xrLabel20";
            this.xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
            this.Detail2.HeightF = 0F;
            this.Detail2.Name = "Detail2";
            // 
            // DetailReport3
            // 
            this.DetailReport3.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail3,
            this.DetailReport4});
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
            this.ReportHeader2});
            this.DetailReport4.DataMember = "OrderDetailGroups.OrderDetails";
            this.DetailReport4.DataSource = this.jsonDataSource1;
            this.DetailReport4.Level = 0;
            this.DetailReport4.Name = "DetailReport4";
            // 
            // Detail4
            // 
            this.Detail4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1,
            this.xrLabel2,
            this.labelNotes,
            this.xrLabel24,
            this.xrTable1});
            this.Detail4.HeightF = 57.57693F;
            this.Detail4.Name = "Detail4";
            // 
            // xrLabel1
            // 
            this.xrLabel1.CanShrink = true;
            this.xrLabel1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ProductInstructions]")});
            this.xrLabel1.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Italic);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(46.2553F, 37.99998F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(142.0388F, 17.51756F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "xrLabel24";
            // 
            // xrLabel2
            // 
            this.xrLabel2.CanShrink = true;
            this.xrLabel2.Font = new System.Drawing.Font("Calibri", 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(9.999992F, 37.99996F);
            this.xrLabel2.Multiline = true;
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(36.25531F, 17.51755F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "Notes:";
            this.xrLabel2.TextFormatString = "Notes:";
            this.xrLabel2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.ProductlabelNotes_BeforePrint);
            // 
            // labelNotes
            // 
            this.labelNotes.CanShrink = true;
            this.labelNotes.Font = new System.Drawing.Font("Calibri", 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.labelNotes.LocationFloat = new DevExpress.Utils.PointFloat(9.999999F, 20.48244F);
            this.labelNotes.Multiline = true;
            this.labelNotes.Name = "labelNotes";
            this.labelNotes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelNotes.SizeF = new System.Drawing.SizeF(36.25531F, 17.51755F);
            this.labelNotes.StylePriority.UseFont = false;
            this.labelNotes.Text = "Notes:";
            this.labelNotes.TextFormatString = "Notes:";
            this.labelNotes.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.labelNotes_BeforePrint);
            // 
            // xrLabel24
            // 
            this.xrLabel24.CanShrink = true;
            this.xrLabel24.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[SpecialInstructions]")});
            this.xrLabel24.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Italic);
            this.xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(46.25531F, 20.48247F);
            this.xrLabel24.Multiline = true;
            this.xrLabel24.Name = "xrLabel24";
            this.xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel24.SizeF = new System.Drawing.SizeF(142.0388F, 17.51756F);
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
            this.Detail1.HeightF = 18.33991F;
            this.Detail1.Name = "Detail1";
            // 
            // xrLabel19
            // 
            this.xrLabel19.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[FormattedAddOnType]")});
            this.xrLabel19.Font = new System.Drawing.Font("Calibri", 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(9.999522F, 0F);
            this.xrLabel19.Multiline = true;
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(61.99112F, 18.33991F);
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.Text = "xrLabel19";
            this.xrLabel19.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLabel19_BeforePrint);
            this.xrLabel19.AfterPrint += new System.EventHandler(this.xrLabel19_AfterPrint);
            // 
            // xrLabel23
            // 
            this.xrLabel23.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[FormattedAddOnName]")});
            this.xrLabel23.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Italic);
            this.xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(71.99065F, 0F);
            this.xrLabel23.Multiline = true;
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel23.SizeF = new System.Drawing.SizeF(95.19098F, 18.33991F);
            this.xrLabel23.StylePriority.UseFont = false;
            this.xrLabel23.Text = "xrLabel23";
            // 
            // xrLabel25
            // 
            this.xrLabel25.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Quantity]")});
            this.xrLabel25.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Italic);
            this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(167.1816F, 0F);
            this.xrLabel25.Multiline = true;
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel25.SizeF = new System.Drawing.SizeF(21.1125F, 18.33991F);
            this.xrLabel25.StylePriority.UseFont = false;
            this.xrLabel25.StylePriority.UseTextAlignment = false;
            this.xrLabel25.Text = "xrLabel25";
            this.xrLabel25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReportHeader2
            // 
            this.ReportHeader2.HeightF = 0F;
            this.ReportHeader2.Name = "ReportHeader2";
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
            // rptOrderLabelSmall
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail,
            this.ReportHeader,
            this.DetailReport2,
            this.DetailReport3});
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
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.PageHeight = 125;
            this.PageWidth = 201;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.StoreName,
            this.PhoneNumber,
            this.Address,
            this.StoreLogo});
            this.PrinterName = "Xprinter XP-320B";
            this.SnapGridSize = 10F;
            this.SnapGridStepCount = 1;
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "21.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.DataAccess.Json.JsonDataSource jsonDataSource1;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.Parameters.Parameter StoreName;
        private DevExpress.XtraReports.Parameters.Parameter PhoneNumber;
        private DevExpress.XtraReports.Parameters.Parameter Address;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport2;
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport3;
        private DevExpress.XtraReports.UI.DetailBand Detail3;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport4;
        private DevExpress.XtraReports.UI.DetailBand Detail4;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.CalculatedField OrderTakenBy;
        private DevExpress.XtraReports.UI.CalculatedField OrderNumber;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.CalculatedField GrossTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader2;
        private DevExpress.XtraReports.UI.CalculatedField FormattedAddOnType;
        private System.Collections.Generic.List<string> AddOns = new System.Collections.Generic.List<string>();
        private DevExpress.XtraReports.UI.XRLabel labelNotes;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.CalculatedField FormattedAddOnName;
        private DevExpress.XtraReports.Parameters.Parameter StoreLogo;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
    }
}
