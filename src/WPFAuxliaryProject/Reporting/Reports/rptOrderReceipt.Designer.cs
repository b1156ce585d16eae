namespace WPFAuxliaryProject.Reporting.Reports {
    
    
    /// <summary>
    /// Summary description for rptOrderReceipt.
    /// </summary>
    public partial class rptOrderReceipt : DevExpress.XtraReports.UI.XtraReport {

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            DevExpress.DataAccess.Json.CustomJsonSource customJsonSource1 = new DevExpress.DataAccess.Json.CustomJsonSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptOrderReceipt));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode1 = new DevExpress.DataAccess.Json.JsonSchemaNode("root", new System.Nullable<bool>(true));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode2 = new DevExpress.DataAccess.Json.JsonSchemaNode("DailyUniqueId", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode14 = new DevExpress.DataAccess.Json.JsonSchemaNode("ServiceCharges", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode21 = new DevExpress.DataAccess.Json.JsonSchemaNode("Tip", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode31 = new DevExpress.DataAccess.Json.JsonSchemaNode("NumberOfPeople", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode45 = new DevExpress.DataAccess.Json.JsonSchemaNode("PagerNumber", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode53 = new DevExpress.DataAccess.Json.JsonSchemaNode("TableNumberString", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode59 = new DevExpress.DataAccess.Json.JsonSchemaNode("CardSchemeName", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode77 = new DevExpress.DataAccess.Json.JsonSchemaNode("PrimaryAccountNumber", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode87 = new DevExpress.DataAccess.Json.JsonSchemaNode("AzpiralInfo", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode93 = new DevExpress.DataAccess.Json.JsonSchemaNode("AuthCode", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode94 = new DevExpress.DataAccess.Json.JsonSchemaNode("TransactionType", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode95 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsCardTransaction", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode96 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode102 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderType", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode112 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderTypeString", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode122 = new DevExpress.DataAccess.Json.JsonSchemaNode("CreationDate", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<System.DateTime>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode123 = new DevExpress.DataAccess.Json.JsonSchemaNode("CreationDateTrimmedToHour", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<System.DateTime>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode124 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsRefund", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode125 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderDetailGroups", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Array);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode134 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode139 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode151 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderDetails", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Array);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode171 = new DevExpress.DataAccess.Json.JsonSchemaNode("HasSplitter", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode172 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode174 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductId", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode177 = new DevExpress.DataAccess.Json.JsonSchemaNode("Product", new System.Nullable<bool>(true));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode180 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode191 = new DevExpress.DataAccess.Json.JsonSchemaNode("FreeToppings", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode197 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode207 = new DevExpress.DataAccess.Json.JsonSchemaNode("CategoryId", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode211 = new DevExpress.DataAccess.Json.JsonSchemaNode("Category", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode212 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsNameVisible", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode215 = new DevExpress.DataAccess.Json.JsonSchemaNode("DefaultPrice", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode219 = new DevExpress.DataAccess.Json.JsonSchemaNode("EatInPrice", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode220 = new DevExpress.DataAccess.Json.JsonSchemaNode("CollectionPrice", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode228 = new DevExpress.DataAccess.Json.JsonSchemaNode("DeliveryPrice", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode229 = new DevExpress.DataAccess.Json.JsonSchemaNode("BackColorSmall", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode232 = new DevExpress.DataAccess.Json.JsonSchemaNode("FontColorSmall", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode233 = new DevExpress.DataAccess.Json.JsonSchemaNode("FontSizeSmall", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode237 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsFull", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode238 = new DevExpress.DataAccess.Json.JsonSchemaNode("Barcode", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode239 = new DevExpress.DataAccess.Json.JsonSchemaNode("CostPrice", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode240 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsCustomTileSize", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode241 = new DevExpress.DataAccess.Json.JsonSchemaNode("TileWidthSmall", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode242 = new DevExpress.DataAccess.Json.JsonSchemaNode("TileHeightSmall", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode244 = new DevExpress.DataAccess.Json.JsonSchemaNode("HasOptions", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode245 = new DevExpress.DataAccess.Json.JsonSchemaNode("Vat", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode247 = new DevExpress.DataAccess.Json.JsonSchemaNode("Stock", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode249 = new DevExpress.DataAccess.Json.JsonSchemaNode("Position", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode250 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDescriptionVisible", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode251 = new DevExpress.DataAccess.Json.JsonSchemaNode("Description", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode255 = new DevExpress.DataAccess.Json.JsonSchemaNode("PrintDescriptionOnLabel", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode256 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductOptions", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Array, typeof(object[]));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode259 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductImageId", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode262 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductImage", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode265 = new DevExpress.DataAccess.Json.JsonSchemaNode("HasImage", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode266 = new DevExpress.DataAccess.Json.JsonSchemaNode("AutoAddOn", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode269 = new DevExpress.DataAccess.Json.JsonSchemaNode("DisplayPrice", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode275 = new DevExpress.DataAccess.Json.JsonSchemaNode("AutoAddFreeAddOns", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode276 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsAutoToppingVisible", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode278 = new DevExpress.DataAccess.Json.JsonSchemaNode("FreeAddOns", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Array, typeof(object[]));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode281 = new DevExpress.DataAccess.Json.JsonSchemaNode("BarcodeNumber", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode296 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode302 = new DevExpress.DataAccess.Json.JsonSchemaNode("Description", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode305 = new DevExpress.DataAccess.Json.JsonSchemaNode("Quantity", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode307 = new DevExpress.DataAccess.Json.JsonSchemaNode("Price", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode308 = new DevExpress.DataAccess.Json.JsonSchemaNode("Vat", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode314 = new DevExpress.DataAccess.Json.JsonSchemaNode("VatTotal", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode315 = new DevExpress.DataAccess.Json.JsonSchemaNode("Total", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode316 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnTotal", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode317 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderAddOns", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Array);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode319 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode320 = new DevExpress.DataAccess.Json.JsonSchemaNode("PrintOnReceipt", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode322 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnId", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode324 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode326 = new DevExpress.DataAccess.Json.JsonSchemaNode("Quantity", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode327 = new DevExpress.DataAccess.Json.JsonSchemaNode("Price", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode330 = new DevExpress.DataAccess.Json.JsonSchemaNode("Total", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode331 = new DevExpress.DataAccess.Json.JsonSchemaNode("ActualPrice", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode333 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnStatus", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode334 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnStatusString", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode337 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOn", new System.Nullable<bool>(true));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode339 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode340 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode341 = new DevExpress.DataAccess.Json.JsonSchemaNode("PrintOnReceipt", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode345 = new DevExpress.DataAccess.Json.JsonSchemaNode("CategoryId", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode346 = new DevExpress.DataAccess.Json.JsonSchemaNode("Category", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode350 = new DevExpress.DataAccess.Json.JsonSchemaNode("DefaultPrice", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode351 = new DevExpress.DataAccess.Json.JsonSchemaNode("EatInPrice", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode354 = new DevExpress.DataAccess.Json.JsonSchemaNode("CollectionPrice", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode355 = new DevExpress.DataAccess.Json.JsonSchemaNode("DeliveryPrice", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode356 = new DevExpress.DataAccess.Json.JsonSchemaNode("BackColorSmall", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode360 = new DevExpress.DataAccess.Json.JsonSchemaNode("FontColorSmall", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode362 = new DevExpress.DataAccess.Json.JsonSchemaNode("FontSizeSmall", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode364 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsFull", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode367 = new DevExpress.DataAccess.Json.JsonSchemaNode("CostPrice", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode373 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsCustomTileSize", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode375 = new DevExpress.DataAccess.Json.JsonSchemaNode("TileWidthSmall", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode376 = new DevExpress.DataAccess.Json.JsonSchemaNode("TileHeightSmall", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode377 = new DevExpress.DataAccess.Json.JsonSchemaNode("HasOptions", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode384 = new DevExpress.DataAccess.Json.JsonSchemaNode("Vat", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode386 = new DevExpress.DataAccess.Json.JsonSchemaNode("Position", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode387 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnOptions", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Array, typeof(object[]));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode388 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnTypeId", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode392 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnTypeString", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode396 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsTopping", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode397 = new DevExpress.DataAccess.Json.JsonSchemaNode("ChargePrice", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode398 = new DevExpress.DataAccess.Json.JsonSchemaNode("FreeQuantity", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode399 = new DevExpress.DataAccess.Json.JsonSchemaNode("CustomQuantity", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode401 = new DevExpress.DataAccess.Json.JsonSchemaNode("AutoApply", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode402 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsAdded", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode404 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnStatus", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode405 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsAddOnStatusVisible", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode406 = new DevExpress.DataAccess.Json.JsonSchemaNode("DisplayPrice", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode409 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode410 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnType", new System.Nullable<bool>(true));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode411 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode412 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode413 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnTypeEnum", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode414 = new DevExpress.DataAccess.Json.JsonSchemaNode("AllowMultiSelect", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode415 = new DevExpress.DataAccess.Json.JsonSchemaNode("PrintOnReceipt", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode416 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode418 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnDetailString", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode419 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductSize", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode422 = new DevExpress.DataAccess.Json.JsonSchemaNode("TotalFreeAddOns", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode424 = new DevExpress.DataAccess.Json.JsonSchemaNode("SpecialInstructions", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode425 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsSpecialInstructionsVisible", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode426 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsSubMenuProduct", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode427 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode428 = new DevExpress.DataAccess.Json.JsonSchemaNode("VatTotal", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode429 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnTotal", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode430 = new DevExpress.DataAccess.Json.JsonSchemaNode("Total", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode431 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsMealDeal", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode432 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode433 = new DevExpress.DataAccess.Json.JsonSchemaNode("VatTotal", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode434 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnTotal", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode435 = new DevExpress.DataAccess.Json.JsonSchemaNode("Total", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode436 = new DevExpress.DataAccess.Json.JsonSchemaNode("DeliveryCharges", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode437 = new DevExpress.DataAccess.Json.JsonSchemaNode("Discount", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode438 = new DevExpress.DataAccess.Json.JsonSchemaNode("DeliverOn", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<System.DateTime>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode439 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeliveryOn", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode440 = new DevExpress.DataAccess.Json.JsonSchemaNode("DeliveryOnString", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode441 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderPayments", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Array);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode442 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode445 = new DevExpress.DataAccess.Json.JsonSchemaNode("PaymentTypeId", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode446 = new DevExpress.DataAccess.Json.JsonSchemaNode("PaymentType", new System.Nullable<bool>(true));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode450 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode451 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode452 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsFixed", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode453 = new DevExpress.DataAccess.Json.JsonSchemaNode("Position", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode455 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsActive", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode456 = new DevExpress.DataAccess.Json.JsonSchemaNode("AutoOpenCashDrawer", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode457 = new DevExpress.DataAccess.Json.JsonSchemaNode("PaymentTypeEnum", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode458 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode459 = new DevExpress.DataAccess.Json.JsonSchemaNode("Amount", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode460 = new DevExpress.DataAccess.Json.JsonSchemaNode("PaymentsString", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode461 = new DevExpress.DataAccess.Json.JsonSchemaNode("TotalPaid", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode462 = new DevExpress.DataAccess.Json.JsonSchemaNode("Change", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode463 = new DevExpress.DataAccess.Json.JsonSchemaNode("NetTotal", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode464 = new DevExpress.DataAccess.Json.JsonSchemaNode("DueAmount", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode465 = new DevExpress.DataAccess.Json.JsonSchemaNode("Customer", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode466 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderStatus", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode467 = new DevExpress.DataAccess.Json.JsonSchemaNode("AssignedToDriverAt", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode468 = new DevExpress.DataAccess.Json.JsonSchemaNode("DriverId", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode469 = new DevExpress.DataAccess.Json.JsonSchemaNode("Driver", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode470 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsSelected", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode471 = new DevExpress.DataAccess.Json.JsonSchemaNode("CashAmount", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<double>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode472 = new DevExpress.DataAccess.Json.JsonSchemaNode("User", new System.Nullable<bool>(true));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode473 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode474 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode480 = new DevExpress.DataAccess.Json.JsonSchemaNode("Password", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode481 = new DevExpress.DataAccess.Json.JsonSchemaNode("RfId", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode482 = new DevExpress.DataAccess.Json.JsonSchemaNode("UserGroupId", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode484 = new DevExpress.DataAccess.Json.JsonSchemaNode("UserGroup", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode485 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDefault", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode487 = new DevExpress.DataAccess.Json.JsonSchemaNode("DefaultName", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode489 = new DevExpress.DataAccess.Json.JsonSchemaNode("Address", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode490 = new DevExpress.DataAccess.Json.JsonSchemaNode("PhoneNo", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode491 = new DevExpress.DataAccess.Json.JsonSchemaNode("Email", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode492 = new DevExpress.DataAccess.Json.JsonSchemaNode("HourlyRate", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode493 = new DevExpress.DataAccess.Json.JsonSchemaNode("NiNumber", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode494 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsActive", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode495 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode496 = new DevExpress.DataAccess.Json.JsonSchemaNode("CollectionType", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode497 = new DevExpress.DataAccess.Json.JsonSchemaNode("Register", new System.Nullable<bool>(true));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode499 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<long>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode500 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode502 = new DevExpress.DataAccess.Json.JsonSchemaNode("UniqueId", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode503 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode505 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode507 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsUpdated", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.Nullable<bool>));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode508 = new DevExpress.DataAccess.Json.JsonSchemaNode("CustomerName", new System.Nullable<bool>(true), DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.jsonDataSource1 = new DevExpress.DataAccess.Json.JsonDataSource(this.components);
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel6 = new DevExpress.XtraReports.UI.XRPanel();
            this.lblNoOfPeople = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.panelPicture = new DevExpress.XtraReports.UI.XRPanel();
            this.pictureBoxStoreLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrPanel7 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDeliverOnValue = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDeliverOnLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.lineCustomerInfoBottom = new DevExpress.XtraReports.UI.XRLine();
            this.panelCardInfo = new DevExpress.XtraReports.UI.XRPanel();
            this.lineCardInfoTopMost = new DevExpress.XtraReports.UI.XRLine();
            this.labelCardInfoHeading = new DevExpress.XtraReports.UI.XRLabel();
            this.lineCardInfoBottom = new DevExpress.XtraReports.UI.XRLine();
            this.lineCardInfoTop = new DevExpress.XtraReports.UI.XRLine();
            this.tableCardInfo = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.panelCustomerInfo = new DevExpress.XtraReports.UI.XRPanel();
            this.lineCustomerInfoTopMost = new DevExpress.XtraReports.UI.XRLine();
            this.labelCustomerInfoHeading = new DevExpress.XtraReports.UI.XRLabel();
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
            this.lblChangeLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.lblChangeValue = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            this.StoreName = new DevExpress.XtraReports.Parameters.Parameter();
            this.PhoneNumber = new DevExpress.XtraReports.Parameters.Parameter();
            this.Address = new DevExpress.XtraReports.Parameters.Parameter();
            this.DetailReport1 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.bandPaymentDetails = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.DetailReport2 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail2 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrPanel8 = new DevExpress.XtraReports.UI.XRPanel();
            this.lblTipValue = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTipLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine8 = new DevExpress.XtraReports.UI.XRLine();
            this.xrPanel5 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.lblSubTotalValue = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSubTotalLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel4 = new DevExpress.XtraReports.UI.XRPanel();
            this.lblDeliveryChargesValue = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDeliveryChargesLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel3 = new DevExpress.XtraReports.UI.XRPanel();
            this.lblServiceChargesValue = new DevExpress.XtraReports.UI.XRLabel();
            this.lblServiceChargesLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel2 = new DevExpress.XtraReports.UI.XRPanel();
            this.labelDiscountLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.labelDiscountValue = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.labelVatValue = new DevExpress.XtraReports.UI.XRLabel();
            this.labelVatLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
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
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader2 = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.OrderTakenBy = new DevExpress.XtraReports.UI.CalculatedField();
            this.OrderNumber = new DevExpress.XtraReports.UI.CalculatedField();
            this.GrossTotal = new DevExpress.XtraReports.UI.CalculatedField();
            this.FormattedAddOnType = new DevExpress.XtraReports.UI.CalculatedField();
            this.FormattedAddOnName = new DevExpress.XtraReports.UI.CalculatedField();
            this.StoreLogo = new DevExpress.XtraReports.Parameters.Parameter();
            this.WorldpayData = new DevExpress.XtraReports.Parameters.Parameter();
            this.FooterMessage = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableCardInfo)).BeginInit();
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
            this.BottomMargin.HeightF = 9.995827F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // Detail
            // 
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(32.98959F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(242.0104F, 25F);
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2,
            this.xrTableCell3});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Quantity]")});
            this.xrTableCell1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrTableCell1.Multiline = true;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 3, 0, 100F);
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.StylePriority.UsePadding = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.Text = "xrTableCell1";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell1.Weight = 0.4685035390090909D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Description]")});
            this.xrTableCell2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrTableCell2.Multiline = true;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 3, 0, 100F);
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.StylePriority.UseFont = false;
            this.xrTableCell2.StylePriority.UsePadding = false;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "xrTableCell2";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell2.Weight = 2.2403194214219706D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Total]")});
            this.xrTableCell3.Font = new System.Drawing.Font("Calibri", 11F);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 3, 0, 100F);
            this.xrTableCell3.StylePriority.UseBorders = false;
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.StylePriority.UsePadding = false;
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.Text = "xrTableCell3";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell3.TextFormatString = "{0:C}";
            this.xrTableCell3.Weight = 0.7269748473206448D;
            this.xrTableCell3.WordWrap = false;
            // 
            // jsonDataSource1
            // 
            this.jsonDataSource1.ConnectionName = null;
            customJsonSource1.Json = resources.GetString("customJsonSource1.Json");
            this.jsonDataSource1.JsonSource = customJsonSource1;
            this.jsonDataSource1.Name = "jsonDataSource1";
            jsonSchemaNode177.Nodes.Add(jsonSchemaNode180);
            jsonSchemaNode177.Nodes.Add(jsonSchemaNode191);
            jsonSchemaNode177.Nodes.Add(jsonSchemaNode197);
            jsonSchemaNode177.Nodes.Add(jsonSchemaNode207);
            jsonSchemaNode177.Nodes.Add(jsonSchemaNode211);
            jsonSchemaNode177.Nodes.Add(jsonSchemaNode212);
            jsonSchemaNode177.Nodes.Add(jsonSchemaNode215);
            jsonSchemaNode177.Nodes.Add(jsonSchemaNode219);
            jsonSchemaNode177.Nodes.Add(jsonSchemaNode220);
            jsonSchemaNode177.Nodes.Add(jsonSchemaNode228);
            jsonSchemaNode177.Nodes.Add(jsonSchemaNode229);
            jsonSchemaNode177.Nodes.Add(jsonSchemaNode232);
            jsonSchemaNode177.Nodes.Add(jsonSchemaNode233);
            jsonSchemaNode177.Nodes.Add(jsonSchemaNode237);
            jsonSchemaNode177.Nodes.Add(jsonSchemaNode238);
            jsonSchemaNode177.Nodes.Add(jsonSchemaNode239);
            jsonSchemaNode177.Nodes.Add(jsonSchemaNode240);
            jsonSchemaNode177.Nodes.Add(jsonSchemaNode241);
            jsonSchemaNode177.Nodes.Add(jsonSchemaNode242);
            jsonSchemaNode177.Nodes.Add(jsonSchemaNode244);
            jsonSchemaNode177.Nodes.Add(jsonSchemaNode245);
            jsonSchemaNode177.Nodes.Add(jsonSchemaNode247);
            jsonSchemaNode177.Nodes.Add(jsonSchemaNode249);
            jsonSchemaNode177.Nodes.Add(jsonSchemaNode250);
            jsonSchemaNode177.Nodes.Add(jsonSchemaNode251);
            jsonSchemaNode177.Nodes.Add(jsonSchemaNode255);
            jsonSchemaNode177.Nodes.Add(jsonSchemaNode256);
            jsonSchemaNode177.Nodes.Add(jsonSchemaNode259);
            jsonSchemaNode177.Nodes.Add(jsonSchemaNode262);
            jsonSchemaNode177.Nodes.Add(jsonSchemaNode265);
            jsonSchemaNode177.Nodes.Add(jsonSchemaNode266);
            jsonSchemaNode177.Nodes.Add(jsonSchemaNode269);
            jsonSchemaNode177.Nodes.Add(jsonSchemaNode275);
            jsonSchemaNode177.Nodes.Add(jsonSchemaNode276);
            jsonSchemaNode177.Nodes.Add(jsonSchemaNode278);
            jsonSchemaNode177.Nodes.Add(jsonSchemaNode281);
            jsonSchemaNode177.Nodes.Add(jsonSchemaNode296);
            jsonSchemaNode410.Nodes.Add(jsonSchemaNode411);
            jsonSchemaNode410.Nodes.Add(jsonSchemaNode412);
            jsonSchemaNode410.Nodes.Add(jsonSchemaNode413);
            jsonSchemaNode410.Nodes.Add(jsonSchemaNode414);
            jsonSchemaNode410.Nodes.Add(jsonSchemaNode415);
            jsonSchemaNode410.Nodes.Add(jsonSchemaNode416);
            jsonSchemaNode337.Nodes.Add(jsonSchemaNode339);
            jsonSchemaNode337.Nodes.Add(jsonSchemaNode340);
            jsonSchemaNode337.Nodes.Add(jsonSchemaNode341);
            jsonSchemaNode337.Nodes.Add(jsonSchemaNode345);
            jsonSchemaNode337.Nodes.Add(jsonSchemaNode346);
            jsonSchemaNode337.Nodes.Add(jsonSchemaNode350);
            jsonSchemaNode337.Nodes.Add(jsonSchemaNode351);
            jsonSchemaNode337.Nodes.Add(jsonSchemaNode354);
            jsonSchemaNode337.Nodes.Add(jsonSchemaNode355);
            jsonSchemaNode337.Nodes.Add(jsonSchemaNode356);
            jsonSchemaNode337.Nodes.Add(jsonSchemaNode360);
            jsonSchemaNode337.Nodes.Add(jsonSchemaNode362);
            jsonSchemaNode337.Nodes.Add(jsonSchemaNode364);
            jsonSchemaNode337.Nodes.Add(jsonSchemaNode367);
            jsonSchemaNode337.Nodes.Add(jsonSchemaNode373);
            jsonSchemaNode337.Nodes.Add(jsonSchemaNode375);
            jsonSchemaNode337.Nodes.Add(jsonSchemaNode376);
            jsonSchemaNode337.Nodes.Add(jsonSchemaNode377);
            jsonSchemaNode337.Nodes.Add(jsonSchemaNode384);
            jsonSchemaNode337.Nodes.Add(jsonSchemaNode386);
            jsonSchemaNode337.Nodes.Add(jsonSchemaNode387);
            jsonSchemaNode337.Nodes.Add(jsonSchemaNode388);
            jsonSchemaNode337.Nodes.Add(jsonSchemaNode392);
            jsonSchemaNode337.Nodes.Add(jsonSchemaNode396);
            jsonSchemaNode337.Nodes.Add(jsonSchemaNode397);
            jsonSchemaNode337.Nodes.Add(jsonSchemaNode398);
            jsonSchemaNode337.Nodes.Add(jsonSchemaNode399);
            jsonSchemaNode337.Nodes.Add(jsonSchemaNode401);
            jsonSchemaNode337.Nodes.Add(jsonSchemaNode402);
            jsonSchemaNode337.Nodes.Add(jsonSchemaNode404);
            jsonSchemaNode337.Nodes.Add(jsonSchemaNode405);
            jsonSchemaNode337.Nodes.Add(jsonSchemaNode406);
            jsonSchemaNode337.Nodes.Add(jsonSchemaNode409);
            jsonSchemaNode337.Nodes.Add(jsonSchemaNode410);
            jsonSchemaNode317.Nodes.Add(jsonSchemaNode319);
            jsonSchemaNode317.Nodes.Add(jsonSchemaNode320);
            jsonSchemaNode317.Nodes.Add(jsonSchemaNode322);
            jsonSchemaNode317.Nodes.Add(jsonSchemaNode324);
            jsonSchemaNode317.Nodes.Add(jsonSchemaNode326);
            jsonSchemaNode317.Nodes.Add(jsonSchemaNode327);
            jsonSchemaNode317.Nodes.Add(jsonSchemaNode330);
            jsonSchemaNode317.Nodes.Add(jsonSchemaNode331);
            jsonSchemaNode317.Nodes.Add(jsonSchemaNode333);
            jsonSchemaNode317.Nodes.Add(jsonSchemaNode334);
            jsonSchemaNode317.Nodes.Add(jsonSchemaNode337);
            jsonSchemaNode151.Nodes.Add(jsonSchemaNode171);
            jsonSchemaNode151.Nodes.Add(jsonSchemaNode172);
            jsonSchemaNode151.Nodes.Add(jsonSchemaNode174);
            jsonSchemaNode151.Nodes.Add(jsonSchemaNode177);
            jsonSchemaNode151.Nodes.Add(jsonSchemaNode302);
            jsonSchemaNode151.Nodes.Add(jsonSchemaNode305);
            jsonSchemaNode151.Nodes.Add(jsonSchemaNode307);
            jsonSchemaNode151.Nodes.Add(jsonSchemaNode308);
            jsonSchemaNode151.Nodes.Add(jsonSchemaNode314);
            jsonSchemaNode151.Nodes.Add(jsonSchemaNode315);
            jsonSchemaNode151.Nodes.Add(jsonSchemaNode316);
            jsonSchemaNode151.Nodes.Add(jsonSchemaNode317);
            jsonSchemaNode151.Nodes.Add(jsonSchemaNode418);
            jsonSchemaNode151.Nodes.Add(jsonSchemaNode419);
            jsonSchemaNode151.Nodes.Add(jsonSchemaNode422);
            jsonSchemaNode151.Nodes.Add(jsonSchemaNode424);
            jsonSchemaNode151.Nodes.Add(jsonSchemaNode425);
            jsonSchemaNode151.Nodes.Add(jsonSchemaNode426);
            jsonSchemaNode151.Nodes.Add(jsonSchemaNode427);
            jsonSchemaNode125.Nodes.Add(jsonSchemaNode134);
            jsonSchemaNode125.Nodes.Add(jsonSchemaNode139);
            jsonSchemaNode125.Nodes.Add(jsonSchemaNode151);
            jsonSchemaNode125.Nodes.Add(jsonSchemaNode428);
            jsonSchemaNode125.Nodes.Add(jsonSchemaNode429);
            jsonSchemaNode125.Nodes.Add(jsonSchemaNode430);
            jsonSchemaNode125.Nodes.Add(jsonSchemaNode431);
            jsonSchemaNode125.Nodes.Add(jsonSchemaNode432);
            jsonSchemaNode446.Nodes.Add(jsonSchemaNode450);
            jsonSchemaNode446.Nodes.Add(jsonSchemaNode451);
            jsonSchemaNode446.Nodes.Add(jsonSchemaNode452);
            jsonSchemaNode446.Nodes.Add(jsonSchemaNode453);
            jsonSchemaNode446.Nodes.Add(jsonSchemaNode455);
            jsonSchemaNode446.Nodes.Add(jsonSchemaNode456);
            jsonSchemaNode446.Nodes.Add(jsonSchemaNode457);
            jsonSchemaNode446.Nodes.Add(jsonSchemaNode458);
            jsonSchemaNode441.Nodes.Add(jsonSchemaNode442);
            jsonSchemaNode441.Nodes.Add(jsonSchemaNode445);
            jsonSchemaNode441.Nodes.Add(jsonSchemaNode446);
            jsonSchemaNode441.Nodes.Add(jsonSchemaNode459);
            jsonSchemaNode472.Nodes.Add(jsonSchemaNode473);
            jsonSchemaNode472.Nodes.Add(jsonSchemaNode474);
            jsonSchemaNode472.Nodes.Add(jsonSchemaNode480);
            jsonSchemaNode472.Nodes.Add(jsonSchemaNode481);
            jsonSchemaNode472.Nodes.Add(jsonSchemaNode482);
            jsonSchemaNode472.Nodes.Add(jsonSchemaNode484);
            jsonSchemaNode472.Nodes.Add(jsonSchemaNode485);
            jsonSchemaNode472.Nodes.Add(jsonSchemaNode487);
            jsonSchemaNode472.Nodes.Add(jsonSchemaNode489);
            jsonSchemaNode472.Nodes.Add(jsonSchemaNode490);
            jsonSchemaNode472.Nodes.Add(jsonSchemaNode491);
            jsonSchemaNode472.Nodes.Add(jsonSchemaNode492);
            jsonSchemaNode472.Nodes.Add(jsonSchemaNode493);
            jsonSchemaNode472.Nodes.Add(jsonSchemaNode494);
            jsonSchemaNode472.Nodes.Add(jsonSchemaNode495);
            jsonSchemaNode497.Nodes.Add(jsonSchemaNode499);
            jsonSchemaNode497.Nodes.Add(jsonSchemaNode500);
            jsonSchemaNode497.Nodes.Add(jsonSchemaNode502);
            jsonSchemaNode497.Nodes.Add(jsonSchemaNode503);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode2);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode14);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode21);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode31);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode45);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode53);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode59);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode77);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode87);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode93);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode94);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode95);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode96);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode102);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode112);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode122);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode123);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode124);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode125);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode433);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode434);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode435);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode436);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode437);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode438);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode439);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode440);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode441);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode460);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode461);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode462);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode463);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode464);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode465);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode466);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode467);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode468);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode469);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode470);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode471);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode472);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode496);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode497);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode505);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode507);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode508);
            this.jsonDataSource1.Schema = jsonSchemaNode1;
            // 
            // xrLabel4
            // 
            this.xrLabel4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CreationDate]")});
            this.xrLabel4.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(33.00134F, 194.2917F);
            this.xrLabel4.Multiline = true;
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(120.7871F, 22.99998F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "xrLabel4";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel5,
            this.xrPanel6,
            this.panelPicture,
            this.xrLabel20,
            this.xrLabel6,
            this.xrLine4,
            this.xrLine3,
            this.xrLabel8,
            this.xrLabel7,
            this.xrLabel2,
            this.xrLabel4,
            this.xrTable2});
            this.ReportHeader.HeightF = 345.9131F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrLabel5
            // 
            this.xrLabel5.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CustomerName]")});
            this.xrLabel5.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(32.33424F, 286.2917F);
            this.xrLabel5.Multiline = true;
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(242.0042F, 23.00001F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "CustomerNameLabel";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel5.TextFormatString = "{0}";
            // 
            // xrPanel6
            // 
            this.xrPanel6.CanShrink = true;
            this.xrPanel6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblNoOfPeople,
            this.xrLabel3,
            this.xrLabel1});
            this.xrPanel6.LocationFloat = new DevExpress.Utils.PointFloat(32.97485F, 217.2917F);
            this.xrPanel6.Name = "xrPanel6";
            this.xrPanel6.SizeF = new System.Drawing.SizeF(242.0649F, 69F);
            // 
            // lblNoOfPeople
            // 
            this.lblNoOfPeople.CanShrink = true;
            this.lblNoOfPeople.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NumberOfPeople]")});
            this.lblNoOfPeople.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.lblNoOfPeople.LocationFloat = new DevExpress.Utils.PointFloat(0.0607872F, 46F);
            this.lblNoOfPeople.Multiline = true;
            this.lblNoOfPeople.Name = "lblNoOfPeople";
            this.lblNoOfPeople.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblNoOfPeople.SizeF = new System.Drawing.SizeF(241.3134F, 23F);
            this.lblNoOfPeople.StylePriority.UseFont = false;
            this.lblNoOfPeople.StylePriority.UseTextAlignment = false;
            this.lblNoOfPeople.Text = "xrLabel5";
            this.lblNoOfPeople.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblNoOfPeople.TextFormatString = "No of  People:{0}";
            this.lblNoOfPeople.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.lblNoOfPeople_BeforePrint);
            // 
            // xrLabel3
            // 
            this.xrLabel3.CanShrink = true;
            this.xrLabel3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TableNumberString]")});
            this.xrLabel3.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0.0607872F, 23.00003F);
            this.xrLabel3.Multiline = true;
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(241.3134F, 23F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "xrLabel5";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1
            // 
            this.xrLabel1.CanShrink = true;
            this.xrLabel1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PagerNumber]")});
            this.xrLabel1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0.05899048F, 3.051758E-05F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(241.3152F, 23F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "xrLabel5";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel1.TextFormatString = "Pager:{0}";
            // 
            // panelPicture
            // 
            this.panelPicture.CanShrink = true;
            this.panelPicture.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pictureBoxStoreLogo});
            this.panelPicture.LocationFloat = new DevExpress.Utils.PointFloat(32.99186F, 10.00001F);
            this.panelPicture.Name = "panelPicture";
            this.panelPicture.SizeF = new System.Drawing.SizeF(242.011F, 82.29166F);
            // 
            // pictureBoxStoreLogo
            // 
            this.pictureBoxStoreLogo.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ImageSource", "?StoreLogo")});
            this.pictureBoxStoreLogo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.pictureBoxStoreLogo.Name = "pictureBoxStoreLogo";
            this.pictureBoxStoreLogo.SizeF = new System.Drawing.SizeF(242.011F, 82.29166F);
            this.pictureBoxStoreLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.pictureBoxStoreLogo.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.pictureBoxStoreLogo_BeforePrint);
            // 
            // xrLabel20
            // 
            this.xrLabel20.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OrderTypeString] + \' # \' + [DailyUniqueId] + Iif([IsUpdated], \' (Updated)\', \'\')\n" +
                        "")});
            this.xrLabel20.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(32.97487F, 171.2917F);
            this.xrLabel20.Multiline = true;
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(242.0321F, 23F);
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            this.xrLabel20.Text = "xrLabel20";
            this.xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel20.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.OrderNumber_BeforePrint);
            // 
            // xrLabel6
            // 
            this.xrLabel6.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OrderTakenBy]")});
            this.xrLabel6.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(153.7885F, 194.2917F);
            this.xrLabel6.Multiline = true;
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(121.2188F, 23F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "xrLabel6";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine4
            // 
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(33.03564F, 309.2917F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(242.0061F, 10.00002F);
            // 
            // xrLine3
            // 
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(32.99669F, 161.2917F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(242.0061F, 10.00002F);
            // 
            // xrLabel8
            // 
            this.xrLabel8.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?PhoneNumber")});
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(32.99786F, 138.2917F);
            this.xrLabel8.Multiline = true;
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(242.006F, 23F);
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "xrLabel8";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel7
            // 
            this.xrLabel7.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?Address")});
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(32.99672F, 115.2917F);
            this.xrLabel7.Multiline = true;
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(242.006F, 23.00001F);
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "xrLabel7";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel2
            // 
            this.xrLabel2.CanShrink = true;
            this.xrLabel2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?StoreName")});
            this.xrLabel2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(32.99691F, 92.29167F);
            this.xrLabel2.Multiline = true;
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(242.0059F, 23F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "xrLabel2";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLabel2_BeforePrint);
            // 
            // xrTable2
            // 
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(33.02777F, 319.2919F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(242.0056F, 25F);
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5,
            this.xrTableCell8,
            this.xrTableCell6});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell5.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell5.Multiline = true;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseBorders = false;
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.Text = "QTY";
            this.xrTableCell5.Weight = 0.4137927754464407D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell8.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell8.Multiline = true;
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.StylePriority.UseBorders = false;
            this.xrTableCell8.StylePriority.UseFont = false;
            this.xrTableCell8.Text = "DESCRIPTION";
            this.xrTableCell8.Weight = 1.9786784090145058D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell6.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell6.Multiline = true;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseBorders = false;
            this.xrTableCell6.StylePriority.UseFont = false;
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.Text = "PRICE";
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell6.Weight = 0.6420793805803572D;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel14,
            this.xrPanel7,
            this.xrLabel12,
            this.xrLabel11,
            this.lblDeliverOnValue,
            this.lblDeliverOnLabel,
            this.lineCustomerInfoBottom,
            this.panelCardInfo,
            this.panelCustomerInfo,
            this.lblChangeLabel,
            this.lblChangeValue,
            this.xrLine7});
            this.ReportFooter.HeightF = 404.1429F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrPanel7
            // 
            this.xrPanel7.CanShrink = true;
            this.xrPanel7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel13});
            this.xrPanel7.LocationFloat = new DevExpress.Utils.PointFloat(33.03564F, 357.3697F);
            this.xrPanel7.Name = "xrPanel7";
            this.xrPanel7.SizeF = new System.Drawing.SizeF(242.0041F, 23.00006F);
            // 
            // xrLabel13
            // 
            this.xrLabel13.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?WorldpayData")});
            this.xrLabel13.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel13.Multiline = true;
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(241.3134F, 20.99081F);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.Text = "xrLabel13";
            // 
            // xrLabel12
            // 
            this.xrLabel12.CanShrink = true;
            this.xrLabel12.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AzpiralInfo]")});
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(33.00762F, 22.99999F);
            this.xrLabel12.Multiline = true;
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(241.6663F, 39.64971F);
            this.xrLabel12.Text = "xrLabel12";
            // 
            // xrLabel11
            // 
            this.xrLabel11.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([OrderDetailGroups].[OrderDetails].[Quantity])")});
            this.xrLabel11.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Italic);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(32.97487F, 0F);
            this.xrLabel11.Multiline = true;
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(69.04025F, 23F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Page;
            this.xrLabel11.Summary = xrSummary1;
            this.xrLabel11.Text = "xrLabel25";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel11.TextFormatString = "Count:{0}";
            // 
            // lblDeliverOnValue
            // 
            this.lblDeliverOnValue.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DeliverOn]")});
            this.lblDeliverOnValue.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.lblDeliverOnValue.LocationFloat = new DevExpress.Utils.PointFloat(96.76709F, 210.3442F);
            this.lblDeliverOnValue.Multiline = true;
            this.lblDeliverOnValue.Name = "lblDeliverOnValue";
            this.lblDeliverOnValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDeliverOnValue.SizeF = new System.Drawing.SizeF(178.2234F, 19.53745F);
            this.lblDeliverOnValue.StylePriority.UseFont = false;
            this.lblDeliverOnValue.StylePriority.UseTextAlignment = false;
            this.lblDeliverOnValue.Text = "lblDeliverOnValue";
            this.lblDeliverOnValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblDeliverOnValue.Visible = false;
            this.lblDeliverOnValue.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.lblDeliverOnValue_BeforePrint);
            // 
            // lblDeliverOnLabel
            // 
            this.lblDeliverOnLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.lblDeliverOnLabel.LocationFloat = new DevExpress.Utils.PointFloat(32.98483F, 210.3442F);
            this.lblDeliverOnLabel.Multiline = true;
            this.lblDeliverOnLabel.Name = "lblDeliverOnLabel";
            this.lblDeliverOnLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDeliverOnLabel.SizeF = new System.Drawing.SizeF(63.78226F, 20.00005F);
            this.lblDeliverOnLabel.StylePriority.UseFont = false;
            this.lblDeliverOnLabel.StylePriority.UseTextAlignment = false;
            this.lblDeliverOnLabel.Text = "Wanted:";
            this.lblDeliverOnLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblDeliverOnLabel.Visible = false;
            this.lblDeliverOnLabel.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.lblDeliverOnLabel_BeforePrint);
            // 
            // lineCustomerInfoBottom
            // 
            this.lineCustomerInfoBottom.LocationFloat = new DevExpress.Utils.PointFloat(32.99913F, 230.3442F);
            this.lineCustomerInfoBottom.Name = "lineCustomerInfoBottom";
            this.lineCustomerInfoBottom.SizeF = new System.Drawing.SizeF(242.0036F, 2.025467F);
            // 
            // panelCardInfo
            // 
            this.panelCardInfo.CanShrink = true;
            this.panelCardInfo.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lineCardInfoTopMost,
            this.labelCardInfoHeading,
            this.lineCardInfoBottom,
            this.lineCardInfoTop,
            this.tableCardInfo});
            this.panelCardInfo.LocationFloat = new DevExpress.Utils.PointFloat(32.99669F, 232.3697F);
            this.panelCardInfo.Name = "panelCardInfo";
            this.panelCardInfo.SizeF = new System.Drawing.SizeF(242.01F, 125F);
            this.panelCardInfo.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.panelCardInfo_BeforePrint);
            // 
            // lineCardInfoTopMost
            // 
            this.lineCardInfoTopMost.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.29277F);
            this.lineCardInfoTopMost.Name = "lineCardInfoTopMost";
            this.lineCardInfoTopMost.SizeF = new System.Drawing.SizeF(242.0036F, 2.025467F);
            // 
            // labelCardInfoHeading
            // 
            this.labelCardInfoHeading.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.labelCardInfoHeading.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4.318207F);
            this.labelCardInfoHeading.Multiline = true;
            this.labelCardInfoHeading.Name = "labelCardInfoHeading";
            this.labelCardInfoHeading.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelCardInfoHeading.SizeF = new System.Drawing.SizeF(242.0012F, 20.00005F);
            this.labelCardInfoHeading.StylePriority.UseFont = false;
            this.labelCardInfoHeading.StylePriority.UseTextAlignment = false;
            this.labelCardInfoHeading.Text = "CARD INFO";
            this.labelCardInfoHeading.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lineCardInfoBottom
            // 
            this.lineCardInfoBottom.LocationFloat = new DevExpress.Utils.PointFloat(0F, 122.9908F);
            this.lineCardInfoBottom.Name = "lineCardInfoBottom";
            this.lineCardInfoBottom.SizeF = new System.Drawing.SizeF(242.0036F, 2.003204F);
            // 
            // lineCardInfoTop
            // 
            this.lineCardInfoTop.LocationFloat = new DevExpress.Utils.PointFloat(0F, 24.31821F);
            this.lineCardInfoTop.Name = "lineCardInfoTop";
            this.lineCardInfoTop.SizeF = new System.Drawing.SizeF(242.0036F, 2F);
            // 
            // tableCardInfo
            // 
            this.tableCardInfo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 26.31825F);
            this.tableCardInfo.Name = "tableCardInfo";
            this.tableCardInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.tableCardInfo.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7,
            this.xrTableRow8,
            this.xrTableRow9,
            this.xrTableRow10});
            this.tableCardInfo.SizeF = new System.Drawing.SizeF(242.0036F, 96.67247F);
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell15,
            this.xrTableCell16});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrTableCell15.Multiline = true;
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.StylePriority.UseFont = false;
            this.xrTableCell15.Text = "Scheme:";
            this.xrTableCell15.Weight = 0.762655260901025D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CardSchemeName]")});
            this.xrTableCell16.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrTableCell16.Multiline = true;
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.StylePriority.UseFont = false;
            this.xrTableCell16.Text = "xrTableCell9";
            this.xrTableCell16.Weight = 1.1354271908263678D;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell17,
            this.xrTableCell18});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrTableCell17.Multiline = true;
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.StylePriority.UseFont = false;
            this.xrTableCell17.Text = "Acc Number:";
            this.xrTableCell17.Weight = 0.7626552609010248D;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PrimaryAccountNumber]")});
            this.xrTableCell18.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrTableCell18.Multiline = true;
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.StylePriority.UseFont = false;
            this.xrTableCell18.Text = "xrTableCell10";
            this.xrTableCell18.Weight = 1.1354271908263676D;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell19,
            this.xrTableCell20});
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1D;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrTableCell19.Multiline = true;
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.StylePriority.UseFont = false;
            this.xrTableCell19.Text = "Auth Code:";
            this.xrTableCell19.Weight = 0.7626552609010249D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AuthCode]")});
            this.xrTableCell20.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrTableCell20.Multiline = true;
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.StylePriority.UseFont = false;
            this.xrTableCell20.Text = "xrTableCell12";
            this.xrTableCell20.Weight = 1.1354271908263676D;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell21,
            this.xrTableCell22});
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1D;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrTableCell21.Multiline = true;
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.StylePriority.UseFont = false;
            this.xrTableCell21.Text = "Tran Type:";
            this.xrTableCell21.Weight = 0.7626552609010248D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TransactionType]")});
            this.xrTableCell22.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrTableCell22.Multiline = true;
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.StylePriority.UseFont = false;
            this.xrTableCell22.Text = "xrTableCell14";
            this.xrTableCell22.Weight = 1.1354271908263676D;
            // 
            // panelCustomerInfo
            // 
            this.panelCustomerInfo.CanShrink = true;
            this.panelCustomerInfo.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lineCustomerInfoTopMost,
            this.labelCustomerInfoHeading,
            this.lineCustomerInfoTop,
            this.tableCustomerInfo});
            this.panelCustomerInfo.LocationFloat = new DevExpress.Utils.PointFloat(32.9944F, 62.64971F);
            this.panelCustomerInfo.Name = "panelCustomerInfo";
            this.panelCustomerInfo.SizeF = new System.Drawing.SizeF(242.006F, 147.6944F);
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
            this.labelCustomerInfoHeading.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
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
            this.tableCustomerInfo.SizeF = new System.Drawing.SizeF(242.0036F, 96.67248F);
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
            this.xrTableCell4.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrTableCell4.Multiline = true;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseFont = false;
            this.xrTableCell4.Text = "NAME:";
            this.xrTableCell4.Weight = 0.500163120735434D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Customer].[Name]")});
            this.xrTableCell9.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrTableCell9.Multiline = true;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseFont = false;
            this.xrTableCell9.Text = "xrTableCell9";
            this.xrTableCell9.Weight = 1.3979193309919582D;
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
            this.xrTableCell7.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrTableCell7.Multiline = true;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseFont = false;
            this.xrTableCell7.Text = "PHONE:";
            this.xrTableCell7.Weight = 0.500163180574295D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Customer].[PhoneNumber]")});
            this.xrTableCell10.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrTableCell10.Multiline = true;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.StylePriority.UseFont = false;
            this.xrTableCell10.Text = "xrTableCell10";
            this.xrTableCell10.Weight = 1.3979192711530972D;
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
            this.xrTableCell11.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrTableCell11.Multiline = true;
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.StylePriority.UseFont = false;
            this.xrTableCell11.Text = "Address:";
            this.xrTableCell11.Weight = 0.5001631207354339D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Customer].[Address]")});
            this.xrTableCell12.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrTableCell12.Multiline = true;
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.StylePriority.UseFont = false;
            this.xrTableCell12.Text = "xrTableCell12";
            this.xrTableCell12.Weight = 1.3979193309919584D;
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
            this.xrTableCell13.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrTableCell13.Multiline = true;
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.StylePriority.UseFont = false;
            this.xrTableCell13.Text = "Miles:";
            this.xrTableCell13.Weight = 0.500163120735434D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Customer].[Distance]")});
            this.xrTableCell14.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrTableCell14.Multiline = true;
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StylePriority.UseFont = false;
            this.xrTableCell14.Text = "xrTableCell14";
            this.xrTableCell14.Weight = 1.3979193309919582D;
            // 
            // lblChangeLabel
            // 
            this.lblChangeLabel.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.lblChangeLabel.LocationFloat = new DevExpress.Utils.PointFloat(136.3845F, 2.999964F);
            this.lblChangeLabel.Multiline = true;
            this.lblChangeLabel.Name = "lblChangeLabel";
            this.lblChangeLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblChangeLabel.SizeF = new System.Drawing.SizeF(69.36241F, 20.00004F);
            this.lblChangeLabel.StylePriority.UseFont = false;
            this.lblChangeLabel.StylePriority.UseTextAlignment = false;
            this.lblChangeLabel.Text = "CHANGE";
            this.lblChangeLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblChangeLabel.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.lblChangeLabel_BeforePrint);
            // 
            // lblChangeValue
            // 
            this.lblChangeValue.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Change]")});
            this.lblChangeValue.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.lblChangeValue.LocationFloat = new DevExpress.Utils.PointFloat(205.7469F, 2.083369F);
            this.lblChangeValue.Multiline = true;
            this.lblChangeValue.Name = "lblChangeValue";
            this.lblChangeValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblChangeValue.SizeF = new System.Drawing.SizeF(69.25172F, 20.00001F);
            this.lblChangeValue.StylePriority.UseFont = false;
            this.lblChangeValue.StylePriority.UseTextAlignment = false;
            this.lblChangeValue.Text = "xrLabel11";
            this.lblChangeValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblChangeValue.TextFormatString = "{0:C}";
            this.lblChangeValue.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.lblChangeValue_BeforePrint);
            // 
            // xrLine7
            // 
            this.xrLine7.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(106.7671F, 0F);
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.SizeF = new System.Drawing.SizeF(168.2399F, 2.083333F);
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
            // DetailReport1
            // 
            this.DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.bandPaymentDetails});
            this.DetailReport1.DataMember = "OrderPayments";
            this.DetailReport1.DataSource = this.jsonDataSource1;
            this.DetailReport1.Level = 2;
            this.DetailReport1.Name = "DetailReport1";
            // 
            // bandPaymentDetails
            // 
            this.bandPaymentDetails.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel10,
            this.xrLabel9});
            this.bandPaymentDetails.HeightF = 19.99998F;
            this.bandPaymentDetails.Name = "bandPaymentDetails";
            // 
            // xrLabel10
            // 
            this.xrLabel10.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Amount]")});
            this.xrLabel10.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(205.7469F, 0F);
            this.xrLabel10.Multiline = true;
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(69.25285F, 19.99998F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "xrLabel10";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel10.TextFormatString = "{0:C}";
            // 
            // xrLabel9
            // 
            this.xrLabel9.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PaymentType].[Name]")});
            this.xrLabel9.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(47.76163F, 0F);
            this.xrLabel9.Multiline = true;
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(157.9852F, 19.99998F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "xrLabel9";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLine1
            // 
            this.xrLine1.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(106.8279F, 124.5834F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(167.5899F, 2.083328F);
            // 
            // xrLine2
            // 
            this.xrLine2.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(106.7582F, 159.5291F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(167.59F, 2.083336F);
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
            this.xrPanel8,
            this.xrLine8,
            this.xrPanel5,
            this.xrPanel4,
            this.xrPanel3,
            this.xrPanel2,
            this.xrPanel1,
            this.xrLine2,
            this.xrLabel15,
            this.xrLabel16,
            this.xrLine1});
            this.Detail2.HeightF = 161.6125F;
            this.Detail2.Name = "Detail2";
            // 
            // xrPanel8
            // 
            this.xrPanel8.CanShrink = true;
            this.xrPanel8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblTipValue,
            this.lblTipLabel});
            this.xrPanel8.LocationFloat = new DevExpress.Utils.PointFloat(65.97721F, 64.58344F);
            this.xrPanel8.Name = "xrPanel8";
            this.xrPanel8.SizeF = new System.Drawing.SizeF(208.371F, 20.00003F);
            this.xrPanel8.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrPanel8_BeforePrint);
            // 
            // lblTipValue
            // 
            this.lblTipValue.CanShrink = true;
            this.lblTipValue.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Tip]")});
            this.lblTipValue.Font = new System.Drawing.Font("Calibri", 10F);
            this.lblTipValue.LocationFloat = new DevExpress.Utils.PointFloat(139.7687F, 0F);
            this.lblTipValue.Multiline = true;
            this.lblTipValue.Name = "lblTipValue";
            this.lblTipValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTipValue.SizeF = new System.Drawing.SizeF(68.60229F, 20.00002F);
            this.lblTipValue.StylePriority.UseFont = false;
            this.lblTipValue.StylePriority.UseTextAlignment = false;
            this.lblTipValue.Text = "labelVatValue";
            this.lblTipValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblTipValue.TextFormatString = "{0:C}";
            // 
            // lblTipLabel
            // 
            this.lblTipLabel.CanShrink = true;
            this.lblTipLabel.Font = new System.Drawing.Font("Calibri", 10F);
            this.lblTipLabel.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.lblTipLabel.Multiline = true;
            this.lblTipLabel.Name = "lblTipLabel";
            this.lblTipLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTipLabel.SizeF = new System.Drawing.SizeF(129.7686F, 20.00003F);
            this.lblTipLabel.StylePriority.UseFont = false;
            this.lblTipLabel.StylePriority.UseTextAlignment = false;
            this.lblTipLabel.Text = "Tip";
            this.lblTipLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLine8
            // 
            this.xrLine8.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine8.LocationFloat = new DevExpress.Utils.PointFloat(33.03384F, 0F);
            this.xrLine8.Name = "xrLine8";
            this.xrLine8.SizeF = new System.Drawing.SizeF(242.0059F, 2.083333F);
            // 
            // xrPanel5
            // 
            this.xrPanel5.CanShrink = true;
            this.xrPanel5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine6,
            this.lblSubTotalValue,
            this.lblSubTotalLabel});
            this.xrPanel5.LocationFloat = new DevExpress.Utils.PointFloat(65.9782F, 2.083369F);
            this.xrPanel5.Name = "xrPanel5";
            this.xrPanel5.SizeF = new System.Drawing.SizeF(208.371F, 22.5F);
            this.xrPanel5.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrPanel5_BeforePrint);
            // 
            // xrLine6
            // 
            this.xrLine6.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(10F, 20F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new System.Drawing.SizeF(198.3709F, 2.499989F);
            // 
            // lblSubTotalValue
            // 
            this.lblSubTotalValue.CanShrink = true;
            this.lblSubTotalValue.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Total]")});
            this.lblSubTotalValue.Font = new System.Drawing.Font("Calibri", 10F);
            this.lblSubTotalValue.LocationFloat = new DevExpress.Utils.PointFloat(139.7686F, 0F);
            this.lblSubTotalValue.Multiline = true;
            this.lblSubTotalValue.Name = "lblSubTotalValue";
            this.lblSubTotalValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSubTotalValue.SizeF = new System.Drawing.SizeF(68.60229F, 20.00002F);
            this.lblSubTotalValue.StylePriority.UseFont = false;
            this.lblSubTotalValue.StylePriority.UseTextAlignment = false;
            this.lblSubTotalValue.Text = "labelVatValue";
            this.lblSubTotalValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblSubTotalValue.TextFormatString = "{0:C}";
            // 
            // lblSubTotalLabel
            // 
            this.lblSubTotalLabel.CanShrink = true;
            this.lblSubTotalLabel.Font = new System.Drawing.Font("Calibri", 10F);
            this.lblSubTotalLabel.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.lblSubTotalLabel.Multiline = true;
            this.lblSubTotalLabel.Name = "lblSubTotalLabel";
            this.lblSubTotalLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSubTotalLabel.SizeF = new System.Drawing.SizeF(129.7686F, 20.00003F);
            this.lblSubTotalLabel.StylePriority.UseFont = false;
            this.lblSubTotalLabel.StylePriority.UseTextAlignment = false;
            this.lblSubTotalLabel.Text = "SUB TOTAL";
            this.lblSubTotalLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrPanel4
            // 
            this.xrPanel4.CanShrink = true;
            this.xrPanel4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblDeliveryChargesValue,
            this.lblDeliveryChargesLabel});
            this.xrPanel4.LocationFloat = new DevExpress.Utils.PointFloat(65.98999F, 24.58336F);
            this.xrPanel4.Name = "xrPanel4";
            this.xrPanel4.SizeF = new System.Drawing.SizeF(208.3592F, 20.00003F);
            this.xrPanel4.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrPanel4_BeforePrint);
            // 
            // lblDeliveryChargesValue
            // 
            this.lblDeliveryChargesValue.CanShrink = true;
            this.lblDeliveryChargesValue.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DeliveryCharges]")});
            this.lblDeliveryChargesValue.Font = new System.Drawing.Font("Calibri", 10F);
            this.lblDeliveryChargesValue.LocationFloat = new DevExpress.Utils.PointFloat(139.7569F, 0F);
            this.lblDeliveryChargesValue.Multiline = true;
            this.lblDeliveryChargesValue.Name = "lblDeliveryChargesValue";
            this.lblDeliveryChargesValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDeliveryChargesValue.SizeF = new System.Drawing.SizeF(68.60229F, 20.00002F);
            this.lblDeliveryChargesValue.StylePriority.UseFont = false;
            this.lblDeliveryChargesValue.StylePriority.UseTextAlignment = false;
            this.lblDeliveryChargesValue.Text = "labelVatValue";
            this.lblDeliveryChargesValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblDeliveryChargesValue.TextFormatString = "{0:C}";
            // 
            // lblDeliveryChargesLabel
            // 
            this.lblDeliveryChargesLabel.CanShrink = true;
            this.lblDeliveryChargesLabel.Font = new System.Drawing.Font("Calibri", 10F);
            this.lblDeliveryChargesLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.447304F, 0F);
            this.lblDeliveryChargesLabel.Multiline = true;
            this.lblDeliveryChargesLabel.Name = "lblDeliveryChargesLabel";
            this.lblDeliveryChargesLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDeliveryChargesLabel.SizeF = new System.Drawing.SizeF(135.3096F, 20.00003F);
            this.lblDeliveryChargesLabel.StylePriority.UseFont = false;
            this.lblDeliveryChargesLabel.StylePriority.UseTextAlignment = false;
            this.lblDeliveryChargesLabel.Text = "DELIVERY CHARGES";
            this.lblDeliveryChargesLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrPanel3
            // 
            this.xrPanel3.CanShrink = true;
            this.xrPanel3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblServiceChargesValue,
            this.lblServiceChargesLabel});
            this.xrPanel3.LocationFloat = new DevExpress.Utils.PointFloat(65.9782F, 44.58341F);
            this.xrPanel3.Name = "xrPanel3";
            this.xrPanel3.SizeF = new System.Drawing.SizeF(208.371F, 20.00003F);
            this.xrPanel3.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrPanel3_BeforePrint);
            // 
            // lblServiceChargesValue
            // 
            this.lblServiceChargesValue.CanShrink = true;
            this.lblServiceChargesValue.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ServiceCharges]")});
            this.lblServiceChargesValue.Font = new System.Drawing.Font("Calibri", 10F);
            this.lblServiceChargesValue.LocationFloat = new DevExpress.Utils.PointFloat(139.7687F, 0F);
            this.lblServiceChargesValue.Multiline = true;
            this.lblServiceChargesValue.Name = "lblServiceChargesValue";
            this.lblServiceChargesValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblServiceChargesValue.SizeF = new System.Drawing.SizeF(68.60229F, 20.00002F);
            this.lblServiceChargesValue.StylePriority.UseFont = false;
            this.lblServiceChargesValue.StylePriority.UseTextAlignment = false;
            this.lblServiceChargesValue.Text = "labelVatValue";
            this.lblServiceChargesValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblServiceChargesValue.TextFormatString = "{0:C}";
            // 
            // lblServiceChargesLabel
            // 
            this.lblServiceChargesLabel.CanShrink = true;
            this.lblServiceChargesLabel.Font = new System.Drawing.Font("Calibri", 10F);
            this.lblServiceChargesLabel.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.lblServiceChargesLabel.Multiline = true;
            this.lblServiceChargesLabel.Name = "lblServiceChargesLabel";
            this.lblServiceChargesLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblServiceChargesLabel.SizeF = new System.Drawing.SizeF(129.7686F, 20.00003F);
            this.lblServiceChargesLabel.StylePriority.UseFont = false;
            this.lblServiceChargesLabel.StylePriority.UseTextAlignment = false;
            this.lblServiceChargesLabel.Text = "SERVICE CHARGES";
            this.lblServiceChargesLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrPanel2
            // 
            this.xrPanel2.CanShrink = true;
            this.xrPanel2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelDiscountLabel,
            this.labelDiscountValue});
            this.xrPanel2.LocationFloat = new DevExpress.Utils.PointFloat(119.9802F, 104.5835F);
            this.xrPanel2.Name = "xrPanel2";
            this.xrPanel2.SizeF = new System.Drawing.SizeF(154.4298F, 20F);
            this.xrPanel2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrPanel2_BeforePrint);
            // 
            // labelDiscountLabel
            // 
            this.labelDiscountLabel.CanShrink = true;
            this.labelDiscountLabel.Font = new System.Drawing.Font("Calibri", 10F);
            this.labelDiscountLabel.LocationFloat = new DevExpress.Utils.PointFloat(10.31506F, 0.0001068115F);
            this.labelDiscountLabel.Multiline = true;
            this.labelDiscountLabel.Name = "labelDiscountLabel";
            this.labelDiscountLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelDiscountLabel.SizeF = new System.Drawing.SizeF(75.51237F, 20F);
            this.labelDiscountLabel.StylePriority.UseFont = false;
            this.labelDiscountLabel.StylePriority.UseTextAlignment = false;
            this.labelDiscountLabel.Text = "DISCOUNT";
            this.labelDiscountLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // labelDiscountValue
            // 
            this.labelDiscountValue.CanShrink = true;
            this.labelDiscountValue.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Discount]")});
            this.labelDiscountValue.Font = new System.Drawing.Font("Calibri", 10F);
            this.labelDiscountValue.LocationFloat = new DevExpress.Utils.PointFloat(103.2235F, 0F);
            this.labelDiscountValue.Multiline = true;
            this.labelDiscountValue.Name = "labelDiscountValue";
            this.labelDiscountValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelDiscountValue.SizeF = new System.Drawing.SizeF(51.2063F, 19.99998F);
            this.labelDiscountValue.StylePriority.UseFont = false;
            this.labelDiscountValue.StylePriority.UseTextAlignment = false;
            this.labelDiscountValue.Text = "xrLabel11";
            this.labelDiscountValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.labelDiscountValue.TextFormatString = "{0:C}";
            // 
            // xrPanel1
            // 
            this.xrPanel1.CanShrink = true;
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelVatValue,
            this.labelVatLabel});
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(119.9802F, 84.58348F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(154.4298F, 20.00003F);
            this.xrPanel1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrPanel1_BeforePrint);
            // 
            // labelVatValue
            // 
            this.labelVatValue.CanShrink = true;
            this.labelVatValue.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[VatTotal]")});
            this.labelVatValue.Font = new System.Drawing.Font("Calibri", 10F);
            this.labelVatValue.LocationFloat = new DevExpress.Utils.PointFloat(85.82745F, 0F);
            this.labelVatValue.Multiline = true;
            this.labelVatValue.Name = "labelVatValue";
            this.labelVatValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelVatValue.SizeF = new System.Drawing.SizeF(68.60236F, 20.00002F);
            this.labelVatValue.StylePriority.UseFont = false;
            this.labelVatValue.StylePriority.UseTextAlignment = false;
            this.labelVatValue.Text = "labelVatValue";
            this.labelVatValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.labelVatValue.TextFormatString = "{0:C}";
            // 
            // labelVatLabel
            // 
            this.labelVatLabel.CanShrink = true;
            this.labelVatLabel.Font = new System.Drawing.Font("Calibri", 10F);
            this.labelVatLabel.LocationFloat = new DevExpress.Utils.PointFloat(33.86908F, 0F);
            this.labelVatLabel.Multiline = true;
            this.labelVatLabel.Name = "labelVatLabel";
            this.labelVatLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelVatLabel.SizeF = new System.Drawing.SizeF(51.95836F, 20.00003F);
            this.labelVatLabel.StylePriority.UseFont = false;
            this.labelVatLabel.StylePriority.UseTextAlignment = false;
            this.labelVatLabel.Text = "VAT";
            this.labelVatLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel15
            // 
            this.xrLabel15.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif([IsRefund], \'REFUND\', \'SALE\' )")});
            this.xrLabel15.Font = new System.Drawing.Font("Calibri", 13F, System.Drawing.FontStyle.Bold);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(33.03563F, 127.6944F);
            this.xrLabel15.Multiline = true;
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(172.772F, 31.83473F);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Text = "TOTAL";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel16
            // 
            this.xrLabel16.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NetTotal]")});
            this.xrLabel16.Font = new System.Drawing.Font("Calibri", 13F, System.Drawing.FontStyle.Bold);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(205.8077F, 127.6944F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(68.6102F, 31.83474F);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "xrLabel11";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel16.TextFormatString = "{0:C}";
            this.xrLabel16.WordWrap = false;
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
            this.SplitterLine.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0.0399971F);
            this.SplitterLine.Name = "SplitterLine";
            this.SplitterLine.SizeF = new System.Drawing.SizeF(300F, 3.999996F);
            this.SplitterLine.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.SplitterLine_BeforePrint);
            // 
            // labelNotes
            // 
            this.labelNotes.CanShrink = true;
            this.labelNotes.Font = new System.Drawing.Font("Calibri", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.labelNotes.LocationFloat = new DevExpress.Utils.PointFloat(32.9944F, 24.99999F);
            this.labelNotes.Multiline = true;
            this.labelNotes.Name = "labelNotes";
            this.labelNotes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelNotes.SizeF = new System.Drawing.SizeF(43.89819F, 23F);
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
            this.xrLabel24.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Italic);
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
            this.xrLabel18,
            this.xrLabel23,
            this.xrLabel25});
            this.Detail1.HeightF = 23F;
            this.Detail1.Name = "Detail1";
            this.Detail1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail1_BeforePrint);
            // 
            // xrLabel19
            // 
            this.xrLabel19.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif([AddOn].[AddOnType].[PrintOnReceipt], [FormattedAddOnType] , \'\' )")});
            this.xrLabel19.Font = new System.Drawing.Font("Calibri", 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(32.99858F, 0F);
            this.xrLabel19.Multiline = true;
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(63.76851F, 23F);
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.Text = "xrLabel19";
            this.xrLabel19.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLabel19_BeforePrint);
            this.xrLabel19.AfterPrint += new System.EventHandler(this.xrLabel19_AfterPrint);
            // 
            // xrLabel18
            // 
            this.xrLabel18.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Total]")});
            this.xrLabel18.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(223.7838F, 0F);
            this.xrLabel18.Multiline = true;
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(51.20705F, 23F);
            this.xrLabel18.StylePriority.UseFont = false;
            this.xrLabel18.StylePriority.UseTextAlignment = false;
            this.xrLabel18.Text = "xrLabel18";
            this.xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel18.TextFormatString = "{0:c}";
            // 
            // xrLabel23
            // 
            this.xrLabel23.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[FormattedAddOnName]")});
            this.xrLabel23.Font = new System.Drawing.Font("Calibri", 7F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(96.7671F, 0F);
            this.xrLabel23.Multiline = true;
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel23.SizeF = new System.Drawing.SizeF(94.03123F, 23F);
            this.xrLabel23.StylePriority.UseFont = false;
            this.xrLabel23.Text = "xrLabel23";
            // 
            // xrLabel25
            // 
            this.xrLabel25.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Quantity]")});
            this.xrLabel25.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(190.7983F, 0F);
            this.xrLabel25.Multiline = true;
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel25.SizeF = new System.Drawing.SizeF(32.98541F, 23F);
            this.xrLabel25.StylePriority.UseFont = false;
            this.xrLabel25.StylePriority.UseTextAlignment = false;
            this.xrLabel25.Text = "xrLabel25";
            this.xrLabel25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReportHeader2
            // 
            this.ReportHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine5});
            this.ReportHeader2.HeightF = 2.083333F;
            this.ReportHeader2.Name = "ReportHeader2";
            // 
            // xrLine5
            // 
            this.xrLine5.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(32.99207F, 0F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(242.006F, 2.083333F);
            // 
            // OrderTakenBy
            // 
            this.OrderTakenBy.Expression = "\'TAKEN BY: \' + [User].[Name]";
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
            // WorldpayData
            // 
            this.WorldpayData.AllowNull = true;
            this.WorldpayData.Description = "Worldpay Print Data";
            this.WorldpayData.Name = "WorldpayData";
            // 
            // FooterMessage
            // 
            this.FooterMessage.AllowNull = true;
            this.FooterMessage.Description = "FooterMessage";
            this.FooterMessage.Name = "FooterMessage";
            // 
            // xrLabel14
            // 
            this.xrLabel14.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?FooterMessage")});
            this.xrLabel14.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(33.72836F, 380.3698F);
            this.xrLabel14.Multiline = true;
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(241.3134F, 20.99081F);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "xrLabel13";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // rptOrderReceipt
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail,
            this.ReportHeader,
            this.ReportFooter,
            this.DetailReport1,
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
            this.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.HorizontalContentSplitting = DevExpress.XtraPrinting.HorizontalContentSplitting.Smart;
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 10);
            this.PageWidth = 320;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.StoreName,
            this.PhoneNumber,
            this.Address,
            this.StoreLogo,
            this.WorldpayData,
            this.FooterMessage});
            this.PrinterName = "EPSON TM-T88V Receipt";
            this.ShowPrintMarginsWarning = false;
            this.ShowPrintStatusDialog = false;
            this.SnapGridSize = 10F;
            this.SnapGridStepCount = 1;
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "21.1";
            this.VerticalContentSplitting = DevExpress.XtraPrinting.VerticalContentSplitting.Smart;
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableCardInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableCustomerInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
