namespace WPFAuxliaryProject.Reporting.Reports {
    using DevExpress.XtraReports.Parameters;
    using System;
    using System.Drawing;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;
    using System.Linq.Expressions;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using DevExpress.DataAccess.Json;
    
    public partial class rptOrderKitchenReceiptSmall : DevExpress.XtraReports.UI.XtraReport {
        
        #region Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.DataAccess.Json.CustomJsonSource customJsonSource1 = new DevExpress.DataAccess.Json.CustomJsonSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptOrderKitchenReceiptSmall));
            DevExpress.DataAccess.Json.JsonSchemaNode resultJsonSchemaNode1 = new DevExpress.DataAccess.Json.JsonSchemaNode("root", true);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode1 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderTables", true, DevExpress.DataAccess.Json.JsonNodeType.Array);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode136 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode137 = new DevExpress.DataAccess.Json.JsonSchemaNode("TableId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode138 = new DevExpress.DataAccess.Json.JsonSchemaNode("Table", true);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode139 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode140 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode141 = new DevExpress.DataAccess.Json.JsonSchemaNode("LocationId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode142 = new DevExpress.DataAccess.Json.JsonSchemaNode("Location", true);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode143 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode144 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode145 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode146 = new DevExpress.DataAccess.Json.JsonSchemaNode("LeftPosition", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode147 = new DevExpress.DataAccess.Json.JsonSchemaNode("TopPosition", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode148 = new DevExpress.DataAccess.Json.JsonSchemaNode("ZIndex", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode149 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsReserved", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode150 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode151 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode152 = new DevExpress.DataAccess.Json.JsonSchemaNode("TableNumberString", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode153 = new DevExpress.DataAccess.Json.JsonSchemaNode("ServiceCharges", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode154 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsCanceled", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode155 = new DevExpress.DataAccess.Json.JsonSchemaNode("PagerNumber", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode156 = new DevExpress.DataAccess.Json.JsonSchemaNode("DailyUniqueId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode157 = new DevExpress.DataAccess.Json.JsonSchemaNode("CardSchemeName", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode158 = new DevExpress.DataAccess.Json.JsonSchemaNode("PrimaryAccountNumber", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode159 = new DevExpress.DataAccess.Json.JsonSchemaNode("AuthCode", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode160 = new DevExpress.DataAccess.Json.JsonSchemaNode("TransactionType", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode161 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsCardTransaction", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode162 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode163 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderType", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode164 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderTypeString", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode165 = new DevExpress.DataAccess.Json.JsonSchemaNode("CreationDate", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.DateTime?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode166 = new DevExpress.DataAccess.Json.JsonSchemaNode("CreationDateTrimmedToHour", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.DateTime?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode167 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderDetailGroups", true, DevExpress.DataAccess.Json.JsonNodeType.Array);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode199 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode200 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode201 = new DevExpress.DataAccess.Json.JsonSchemaNode("VatTotal", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode202 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnTotal", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode203 = new DevExpress.DataAccess.Json.JsonSchemaNode("Total", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode204 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsMealDeal", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode205 = new DevExpress.DataAccess.Json.JsonSchemaNode("CourseId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode206 = new DevExpress.DataAccess.Json.JsonSchemaNode("Course", true);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode207 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode208 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode209 = new DevExpress.DataAccess.Json.JsonSchemaNode("Position", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode210 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode211 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode212 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderDetails", true, DevExpress.DataAccess.Json.JsonNodeType.Array);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode215 = new DevExpress.DataAccess.Json.JsonSchemaNode("HasSplitter", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode216 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode217 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode218 = new DevExpress.DataAccess.Json.JsonSchemaNode("Product", true);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode219 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode220 = new DevExpress.DataAccess.Json.JsonSchemaNode("FreeToppings", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode221 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode222 = new DevExpress.DataAccess.Json.JsonSchemaNode("CategoryId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode223 = new DevExpress.DataAccess.Json.JsonSchemaNode("Category", true);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode224 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode225 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode226 = new DevExpress.DataAccess.Json.JsonSchemaNode("Position", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode227 = new DevExpress.DataAccess.Json.JsonSchemaNode("PrinterName", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode228 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsPrinter", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode229 = new DevExpress.DataAccess.Json.JsonSchemaNode("CategorySort", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode230 = new DevExpress.DataAccess.Json.JsonSchemaNode("MenuId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode231 = new DevExpress.DataAccess.Json.JsonSchemaNode("Menu", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode232 = new DevExpress.DataAccess.Json.JsonSchemaNode("CourseId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode233 = new DevExpress.DataAccess.Json.JsonSchemaNode("Course", true);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode234 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode235 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode236 = new DevExpress.DataAccess.Json.JsonSchemaNode("Position", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode237 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode238 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsCourse", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode239 = new DevExpress.DataAccess.Json.JsonSchemaNode("SecondPrinterName", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode240 = new DevExpress.DataAccess.Json.JsonSchemaNode("AutoAddOn", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode241 = new DevExpress.DataAccess.Json.JsonSchemaNode("Linkable", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode242 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsSecondPrinter", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode243 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsKitchenPrint", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode244 = new DevExpress.DataAccess.Json.JsonSchemaNode("Status", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode245 = new DevExpress.DataAccess.Json.JsonSchemaNode("HasOptions", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode246 = new DevExpress.DataAccess.Json.JsonSchemaNode("CategoryOptions", true, DevExpress.DataAccess.Json.JsonNodeType.Array, typeof(object[]));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode247 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductTileSize", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode248 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductTileFont", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode249 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductTileWidth", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode250 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductTileHeight", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode251 = new DevExpress.DataAccess.Json.JsonSchemaNode("PrintOrderLabel", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode252 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode253 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsNameVisible", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode254 = new DevExpress.DataAccess.Json.JsonSchemaNode("DefaultPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode255 = new DevExpress.DataAccess.Json.JsonSchemaNode("EatInPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode256 = new DevExpress.DataAccess.Json.JsonSchemaNode("CollectionPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode257 = new DevExpress.DataAccess.Json.JsonSchemaNode("DeliveryPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode258 = new DevExpress.DataAccess.Json.JsonSchemaNode("BackColorSmall", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode259 = new DevExpress.DataAccess.Json.JsonSchemaNode("FontColorSmall", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode260 = new DevExpress.DataAccess.Json.JsonSchemaNode("FontSizeSmall", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode261 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsFull", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode262 = new DevExpress.DataAccess.Json.JsonSchemaNode("Barcode", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode263 = new DevExpress.DataAccess.Json.JsonSchemaNode("CostPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode264 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsCustomTileSize", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode265 = new DevExpress.DataAccess.Json.JsonSchemaNode("TileWidthSmall", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode266 = new DevExpress.DataAccess.Json.JsonSchemaNode("TileHeightSmall", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode267 = new DevExpress.DataAccess.Json.JsonSchemaNode("HasOptions", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode268 = new DevExpress.DataAccess.Json.JsonSchemaNode("Vat", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode269 = new DevExpress.DataAccess.Json.JsonSchemaNode("Stock", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode270 = new DevExpress.DataAccess.Json.JsonSchemaNode("Position", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode271 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDescriptionVisible", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode272 = new DevExpress.DataAccess.Json.JsonSchemaNode("Description", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode273 = new DevExpress.DataAccess.Json.JsonSchemaNode("PrintDescriptionOnLabel", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode274 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductOptions", true, DevExpress.DataAccess.Json.JsonNodeType.Array, typeof(object[]));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode275 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductImageId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode276 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductImage", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode277 = new DevExpress.DataAccess.Json.JsonSchemaNode("HasImage", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode278 = new DevExpress.DataAccess.Json.JsonSchemaNode("AutoAddOn", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode279 = new DevExpress.DataAccess.Json.JsonSchemaNode("DisplayPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode280 = new DevExpress.DataAccess.Json.JsonSchemaNode("AutoAddFreeAddOns", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode281 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsAutoToppingVisible", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode282 = new DevExpress.DataAccess.Json.JsonSchemaNode("FreeAddOns", true, DevExpress.DataAccess.Json.JsonNodeType.Array, typeof(object[]));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode283 = new DevExpress.DataAccess.Json.JsonSchemaNode("BarcodeNumber", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode284 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode285 = new DevExpress.DataAccess.Json.JsonSchemaNode("Description", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode286 = new DevExpress.DataAccess.Json.JsonSchemaNode("IndividualCustomerName", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode287 = new DevExpress.DataAccess.Json.JsonSchemaNode("Quantity", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode288 = new DevExpress.DataAccess.Json.JsonSchemaNode("Price", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode289 = new DevExpress.DataAccess.Json.JsonSchemaNode("Vat", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode290 = new DevExpress.DataAccess.Json.JsonSchemaNode("VatTotal", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode291 = new DevExpress.DataAccess.Json.JsonSchemaNode("Discount", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode292 = new DevExpress.DataAccess.Json.JsonSchemaNode("DiscountTotal", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode293 = new DevExpress.DataAccess.Json.JsonSchemaNode("Total", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode294 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnTotal", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode295 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsNewRow", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode296 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderAddOns", true, DevExpress.DataAccess.Json.JsonNodeType.Array);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode297 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode298 = new DevExpress.DataAccess.Json.JsonSchemaNode("PrintOnReceipt", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode299 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode300 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOn", true);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode301 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode302 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode303 = new DevExpress.DataAccess.Json.JsonSchemaNode("PrintOnReceipt", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode304 = new DevExpress.DataAccess.Json.JsonSchemaNode("CategoryId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode305 = new DevExpress.DataAccess.Json.JsonSchemaNode("Category", true);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode306 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode307 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode308 = new DevExpress.DataAccess.Json.JsonSchemaNode("Position", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode309 = new DevExpress.DataAccess.Json.JsonSchemaNode("PrinterName", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode310 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsPrinter", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode311 = new DevExpress.DataAccess.Json.JsonSchemaNode("CategorySort", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode312 = new DevExpress.DataAccess.Json.JsonSchemaNode("MenuId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode313 = new DevExpress.DataAccess.Json.JsonSchemaNode("Menu", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode314 = new DevExpress.DataAccess.Json.JsonSchemaNode("CourseId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode315 = new DevExpress.DataAccess.Json.JsonSchemaNode("Course", true);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode316 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode317 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode318 = new DevExpress.DataAccess.Json.JsonSchemaNode("Position", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode319 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode320 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsCourse", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode321 = new DevExpress.DataAccess.Json.JsonSchemaNode("SecondPrinterName", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode322 = new DevExpress.DataAccess.Json.JsonSchemaNode("AutoAddOn", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode323 = new DevExpress.DataAccess.Json.JsonSchemaNode("Linkable", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode324 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsSecondPrinter", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode325 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsKitchenPrint", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode326 = new DevExpress.DataAccess.Json.JsonSchemaNode("Status", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode327 = new DevExpress.DataAccess.Json.JsonSchemaNode("HasOptions", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode328 = new DevExpress.DataAccess.Json.JsonSchemaNode("CategoryOptions", true, DevExpress.DataAccess.Json.JsonNodeType.Array, typeof(object[]));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode329 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductTileSize", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode330 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductTileFont", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode331 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductTileWidth", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode332 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductTileHeight", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode333 = new DevExpress.DataAccess.Json.JsonSchemaNode("PrintOrderLabel", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode334 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode335 = new DevExpress.DataAccess.Json.JsonSchemaNode("DefaultPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode336 = new DevExpress.DataAccess.Json.JsonSchemaNode("EatInPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode337 = new DevExpress.DataAccess.Json.JsonSchemaNode("CollectionPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode338 = new DevExpress.DataAccess.Json.JsonSchemaNode("DeliveryPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode339 = new DevExpress.DataAccess.Json.JsonSchemaNode("BackColorSmall", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode340 = new DevExpress.DataAccess.Json.JsonSchemaNode("FontColorSmall", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode341 = new DevExpress.DataAccess.Json.JsonSchemaNode("FontSizeSmall", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode342 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsFull", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode343 = new DevExpress.DataAccess.Json.JsonSchemaNode("CostPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode344 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsCustomTileSize", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode345 = new DevExpress.DataAccess.Json.JsonSchemaNode("TileWidthSmall", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode346 = new DevExpress.DataAccess.Json.JsonSchemaNode("TileHeightSmall", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode347 = new DevExpress.DataAccess.Json.JsonSchemaNode("HasOptions", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode348 = new DevExpress.DataAccess.Json.JsonSchemaNode("Vat", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode349 = new DevExpress.DataAccess.Json.JsonSchemaNode("Position", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode350 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnOptions", true, DevExpress.DataAccess.Json.JsonNodeType.Array, typeof(object[]));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode351 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnTypeId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode352 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnType", true);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode353 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode354 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode355 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnTypeEnum", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode356 = new DevExpress.DataAccess.Json.JsonSchemaNode("AllowMultiSelect", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode357 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode358 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnTypeString", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode359 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsTopping", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode360 = new DevExpress.DataAccess.Json.JsonSchemaNode("ChargePrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode361 = new DevExpress.DataAccess.Json.JsonSchemaNode("FreeQuantity", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode362 = new DevExpress.DataAccess.Json.JsonSchemaNode("CustomQuantity", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode363 = new DevExpress.DataAccess.Json.JsonSchemaNode("AutoApply", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode364 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsAdded", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode365 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnStatus", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode366 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsAddOnStatusVisible", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode367 = new DevExpress.DataAccess.Json.JsonSchemaNode("DisplayPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode368 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode369 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode370 = new DevExpress.DataAccess.Json.JsonSchemaNode("Quantity", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode371 = new DevExpress.DataAccess.Json.JsonSchemaNode("Price", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode372 = new DevExpress.DataAccess.Json.JsonSchemaNode("Total", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode373 = new DevExpress.DataAccess.Json.JsonSchemaNode("ActualPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode374 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnStatus", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode375 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnStatusString", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode376 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnDetailString", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode377 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductSize", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode378 = new DevExpress.DataAccess.Json.JsonSchemaNode("TotalFreeAddOns", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode379 = new DevExpress.DataAccess.Json.JsonSchemaNode("SpecialInstructions", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode380 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsSpecialInstructionsVisible", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode381 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsSubMenuProduct", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode382 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode383 = new DevExpress.DataAccess.Json.JsonSchemaNode("VatTotal", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode384 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnTotal", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode385 = new DevExpress.DataAccess.Json.JsonSchemaNode("Total", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode394 = new DevExpress.DataAccess.Json.JsonSchemaNode("DeliveryCharges", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode395 = new DevExpress.DataAccess.Json.JsonSchemaNode("Discount", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode396 = new DevExpress.DataAccess.Json.JsonSchemaNode("DeliverOn", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.DateTime?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode397 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeliveryOn", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode398 = new DevExpress.DataAccess.Json.JsonSchemaNode("DeliveryOnString", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode399 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderPayments", true, DevExpress.DataAccess.Json.JsonNodeType.Array);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode401 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode402 = new DevExpress.DataAccess.Json.JsonSchemaNode("PaymentTypeId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode403 = new DevExpress.DataAccess.Json.JsonSchemaNode("PaymentType", true);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode406 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode407 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode408 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsFixed", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode409 = new DevExpress.DataAccess.Json.JsonSchemaNode("Position", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode410 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsActive", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode411 = new DevExpress.DataAccess.Json.JsonSchemaNode("AutoOpenCashDrawer", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode412 = new DevExpress.DataAccess.Json.JsonSchemaNode("PaymentTypeEnum", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode413 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsCard", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode414 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode415 = new DevExpress.DataAccess.Json.JsonSchemaNode("Amount", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode416 = new DevExpress.DataAccess.Json.JsonSchemaNode("PaymentsString", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode417 = new DevExpress.DataAccess.Json.JsonSchemaNode("TotalPaid", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode418 = new DevExpress.DataAccess.Json.JsonSchemaNode("Change", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode419 = new DevExpress.DataAccess.Json.JsonSchemaNode("NetTotal", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode420 = new DevExpress.DataAccess.Json.JsonSchemaNode("DueAmount", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode421 = new DevExpress.DataAccess.Json.JsonSchemaNode("Customer", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode422 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderStatus", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode423 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderStatusString", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode424 = new DevExpress.DataAccess.Json.JsonSchemaNode("AssignedToDriverAt", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode425 = new DevExpress.DataAccess.Json.JsonSchemaNode("DriverId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode426 = new DevExpress.DataAccess.Json.JsonSchemaNode("Driver", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode427 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsSelected", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode428 = new DevExpress.DataAccess.Json.JsonSchemaNode("CashAmount", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode429 = new DevExpress.DataAccess.Json.JsonSchemaNode("User", true);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode431 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode432 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode433 = new DevExpress.DataAccess.Json.JsonSchemaNode("Password", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode434 = new DevExpress.DataAccess.Json.JsonSchemaNode("RfId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode435 = new DevExpress.DataAccess.Json.JsonSchemaNode("UserGroupId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode436 = new DevExpress.DataAccess.Json.JsonSchemaNode("UserGroup", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode437 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDefault", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode438 = new DevExpress.DataAccess.Json.JsonSchemaNode("DefaultName", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode439 = new DevExpress.DataAccess.Json.JsonSchemaNode("Address", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode440 = new DevExpress.DataAccess.Json.JsonSchemaNode("PhoneNo", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode441 = new DevExpress.DataAccess.Json.JsonSchemaNode("Email", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode442 = new DevExpress.DataAccess.Json.JsonSchemaNode("HourlyRate", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode443 = new DevExpress.DataAccess.Json.JsonSchemaNode("NiNumber", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode444 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsActive", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode445 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode446 = new DevExpress.DataAccess.Json.JsonSchemaNode("CollectionType", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode447 = new DevExpress.DataAccess.Json.JsonSchemaNode("Register", true);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode449 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode450 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode451 = new DevExpress.DataAccess.Json.JsonSchemaNode("UniqueId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode452 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode453 = new DevExpress.DataAccess.Json.JsonSchemaNode("NumberOfPeople", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode454 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode455 = new DevExpress.DataAccess.Json.JsonSchemaNode("CustomerName", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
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
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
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
            this.ReportHeader2 = new DevExpress.XtraReports.UI.ReportHeaderBand();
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
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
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
            this.xrTableCell1.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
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
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif([IsSubMenuProduct], \'   \' + [Description], [Description]) + \n" +
                    "Iif(Not IsNullOrEmpty([IndividualCustomerName]), \' [\' + [IndividualCustomerName" +
                    "] + \']\', \'\')")});
            this.xrTableCell2.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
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
            jsonSchemaNode142.Nodes.Add(jsonSchemaNode143);
            jsonSchemaNode142.Nodes.Add(jsonSchemaNode144);
            jsonSchemaNode142.Nodes.Add(jsonSchemaNode145);
            jsonSchemaNode138.Nodes.Add(jsonSchemaNode139);
            jsonSchemaNode138.Nodes.Add(jsonSchemaNode140);
            jsonSchemaNode138.Nodes.Add(jsonSchemaNode141);
            jsonSchemaNode138.Nodes.Add(jsonSchemaNode142);
            jsonSchemaNode138.Nodes.Add(jsonSchemaNode146);
            jsonSchemaNode138.Nodes.Add(jsonSchemaNode147);
            jsonSchemaNode138.Nodes.Add(jsonSchemaNode148);
            jsonSchemaNode138.Nodes.Add(jsonSchemaNode149);
            jsonSchemaNode138.Nodes.Add(jsonSchemaNode150);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode136);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode137);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode138);
            jsonSchemaNode1.Nodes.Add(jsonSchemaNode151);
            jsonSchemaNode206.Nodes.Add(jsonSchemaNode207);
            jsonSchemaNode206.Nodes.Add(jsonSchemaNode208);
            jsonSchemaNode206.Nodes.Add(jsonSchemaNode209);
            jsonSchemaNode206.Nodes.Add(jsonSchemaNode210);
            jsonSchemaNode233.Nodes.Add(jsonSchemaNode234);
            jsonSchemaNode233.Nodes.Add(jsonSchemaNode235);
            jsonSchemaNode233.Nodes.Add(jsonSchemaNode236);
            jsonSchemaNode233.Nodes.Add(jsonSchemaNode237);
            jsonSchemaNode223.Nodes.Add(jsonSchemaNode224);
            jsonSchemaNode223.Nodes.Add(jsonSchemaNode225);
            jsonSchemaNode223.Nodes.Add(jsonSchemaNode226);
            jsonSchemaNode223.Nodes.Add(jsonSchemaNode227);
            jsonSchemaNode223.Nodes.Add(jsonSchemaNode228);
            jsonSchemaNode223.Nodes.Add(jsonSchemaNode229);
            jsonSchemaNode223.Nodes.Add(jsonSchemaNode230);
            jsonSchemaNode223.Nodes.Add(jsonSchemaNode231);
            jsonSchemaNode223.Nodes.Add(jsonSchemaNode232);
            jsonSchemaNode223.Nodes.Add(jsonSchemaNode233);
            jsonSchemaNode223.Nodes.Add(jsonSchemaNode238);
            jsonSchemaNode223.Nodes.Add(jsonSchemaNode239);
            jsonSchemaNode223.Nodes.Add(jsonSchemaNode240);
            jsonSchemaNode223.Nodes.Add(jsonSchemaNode241);
            jsonSchemaNode223.Nodes.Add(jsonSchemaNode242);
            jsonSchemaNode223.Nodes.Add(jsonSchemaNode243);
            jsonSchemaNode223.Nodes.Add(jsonSchemaNode244);
            jsonSchemaNode223.Nodes.Add(jsonSchemaNode245);
            jsonSchemaNode223.Nodes.Add(jsonSchemaNode246);
            jsonSchemaNode223.Nodes.Add(jsonSchemaNode247);
            jsonSchemaNode223.Nodes.Add(jsonSchemaNode248);
            jsonSchemaNode223.Nodes.Add(jsonSchemaNode249);
            jsonSchemaNode223.Nodes.Add(jsonSchemaNode250);
            jsonSchemaNode223.Nodes.Add(jsonSchemaNode251);
            jsonSchemaNode223.Nodes.Add(jsonSchemaNode252);
            jsonSchemaNode218.Nodes.Add(jsonSchemaNode219);
            jsonSchemaNode218.Nodes.Add(jsonSchemaNode220);
            jsonSchemaNode218.Nodes.Add(jsonSchemaNode221);
            jsonSchemaNode218.Nodes.Add(jsonSchemaNode222);
            jsonSchemaNode218.Nodes.Add(jsonSchemaNode223);
            jsonSchemaNode218.Nodes.Add(jsonSchemaNode253);
            jsonSchemaNode218.Nodes.Add(jsonSchemaNode254);
            jsonSchemaNode218.Nodes.Add(jsonSchemaNode255);
            jsonSchemaNode218.Nodes.Add(jsonSchemaNode256);
            jsonSchemaNode218.Nodes.Add(jsonSchemaNode257);
            jsonSchemaNode218.Nodes.Add(jsonSchemaNode258);
            jsonSchemaNode218.Nodes.Add(jsonSchemaNode259);
            jsonSchemaNode218.Nodes.Add(jsonSchemaNode260);
            jsonSchemaNode218.Nodes.Add(jsonSchemaNode261);
            jsonSchemaNode218.Nodes.Add(jsonSchemaNode262);
            jsonSchemaNode218.Nodes.Add(jsonSchemaNode263);
            jsonSchemaNode218.Nodes.Add(jsonSchemaNode264);
            jsonSchemaNode218.Nodes.Add(jsonSchemaNode265);
            jsonSchemaNode218.Nodes.Add(jsonSchemaNode266);
            jsonSchemaNode218.Nodes.Add(jsonSchemaNode267);
            jsonSchemaNode218.Nodes.Add(jsonSchemaNode268);
            jsonSchemaNode218.Nodes.Add(jsonSchemaNode269);
            jsonSchemaNode218.Nodes.Add(jsonSchemaNode270);
            jsonSchemaNode218.Nodes.Add(jsonSchemaNode271);
            jsonSchemaNode218.Nodes.Add(jsonSchemaNode272);
            jsonSchemaNode218.Nodes.Add(jsonSchemaNode273);
            jsonSchemaNode218.Nodes.Add(jsonSchemaNode274);
            jsonSchemaNode218.Nodes.Add(jsonSchemaNode275);
            jsonSchemaNode218.Nodes.Add(jsonSchemaNode276);
            jsonSchemaNode218.Nodes.Add(jsonSchemaNode277);
            jsonSchemaNode218.Nodes.Add(jsonSchemaNode278);
            jsonSchemaNode218.Nodes.Add(jsonSchemaNode279);
            jsonSchemaNode218.Nodes.Add(jsonSchemaNode280);
            jsonSchemaNode218.Nodes.Add(jsonSchemaNode281);
            jsonSchemaNode218.Nodes.Add(jsonSchemaNode282);
            jsonSchemaNode218.Nodes.Add(jsonSchemaNode283);
            jsonSchemaNode218.Nodes.Add(jsonSchemaNode284);
            jsonSchemaNode315.Nodes.Add(jsonSchemaNode316);
            jsonSchemaNode315.Nodes.Add(jsonSchemaNode317);
            jsonSchemaNode315.Nodes.Add(jsonSchemaNode318);
            jsonSchemaNode315.Nodes.Add(jsonSchemaNode319);
            jsonSchemaNode305.Nodes.Add(jsonSchemaNode306);
            jsonSchemaNode305.Nodes.Add(jsonSchemaNode307);
            jsonSchemaNode305.Nodes.Add(jsonSchemaNode308);
            jsonSchemaNode305.Nodes.Add(jsonSchemaNode309);
            jsonSchemaNode305.Nodes.Add(jsonSchemaNode310);
            jsonSchemaNode305.Nodes.Add(jsonSchemaNode311);
            jsonSchemaNode305.Nodes.Add(jsonSchemaNode312);
            jsonSchemaNode305.Nodes.Add(jsonSchemaNode313);
            jsonSchemaNode305.Nodes.Add(jsonSchemaNode314);
            jsonSchemaNode305.Nodes.Add(jsonSchemaNode315);
            jsonSchemaNode305.Nodes.Add(jsonSchemaNode320);
            jsonSchemaNode305.Nodes.Add(jsonSchemaNode321);
            jsonSchemaNode305.Nodes.Add(jsonSchemaNode322);
            jsonSchemaNode305.Nodes.Add(jsonSchemaNode323);
            jsonSchemaNode305.Nodes.Add(jsonSchemaNode324);
            jsonSchemaNode305.Nodes.Add(jsonSchemaNode325);
            jsonSchemaNode305.Nodes.Add(jsonSchemaNode326);
            jsonSchemaNode305.Nodes.Add(jsonSchemaNode327);
            jsonSchemaNode305.Nodes.Add(jsonSchemaNode328);
            jsonSchemaNode305.Nodes.Add(jsonSchemaNode329);
            jsonSchemaNode305.Nodes.Add(jsonSchemaNode330);
            jsonSchemaNode305.Nodes.Add(jsonSchemaNode331);
            jsonSchemaNode305.Nodes.Add(jsonSchemaNode332);
            jsonSchemaNode305.Nodes.Add(jsonSchemaNode333);
            jsonSchemaNode305.Nodes.Add(jsonSchemaNode334);
            jsonSchemaNode352.Nodes.Add(jsonSchemaNode353);
            jsonSchemaNode352.Nodes.Add(jsonSchemaNode354);
            jsonSchemaNode352.Nodes.Add(jsonSchemaNode355);
            jsonSchemaNode352.Nodes.Add(jsonSchemaNode356);
            jsonSchemaNode352.Nodes.Add(jsonSchemaNode357);
            jsonSchemaNode300.Nodes.Add(jsonSchemaNode301);
            jsonSchemaNode300.Nodes.Add(jsonSchemaNode302);
            jsonSchemaNode300.Nodes.Add(jsonSchemaNode303);
            jsonSchemaNode300.Nodes.Add(jsonSchemaNode304);
            jsonSchemaNode300.Nodes.Add(jsonSchemaNode305);
            jsonSchemaNode300.Nodes.Add(jsonSchemaNode335);
            jsonSchemaNode300.Nodes.Add(jsonSchemaNode336);
            jsonSchemaNode300.Nodes.Add(jsonSchemaNode337);
            jsonSchemaNode300.Nodes.Add(jsonSchemaNode338);
            jsonSchemaNode300.Nodes.Add(jsonSchemaNode339);
            jsonSchemaNode300.Nodes.Add(jsonSchemaNode340);
            jsonSchemaNode300.Nodes.Add(jsonSchemaNode341);
            jsonSchemaNode300.Nodes.Add(jsonSchemaNode342);
            jsonSchemaNode300.Nodes.Add(jsonSchemaNode343);
            jsonSchemaNode300.Nodes.Add(jsonSchemaNode344);
            jsonSchemaNode300.Nodes.Add(jsonSchemaNode345);
            jsonSchemaNode300.Nodes.Add(jsonSchemaNode346);
            jsonSchemaNode300.Nodes.Add(jsonSchemaNode347);
            jsonSchemaNode300.Nodes.Add(jsonSchemaNode348);
            jsonSchemaNode300.Nodes.Add(jsonSchemaNode349);
            jsonSchemaNode300.Nodes.Add(jsonSchemaNode350);
            jsonSchemaNode300.Nodes.Add(jsonSchemaNode351);
            jsonSchemaNode300.Nodes.Add(jsonSchemaNode352);
            jsonSchemaNode300.Nodes.Add(jsonSchemaNode358);
            jsonSchemaNode300.Nodes.Add(jsonSchemaNode359);
            jsonSchemaNode300.Nodes.Add(jsonSchemaNode360);
            jsonSchemaNode300.Nodes.Add(jsonSchemaNode361);
            jsonSchemaNode300.Nodes.Add(jsonSchemaNode362);
            jsonSchemaNode300.Nodes.Add(jsonSchemaNode363);
            jsonSchemaNode300.Nodes.Add(jsonSchemaNode364);
            jsonSchemaNode300.Nodes.Add(jsonSchemaNode365);
            jsonSchemaNode300.Nodes.Add(jsonSchemaNode366);
            jsonSchemaNode300.Nodes.Add(jsonSchemaNode367);
            jsonSchemaNode300.Nodes.Add(jsonSchemaNode368);
            jsonSchemaNode296.Nodes.Add(jsonSchemaNode297);
            jsonSchemaNode296.Nodes.Add(jsonSchemaNode298);
            jsonSchemaNode296.Nodes.Add(jsonSchemaNode299);
            jsonSchemaNode296.Nodes.Add(jsonSchemaNode300);
            jsonSchemaNode296.Nodes.Add(jsonSchemaNode369);
            jsonSchemaNode296.Nodes.Add(jsonSchemaNode370);
            jsonSchemaNode296.Nodes.Add(jsonSchemaNode371);
            jsonSchemaNode296.Nodes.Add(jsonSchemaNode372);
            jsonSchemaNode296.Nodes.Add(jsonSchemaNode373);
            jsonSchemaNode296.Nodes.Add(jsonSchemaNode374);
            jsonSchemaNode296.Nodes.Add(jsonSchemaNode375);
            jsonSchemaNode212.Nodes.Add(jsonSchemaNode215);
            jsonSchemaNode212.Nodes.Add(jsonSchemaNode216);
            jsonSchemaNode212.Nodes.Add(jsonSchemaNode217);
            jsonSchemaNode212.Nodes.Add(jsonSchemaNode218);
            jsonSchemaNode212.Nodes.Add(jsonSchemaNode285);
            jsonSchemaNode212.Nodes.Add(jsonSchemaNode286);
            jsonSchemaNode212.Nodes.Add(jsonSchemaNode287);
            jsonSchemaNode212.Nodes.Add(jsonSchemaNode288);
            jsonSchemaNode212.Nodes.Add(jsonSchemaNode289);
            jsonSchemaNode212.Nodes.Add(jsonSchemaNode290);
            jsonSchemaNode212.Nodes.Add(jsonSchemaNode291);
            jsonSchemaNode212.Nodes.Add(jsonSchemaNode292);
            jsonSchemaNode212.Nodes.Add(jsonSchemaNode293);
            jsonSchemaNode212.Nodes.Add(jsonSchemaNode294);
            jsonSchemaNode212.Nodes.Add(jsonSchemaNode295);
            jsonSchemaNode212.Nodes.Add(jsonSchemaNode296);
            jsonSchemaNode212.Nodes.Add(jsonSchemaNode376);
            jsonSchemaNode212.Nodes.Add(jsonSchemaNode377);
            jsonSchemaNode212.Nodes.Add(jsonSchemaNode378);
            jsonSchemaNode212.Nodes.Add(jsonSchemaNode379);
            jsonSchemaNode212.Nodes.Add(jsonSchemaNode380);
            jsonSchemaNode212.Nodes.Add(jsonSchemaNode381);
            jsonSchemaNode212.Nodes.Add(jsonSchemaNode382);
            jsonSchemaNode167.Nodes.Add(jsonSchemaNode199);
            jsonSchemaNode167.Nodes.Add(jsonSchemaNode200);
            jsonSchemaNode167.Nodes.Add(jsonSchemaNode201);
            jsonSchemaNode167.Nodes.Add(jsonSchemaNode202);
            jsonSchemaNode167.Nodes.Add(jsonSchemaNode203);
            jsonSchemaNode167.Nodes.Add(jsonSchemaNode204);
            jsonSchemaNode167.Nodes.Add(jsonSchemaNode205);
            jsonSchemaNode167.Nodes.Add(jsonSchemaNode206);
            jsonSchemaNode167.Nodes.Add(jsonSchemaNode211);
            jsonSchemaNode167.Nodes.Add(jsonSchemaNode212);
            jsonSchemaNode403.Nodes.Add(jsonSchemaNode406);
            jsonSchemaNode403.Nodes.Add(jsonSchemaNode407);
            jsonSchemaNode403.Nodes.Add(jsonSchemaNode408);
            jsonSchemaNode403.Nodes.Add(jsonSchemaNode409);
            jsonSchemaNode403.Nodes.Add(jsonSchemaNode410);
            jsonSchemaNode403.Nodes.Add(jsonSchemaNode411);
            jsonSchemaNode403.Nodes.Add(jsonSchemaNode412);
            jsonSchemaNode403.Nodes.Add(jsonSchemaNode413);
            jsonSchemaNode403.Nodes.Add(jsonSchemaNode414);
            jsonSchemaNode399.Nodes.Add(jsonSchemaNode401);
            jsonSchemaNode399.Nodes.Add(jsonSchemaNode402);
            jsonSchemaNode399.Nodes.Add(jsonSchemaNode403);
            jsonSchemaNode399.Nodes.Add(jsonSchemaNode415);
            jsonSchemaNode429.Nodes.Add(jsonSchemaNode431);
            jsonSchemaNode429.Nodes.Add(jsonSchemaNode432);
            jsonSchemaNode429.Nodes.Add(jsonSchemaNode433);
            jsonSchemaNode429.Nodes.Add(jsonSchemaNode434);
            jsonSchemaNode429.Nodes.Add(jsonSchemaNode435);
            jsonSchemaNode429.Nodes.Add(jsonSchemaNode436);
            jsonSchemaNode429.Nodes.Add(jsonSchemaNode437);
            jsonSchemaNode429.Nodes.Add(jsonSchemaNode438);
            jsonSchemaNode429.Nodes.Add(jsonSchemaNode439);
            jsonSchemaNode429.Nodes.Add(jsonSchemaNode440);
            jsonSchemaNode429.Nodes.Add(jsonSchemaNode441);
            jsonSchemaNode429.Nodes.Add(jsonSchemaNode442);
            jsonSchemaNode429.Nodes.Add(jsonSchemaNode443);
            jsonSchemaNode429.Nodes.Add(jsonSchemaNode444);
            jsonSchemaNode429.Nodes.Add(jsonSchemaNode445);
            jsonSchemaNode447.Nodes.Add(jsonSchemaNode449);
            jsonSchemaNode447.Nodes.Add(jsonSchemaNode450);
            jsonSchemaNode447.Nodes.Add(jsonSchemaNode451);
            jsonSchemaNode447.Nodes.Add(jsonSchemaNode452);
            resultJsonSchemaNode1.Nodes.Add(jsonSchemaNode1);
            resultJsonSchemaNode1.Nodes.Add(jsonSchemaNode152);
            resultJsonSchemaNode1.Nodes.Add(jsonSchemaNode153);
            resultJsonSchemaNode1.Nodes.Add(jsonSchemaNode154);
            resultJsonSchemaNode1.Nodes.Add(jsonSchemaNode155);
            resultJsonSchemaNode1.Nodes.Add(jsonSchemaNode156);
            resultJsonSchemaNode1.Nodes.Add(jsonSchemaNode157);
            resultJsonSchemaNode1.Nodes.Add(jsonSchemaNode158);
            resultJsonSchemaNode1.Nodes.Add(jsonSchemaNode159);
            resultJsonSchemaNode1.Nodes.Add(jsonSchemaNode160);
            resultJsonSchemaNode1.Nodes.Add(jsonSchemaNode161);
            resultJsonSchemaNode1.Nodes.Add(jsonSchemaNode162);
            resultJsonSchemaNode1.Nodes.Add(jsonSchemaNode163);
            resultJsonSchemaNode1.Nodes.Add(jsonSchemaNode164);
            resultJsonSchemaNode1.Nodes.Add(jsonSchemaNode165);
            resultJsonSchemaNode1.Nodes.Add(jsonSchemaNode166);
            resultJsonSchemaNode1.Nodes.Add(jsonSchemaNode167);
            resultJsonSchemaNode1.Nodes.Add(jsonSchemaNode383);
            resultJsonSchemaNode1.Nodes.Add(jsonSchemaNode384);
            resultJsonSchemaNode1.Nodes.Add(jsonSchemaNode385);
            resultJsonSchemaNode1.Nodes.Add(jsonSchemaNode394);
            resultJsonSchemaNode1.Nodes.Add(jsonSchemaNode395);
            resultJsonSchemaNode1.Nodes.Add(jsonSchemaNode396);
            resultJsonSchemaNode1.Nodes.Add(jsonSchemaNode397);
            resultJsonSchemaNode1.Nodes.Add(jsonSchemaNode398);
            resultJsonSchemaNode1.Nodes.Add(jsonSchemaNode399);
            resultJsonSchemaNode1.Nodes.Add(jsonSchemaNode416);
            resultJsonSchemaNode1.Nodes.Add(jsonSchemaNode417);
            resultJsonSchemaNode1.Nodes.Add(jsonSchemaNode418);
            resultJsonSchemaNode1.Nodes.Add(jsonSchemaNode419);
            resultJsonSchemaNode1.Nodes.Add(jsonSchemaNode420);
            resultJsonSchemaNode1.Nodes.Add(jsonSchemaNode421);
            resultJsonSchemaNode1.Nodes.Add(jsonSchemaNode422);
            resultJsonSchemaNode1.Nodes.Add(jsonSchemaNode423);
            resultJsonSchemaNode1.Nodes.Add(jsonSchemaNode424);
            resultJsonSchemaNode1.Nodes.Add(jsonSchemaNode425);
            resultJsonSchemaNode1.Nodes.Add(jsonSchemaNode426);
            resultJsonSchemaNode1.Nodes.Add(jsonSchemaNode427);
            resultJsonSchemaNode1.Nodes.Add(jsonSchemaNode428);
            resultJsonSchemaNode1.Nodes.Add(jsonSchemaNode429);
            resultJsonSchemaNode1.Nodes.Add(jsonSchemaNode446);
            resultJsonSchemaNode1.Nodes.Add(jsonSchemaNode447);
            resultJsonSchemaNode1.Nodes.Add(jsonSchemaNode453);
            resultJsonSchemaNode1.Nodes.Add(jsonSchemaNode454);
            resultJsonSchemaNode1.Nodes.Add(jsonSchemaNode455);
            this.jsonDataSource1.Schema = resultJsonSchemaNode1;
            // 
            // xrLabel4
            // 
            this.xrLabel4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CreationDate]")});
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(22.96032F, 56F);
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
            this.ReportHeader.HeightF = 295.7929F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrLine4
            // 
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(32.9968F, 259.1903F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(242.0061F, 10.00002F);
            // 
            // xrTable2
            // 
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(32.9968F, 269.1903F);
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
            this.xrLabel5,
            this.xrLabel6,
            this.xrLabel4,
            this.xrLabel20});
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(9.999996F, 38.64582F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(277.7083F, 220.5445F);
            // 
            // xrLabel8
            // 
            this.xrLabel8.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CustomerName]")});
            this.xrLabel8.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(22.96026F, 148F);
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
            this.lblDeliverOnValue.LocationFloat = new DevExpress.Utils.PointFloat(22.9968F, 194F);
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
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(22.96032F, 171F);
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
            this.lblNoOfPeople.LocationFloat = new DevExpress.Utils.PointFloat(22.96032F, 125F);
            this.lblNoOfPeople.Multiline = true;
            this.lblNoOfPeople.Name = "lblNoOfPeople";
            this.lblNoOfPeople.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblNoOfPeople.SizeF = new System.Drawing.SizeF(242.0042F, 23.00001F);
            this.lblNoOfPeople.StylePriority.UseFont = false;
            this.lblNoOfPeople.StylePriority.UseTextAlignment = false;
            this.lblNoOfPeople.Text = "xrLabel5";
            this.lblNoOfPeople.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblNoOfPeople.TextFormatString = "No of  People:{0}";
            this.lblNoOfPeople.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.lblNoOfPeople_BeforePrint);
            // 
            // xrLabel1
            // 
            this.xrLabel1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TableNumberString]")});
            this.xrLabel1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(22.96032F, 102F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(242.0197F, 23F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "xrLabel6";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel5
            // 
            this.xrLabel5.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DailyUniqueId]")});
            this.xrLabel5.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(22.96032F, 33.00001F);
            this.xrLabel5.Multiline = true;
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(242.0042F, 23.00001F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "xrLabel5";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel6
            // 
            this.xrLabel6.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OrderTakenBy]")});
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(22.96032F, 78.99998F);
            this.xrLabel6.Multiline = true;
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(242.0075F, 23F);
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "xrLabel6";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel20
            // 
            this.xrLabel20.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OrderTypeString]")});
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
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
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
            this.labelNotes.Font = new System.Drawing.Font("Calibri", 11F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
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
            this.xrLabel24.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Italic);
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
            this.xrLabel19.Font = new System.Drawing.Font("Calibri", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(32.9939F, 0F);
            this.xrLabel19.Multiline = true;
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(69.02122F, 23F);
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.Text = "xrLabel19";
            this.xrLabel19.AfterPrint += new System.EventHandler(this.xrLabel19_AfterPrint);
            this.xrLabel19.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLabel19_BeforePrint);
            // 
            // xrLabel23
            // 
            this.xrLabel23.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[FormattedAddOnName]")});
            this.xrLabel23.Font = new System.Drawing.Font("Calibri", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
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
            this.xrLabel25.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Italic);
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
            // ReportHeader2
            // 
            this.ReportHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine5});
            this.ReportHeader2.HeightF = 10.00002F;
            this.ReportHeader2.Name = "ReportHeader2";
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
            this.groupHeaderBand1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("Course.Position", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.groupHeaderBand1.HeightF = 23F;
            this.groupHeaderBand1.Name = "groupHeaderBand1";
            // 
            // xrLabel3
            // 
            this.xrLabel3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Course].[Name]")});
            this.xrLabel3.Font = new System.Drawing.Font("Calibri", 13F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.xrLabel10,
            this.xrLabel9});
            this.Detail5.HeightF = 19.99998F;
            this.Detail5.Name = "Detail5";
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
            // xrLabel9
            // 
            this.xrLabel9.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PaymentType].[Name]")});
            this.xrLabel9.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(53.73389F, 0F);
            this.xrLabel9.Multiline = true;
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(176.0313F, 19.99998F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "xrLabel9";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // rptOrderKitchenReceiptSmall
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

        #endregion
    }
}
