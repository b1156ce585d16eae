namespace WPFAuxliaryProject.Reporting.Reports
{
    partial class rptSaleByHourReport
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

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.DataAccess.Json.CustomJsonSource customJsonSource1 = new DevExpress.DataAccess.Json.CustomJsonSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptSaleByHourReport));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode100 = new DevExpress.DataAccess.Json.JsonSchemaNode("root", true, DevExpress.DataAccess.Json.JsonNodeType.Array);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode101 = new DevExpress.DataAccess.Json.JsonSchemaNode("CardSchemeName", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode102 = new DevExpress.DataAccess.Json.JsonSchemaNode("PrimaryAccountNumber", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode103 = new DevExpress.DataAccess.Json.JsonSchemaNode("AuthCode", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode104 = new DevExpress.DataAccess.Json.JsonSchemaNode("TransactionType", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode105 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsCardTransaction", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode106 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode107 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderType", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode108 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderTypeString", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode109 = new DevExpress.DataAccess.Json.JsonSchemaNode("CreationDate", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.DateTime?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode110 = new DevExpress.DataAccess.Json.JsonSchemaNode("CreationDateTrimmedToHour", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.DateTime?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode111 = new DevExpress.DataAccess.Json.JsonSchemaNode("VatTotal", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode112 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnTotal", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode113 = new DevExpress.DataAccess.Json.JsonSchemaNode("Total", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode114 = new DevExpress.DataAccess.Json.JsonSchemaNode("DeliveryCharges", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode115 = new DevExpress.DataAccess.Json.JsonSchemaNode("Discount", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode116 = new DevExpress.DataAccess.Json.JsonSchemaNode("DeliverOn", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(System.DateTime?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode117 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeliveryOn", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode118 = new DevExpress.DataAccess.Json.JsonSchemaNode("DeliveryOnString", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode119 = new DevExpress.DataAccess.Json.JsonSchemaNode("PaymentsString", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode120 = new DevExpress.DataAccess.Json.JsonSchemaNode("TotalPaid", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode121 = new DevExpress.DataAccess.Json.JsonSchemaNode("Change", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode122 = new DevExpress.DataAccess.Json.JsonSchemaNode("NetTotal", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode123 = new DevExpress.DataAccess.Json.JsonSchemaNode("DueAmount", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode124 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderStatus", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode125 = new DevExpress.DataAccess.Json.JsonSchemaNode("AssignedToDriverAt", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode126 = new DevExpress.DataAccess.Json.JsonSchemaNode("DriverId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode127 = new DevExpress.DataAccess.Json.JsonSchemaNode("Driver", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode128 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsSelected", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode129 = new DevExpress.DataAccess.Json.JsonSchemaNode("CashAmount", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode130 = new DevExpress.DataAccess.Json.JsonSchemaNode("CollectionType", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode131 = new DevExpress.DataAccess.Json.JsonSchemaNode("Register", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode132 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode133 = new DevExpress.DataAccess.Json.JsonSchemaNode("Customer", true);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode134 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode135 = new DevExpress.DataAccess.Json.JsonSchemaNode("PhoneNumber", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode136 = new DevExpress.DataAccess.Json.JsonSchemaNode("Email", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode137 = new DevExpress.DataAccess.Json.JsonSchemaNode("Points", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode138 = new DevExpress.DataAccess.Json.JsonSchemaNode("Distance", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode139 = new DevExpress.DataAccess.Json.JsonSchemaNode("DeliveryCharges", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode140 = new DevExpress.DataAccess.Json.JsonSchemaNode("Notes", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode141 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsBlackListNumber", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode142 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsBlackListAddress", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode143 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsMarketingConsent", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode144 = new DevExpress.DataAccess.Json.JsonSchemaNode("CustomerAddresss", true, DevExpress.DataAccess.Json.JsonNodeType.Array, typeof(object[]));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode145 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode146 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode147 = new DevExpress.DataAccess.Json.JsonSchemaNode("Postcode", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode148 = new DevExpress.DataAccess.Json.JsonSchemaNode("Street", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode149 = new DevExpress.DataAccess.Json.JsonSchemaNode("Address", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode150 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderDetailGroups", true, DevExpress.DataAccess.Json.JsonNodeType.Array);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode151 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode152 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode153 = new DevExpress.DataAccess.Json.JsonSchemaNode("VatTotal", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode154 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnTotal", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode155 = new DevExpress.DataAccess.Json.JsonSchemaNode("Total", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode156 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsMealDeal", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode157 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode158 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderDetails", true, DevExpress.DataAccess.Json.JsonNodeType.Array);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode159 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode160 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode161 = new DevExpress.DataAccess.Json.JsonSchemaNode("Product", true);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode162 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode163 = new DevExpress.DataAccess.Json.JsonSchemaNode("FreeToppings", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode164 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode165 = new DevExpress.DataAccess.Json.JsonSchemaNode("CategoryId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode166 = new DevExpress.DataAccess.Json.JsonSchemaNode("Category", true);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode167 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode168 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode169 = new DevExpress.DataAccess.Json.JsonSchemaNode("Position", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode170 = new DevExpress.DataAccess.Json.JsonSchemaNode("PrinterName", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode171 = new DevExpress.DataAccess.Json.JsonSchemaNode("CategorySort", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode172 = new DevExpress.DataAccess.Json.JsonSchemaNode("MenuId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode173 = new DevExpress.DataAccess.Json.JsonSchemaNode("Menu", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode174 = new DevExpress.DataAccess.Json.JsonSchemaNode("SecondPrinterName", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode175 = new DevExpress.DataAccess.Json.JsonSchemaNode("AutoAddOn", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode176 = new DevExpress.DataAccess.Json.JsonSchemaNode("Linkable", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode177 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsSecondPrinter", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode178 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsKitchenPrint", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode179 = new DevExpress.DataAccess.Json.JsonSchemaNode("Status", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode180 = new DevExpress.DataAccess.Json.JsonSchemaNode("HasOptions", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode181 = new DevExpress.DataAccess.Json.JsonSchemaNode("CategoryOptions", true, DevExpress.DataAccess.Json.JsonNodeType.Array, typeof(object[]));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode182 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductTileSize", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode183 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductTileFont", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode184 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductTileWidth", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode185 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductTileHeight", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode186 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode187 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsNameVisible", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode188 = new DevExpress.DataAccess.Json.JsonSchemaNode("DefaultPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode189 = new DevExpress.DataAccess.Json.JsonSchemaNode("EatInPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode190 = new DevExpress.DataAccess.Json.JsonSchemaNode("CollectionPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode191 = new DevExpress.DataAccess.Json.JsonSchemaNode("DeliveryPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode192 = new DevExpress.DataAccess.Json.JsonSchemaNode("BackColorSmall", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode193 = new DevExpress.DataAccess.Json.JsonSchemaNode("FontColorSmall", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode194 = new DevExpress.DataAccess.Json.JsonSchemaNode("FontSizeSmall", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode195 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsFull", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode196 = new DevExpress.DataAccess.Json.JsonSchemaNode("Barcode", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode197 = new DevExpress.DataAccess.Json.JsonSchemaNode("CostPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode198 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsCustomTileSize", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode199 = new DevExpress.DataAccess.Json.JsonSchemaNode("TileWidthSmall", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode200 = new DevExpress.DataAccess.Json.JsonSchemaNode("TileHeightSmall", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode201 = new DevExpress.DataAccess.Json.JsonSchemaNode("HasOptions", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode202 = new DevExpress.DataAccess.Json.JsonSchemaNode("Vat", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode203 = new DevExpress.DataAccess.Json.JsonSchemaNode("Stock", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode204 = new DevExpress.DataAccess.Json.JsonSchemaNode("Position", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode205 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDescriptionVisible", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode206 = new DevExpress.DataAccess.Json.JsonSchemaNode("Description", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode207 = new DevExpress.DataAccess.Json.JsonSchemaNode("PrintDescriptionOnLabel", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode208 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductOptions", true, DevExpress.DataAccess.Json.JsonNodeType.Array, typeof(object[]));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode209 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductImageId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode210 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductImage", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode211 = new DevExpress.DataAccess.Json.JsonSchemaNode("HasImage", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode212 = new DevExpress.DataAccess.Json.JsonSchemaNode("AutoAddOn", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode213 = new DevExpress.DataAccess.Json.JsonSchemaNode("DisplayPrice", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode214 = new DevExpress.DataAccess.Json.JsonSchemaNode("AutoAddFreeAddOns", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode215 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsAutoToppingVisible", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode216 = new DevExpress.DataAccess.Json.JsonSchemaNode("FreeAddOns", true, DevExpress.DataAccess.Json.JsonNodeType.Array, typeof(object[]));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode217 = new DevExpress.DataAccess.Json.JsonSchemaNode("BarcodeNumber", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode218 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode219 = new DevExpress.DataAccess.Json.JsonSchemaNode("Description", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode220 = new DevExpress.DataAccess.Json.JsonSchemaNode("Quantity", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode221 = new DevExpress.DataAccess.Json.JsonSchemaNode("Price", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode222 = new DevExpress.DataAccess.Json.JsonSchemaNode("Vat", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode223 = new DevExpress.DataAccess.Json.JsonSchemaNode("VatTotal", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode224 = new DevExpress.DataAccess.Json.JsonSchemaNode("Total", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode225 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnTotal", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode226 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderAddOns", true, DevExpress.DataAccess.Json.JsonNodeType.Array, typeof(object[]));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode227 = new DevExpress.DataAccess.Json.JsonSchemaNode("AddOnDetailString", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode228 = new DevExpress.DataAccess.Json.JsonSchemaNode("ProductSize", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode229 = new DevExpress.DataAccess.Json.JsonSchemaNode("TotalFreeAddOns", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode230 = new DevExpress.DataAccess.Json.JsonSchemaNode("SpecialInstructions", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode231 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsSpecialInstructionsVisible", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode232 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsSubMenuProduct", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode233 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode234 = new DevExpress.DataAccess.Json.JsonSchemaNode("OrderPayments", true, DevExpress.DataAccess.Json.JsonNodeType.Array);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode235 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode236 = new DevExpress.DataAccess.Json.JsonSchemaNode("PaymentTypeId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode237 = new DevExpress.DataAccess.Json.JsonSchemaNode("PaymentType", true);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode238 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode239 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode240 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsFixed", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode241 = new DevExpress.DataAccess.Json.JsonSchemaNode("Position", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode242 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsActive", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode243 = new DevExpress.DataAccess.Json.JsonSchemaNode("AutoOpenCashDrawer", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode244 = new DevExpress.DataAccess.Json.JsonSchemaNode("PaymentTypeEnum", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode245 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode246 = new DevExpress.DataAccess.Json.JsonSchemaNode("Amount", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode247 = new DevExpress.DataAccess.Json.JsonSchemaNode("User", true);
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode248 = new DevExpress.DataAccess.Json.JsonSchemaNode("Id", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode249 = new DevExpress.DataAccess.Json.JsonSchemaNode("Name", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode250 = new DevExpress.DataAccess.Json.JsonSchemaNode("Password", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode251 = new DevExpress.DataAccess.Json.JsonSchemaNode("UserGroupId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(long?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode252 = new DevExpress.DataAccess.Json.JsonSchemaNode("UserGroup", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode253 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDefault", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode254 = new DevExpress.DataAccess.Json.JsonSchemaNode("DefaultName", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode255 = new DevExpress.DataAccess.Json.JsonSchemaNode("Address", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode256 = new DevExpress.DataAccess.Json.JsonSchemaNode("PhoneNo", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode257 = new DevExpress.DataAccess.Json.JsonSchemaNode("Email", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode258 = new DevExpress.DataAccess.Json.JsonSchemaNode("HourlyRate", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(double?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode259 = new DevExpress.DataAccess.Json.JsonSchemaNode("NiNumber", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(object));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode260 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsActive", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode261 = new DevExpress.DataAccess.Json.JsonSchemaNode("IsDeleted", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(bool?));
            DevExpress.DataAccess.Json.JsonSchemaNode jsonSchemaNode262 = new DevExpress.DataAccess.Json.JsonSchemaNode("RfId", true, DevExpress.DataAccess.Json.JsonNodeType.Property, typeof(string));
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.StoreName = new DevExpress.XtraReports.Parameters.Parameter();
            this.PhoneNumber = new DevExpress.XtraReports.Parameters.Parameter();
            this.Address = new DevExpress.XtraReports.Parameters.Parameter();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.pictureBoxStoreLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo4 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.labelTotalSale = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.FromDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.ToDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.TotalSale = new DevExpress.XtraReports.UI.CalculatedField();
            this.Vat = new DevExpress.XtraReports.UI.CalculatedField();
            this.NetSale = new DevExpress.XtraReports.UI.CalculatedField();
            this.jsonDataSource2 = new DevExpress.DataAccess.Json.JsonDataSource(this.components);
            this.StoreLogo = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.labelGroupSale = new DevExpress.XtraReports.UI.XRTableCell();
            this.labelGroupSalePercentage = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupHeaderBand1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.groupFooterBand1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.PrintedBy = new DevExpress.XtraReports.Parameters.Parameter();
            this.calculatedField1 = new DevExpress.XtraReports.UI.CalculatedField();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 42.05051F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // Detail
            // 
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            // 
            // StoreName
            // 
            this.StoreName.Description = "StoreName";
            this.StoreName.Name = "StoreName";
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
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1,
            this.xrTable2,
            this.xrLabel7,
            this.xrLabel6,
            this.xrLabel5,
            this.xrLabel4,
            this.xrLabel3,
            this.pictureBoxStoreLogo,
            this.xrLabel2});
            this.ReportHeader.HeightF = 215.1041F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrLabel1
            // 
            this.xrLabel1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([OrderDetailGroups].[OrderDetails].[Total]) ")});
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(307.2513F, 151.2916F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(10.74872F, 22.99998F);
            this.xrLabel1.Text = "xrLabel1";
            this.xrLabel1.Visible = false;
            // 
            // xrTable2
            // 
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 190.1041F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(297.2512F, 25.00002F);
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell6,
            this.xrTableCell9,
            this.xrTableCell10});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell6.Multiline = true;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseBorders = false;
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.Text = "Hour";
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell6.Weight = 0.90764632346368487D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell9.Multiline = true;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseBorders = false;
            this.xrTableCell9.StylePriority.UseTextAlignment = false;
            this.xrTableCell9.Text = "Value";
            this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell9.Weight = 0.50339086941503652D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell10.Multiline = true;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.StylePriority.UseBorders = false;
            this.xrTableCell10.StylePriority.UseTextAlignment = false;
            this.xrTableCell10.Text = "Ratio";
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell10.Weight = 0.25162009114158244D;
            // 
            // xrLabel7
            // 
            this.xrLabel7.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?ToDate")});
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(92.27647F, 151.2916F);
            this.xrLabel7.Multiline = true;
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(214.9748F, 22.99998F);
            this.xrLabel7.Text = "xrLabel7";
            this.xrLabel7.TextFormatString = "{0:dd-MMM-yy}";
            // 
            // xrLabel6
            // 
            this.xrLabel6.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?FromDate")});
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(92.27647F, 128.2917F);
            this.xrLabel6.Multiline = true;
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(215.7235F, 23F);
            this.xrLabel6.Text = "xrLabel6";
            this.xrLabel6.TextFormatString = "{0:dd-MMM-yy}";
            // 
            // xrLabel5
            // 
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(10F, 151.2916F);
            this.xrLabel5.Multiline = true;
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(82.27647F, 22.99998F);
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "To:";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel4
            // 
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(10F, 128.2916F);
            this.xrLabel4.Multiline = true;
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(82.27647F, 23F);
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "From:";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(10F, 105.2917F);
            this.xrLabel3.Multiline = true;
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(298F, 22.99998F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Sales By Hour Report";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // pictureBoxStoreLogo
            // 
            this.pictureBoxStoreLogo.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ImageSource", "?StoreLogo")});
            this.pictureBoxStoreLogo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.pictureBoxStoreLogo.Name = "pictureBoxStoreLogo";
            this.pictureBoxStoreLogo.SizeF = new System.Drawing.SizeF(298F, 82.29166F);
            this.pictureBoxStoreLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.pictureBoxStoreLogo.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.pictureBoxStoreLogo_BeforePrint);
            // 
            // xrLabel2
            // 
            this.xrLabel2.CanShrink = true;
            this.xrLabel2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?StoreName")});
            this.xrLabel2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(10F, 82.29166F);
            this.xrLabel2.Multiline = true;
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(298F, 23.00001F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "xrLabel2";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLabel2_BeforePrint);
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel9,
            this.xrPageInfo4,
            this.xrLabel8,
            this.xrTable3});
            this.ReportFooter.HeightF = 102.2478F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLabel9
            // 
            this.xrLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(19.76647F, 39.3245F);
            this.xrLabel9.Multiline = true;
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(288.2336F, 20F);
            this.xrLabel9.StylePriority.UseForeColor = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "Printed By";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPageInfo4
            // 
            this.xrPageInfo4.Font = new System.Drawing.Font("Arial", 8F);
            this.xrPageInfo4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.xrPageInfo4.LocationFloat = new DevExpress.Utils.PointFloat(19.76647F, 79.32451F);
            this.xrPageInfo4.Name = "xrPageInfo4";
            this.xrPageInfo4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo4.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo4.SizeF = new System.Drawing.SizeF(287.4848F, 17.79167F);
            this.xrPageInfo4.StylePriority.UseFont = false;
            this.xrPageInfo4.StylePriority.UseForeColor = false;
            this.xrPageInfo4.StylePriority.UseTextAlignment = false;
            this.xrPageInfo4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrPageInfo4.TextFormatString = "{0:dddd, d MMMM, yyyy h:mm tt}";
            // 
            // xrLabel8
            // 
            this.xrLabel8.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?PrintedBy")});
            this.xrLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(19.76647F, 59.32449F);
            this.xrLabel8.Multiline = true;
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(287.4848F, 20F);
            this.xrLabel8.StylePriority.UseForeColor = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "xrLabel8";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable3
            // 
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(69.06319F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTable3.SizeF = new System.Drawing.SizeF(238.188F, 25F);
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5,
            this.labelTotalSale,
            this.xrTableCell12});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell5.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell5.Multiline = true;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell5.StylePriority.UseBorders = false;
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.StylePriority.UsePadding = false;
            this.xrTableCell5.Text = "Totals";
            this.xrTableCell5.Weight = 0.70069360058981032D;
            // 
            // labelTotalSale
            // 
            this.labelTotalSale.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.labelTotalSale.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Total])")});
            this.labelTotalSale.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelTotalSale.Multiline = true;
            this.labelTotalSale.Name = "labelTotalSale";
            this.labelTotalSale.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.labelTotalSale.StylePriority.UseBorders = false;
            this.labelTotalSale.StylePriority.UseFont = false;
            this.labelTotalSale.StylePriority.UsePadding = false;
            this.labelTotalSale.StylePriority.UseTextAlignment = false;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.labelTotalSale.Summary = xrSummary1;
            this.labelTotalSale.Text = "xrTableCell3";
            this.labelTotalSale.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.labelTotalSale.TextFormatString = "{0:c}";
            this.labelTotalSale.Weight = 0.61100756965483635D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell12.Multiline = true;
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell12.StylePriority.UseBorders = false;
            this.xrTableCell12.StylePriority.UsePadding = false;
            this.xrTableCell12.StylePriority.UseTextAlignment = false;
            this.xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell12.Weight = 0.30541208645950285D;
            // 
            // FromDate
            // 
            this.FromDate.AllowNull = true;
            this.FromDate.Description = "FromDate";
            this.FromDate.Name = "FromDate";
            this.FromDate.Type = typeof(System.DateTime);
            this.FromDate.ValueInfo = "2021-04-11";
            this.FromDate.Visible = false;
            // 
            // ToDate
            // 
            this.ToDate.AllowNull = true;
            this.ToDate.Description = "ToDate";
            this.ToDate.Name = "ToDate";
            this.ToDate.Type = typeof(System.DateTime);
            this.ToDate.ValueInfo = "2021-04-11";
            this.ToDate.Visible = false;
            // 
            // TotalSale
            // 
            this.TotalSale.Expression = "[CardPayments] + [CashPayments] + [OtherPayments]";
            this.TotalSale.Name = "TotalSale";
            // 
            // Vat
            // 
            this.Vat.Expression = "[TotalSale] - ([TotalSale] / 1.2)";
            this.Vat.Name = "Vat";
            // 
            // NetSale
            // 
            this.NetSale.Expression = "[TotalSale] - [Vat]";
            this.NetSale.Name = "NetSale";
            // 
            // jsonDataSource2
            // 
            this.jsonDataSource2.ConnectionName = null;
            customJsonSource1.Json = resources.GetString("customJsonSource1.Json");
            this.jsonDataSource2.JsonSource = customJsonSource1;
            this.jsonDataSource2.Name = "jsonDataSource2";
            jsonSchemaNode133.Nodes.Add(jsonSchemaNode134);
            jsonSchemaNode133.Nodes.Add(jsonSchemaNode135);
            jsonSchemaNode133.Nodes.Add(jsonSchemaNode136);
            jsonSchemaNode133.Nodes.Add(jsonSchemaNode137);
            jsonSchemaNode133.Nodes.Add(jsonSchemaNode138);
            jsonSchemaNode133.Nodes.Add(jsonSchemaNode139);
            jsonSchemaNode133.Nodes.Add(jsonSchemaNode140);
            jsonSchemaNode133.Nodes.Add(jsonSchemaNode141);
            jsonSchemaNode133.Nodes.Add(jsonSchemaNode142);
            jsonSchemaNode133.Nodes.Add(jsonSchemaNode143);
            jsonSchemaNode133.Nodes.Add(jsonSchemaNode144);
            jsonSchemaNode133.Nodes.Add(jsonSchemaNode145);
            jsonSchemaNode133.Nodes.Add(jsonSchemaNode146);
            jsonSchemaNode133.Nodes.Add(jsonSchemaNode147);
            jsonSchemaNode133.Nodes.Add(jsonSchemaNode148);
            jsonSchemaNode133.Nodes.Add(jsonSchemaNode149);
            jsonSchemaNode166.Nodes.Add(jsonSchemaNode167);
            jsonSchemaNode166.Nodes.Add(jsonSchemaNode168);
            jsonSchemaNode166.Nodes.Add(jsonSchemaNode169);
            jsonSchemaNode166.Nodes.Add(jsonSchemaNode170);
            jsonSchemaNode166.Nodes.Add(jsonSchemaNode171);
            jsonSchemaNode166.Nodes.Add(jsonSchemaNode172);
            jsonSchemaNode166.Nodes.Add(jsonSchemaNode173);
            jsonSchemaNode166.Nodes.Add(jsonSchemaNode174);
            jsonSchemaNode166.Nodes.Add(jsonSchemaNode175);
            jsonSchemaNode166.Nodes.Add(jsonSchemaNode176);
            jsonSchemaNode166.Nodes.Add(jsonSchemaNode177);
            jsonSchemaNode166.Nodes.Add(jsonSchemaNode178);
            jsonSchemaNode166.Nodes.Add(jsonSchemaNode179);
            jsonSchemaNode166.Nodes.Add(jsonSchemaNode180);
            jsonSchemaNode166.Nodes.Add(jsonSchemaNode181);
            jsonSchemaNode166.Nodes.Add(jsonSchemaNode182);
            jsonSchemaNode166.Nodes.Add(jsonSchemaNode183);
            jsonSchemaNode166.Nodes.Add(jsonSchemaNode184);
            jsonSchemaNode166.Nodes.Add(jsonSchemaNode185);
            jsonSchemaNode166.Nodes.Add(jsonSchemaNode186);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode162);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode163);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode164);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode165);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode166);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode187);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode188);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode189);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode190);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode191);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode192);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode193);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode194);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode195);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode196);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode197);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode198);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode199);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode200);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode201);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode202);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode203);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode204);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode205);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode206);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode207);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode208);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode209);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode210);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode211);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode212);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode213);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode214);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode215);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode216);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode217);
            jsonSchemaNode161.Nodes.Add(jsonSchemaNode218);
            jsonSchemaNode158.Nodes.Add(jsonSchemaNode159);
            jsonSchemaNode158.Nodes.Add(jsonSchemaNode160);
            jsonSchemaNode158.Nodes.Add(jsonSchemaNode161);
            jsonSchemaNode158.Nodes.Add(jsonSchemaNode219);
            jsonSchemaNode158.Nodes.Add(jsonSchemaNode220);
            jsonSchemaNode158.Nodes.Add(jsonSchemaNode221);
            jsonSchemaNode158.Nodes.Add(jsonSchemaNode222);
            jsonSchemaNode158.Nodes.Add(jsonSchemaNode223);
            jsonSchemaNode158.Nodes.Add(jsonSchemaNode224);
            jsonSchemaNode158.Nodes.Add(jsonSchemaNode225);
            jsonSchemaNode158.Nodes.Add(jsonSchemaNode226);
            jsonSchemaNode158.Nodes.Add(jsonSchemaNode227);
            jsonSchemaNode158.Nodes.Add(jsonSchemaNode228);
            jsonSchemaNode158.Nodes.Add(jsonSchemaNode229);
            jsonSchemaNode158.Nodes.Add(jsonSchemaNode230);
            jsonSchemaNode158.Nodes.Add(jsonSchemaNode231);
            jsonSchemaNode158.Nodes.Add(jsonSchemaNode232);
            jsonSchemaNode158.Nodes.Add(jsonSchemaNode233);
            jsonSchemaNode150.Nodes.Add(jsonSchemaNode151);
            jsonSchemaNode150.Nodes.Add(jsonSchemaNode152);
            jsonSchemaNode150.Nodes.Add(jsonSchemaNode153);
            jsonSchemaNode150.Nodes.Add(jsonSchemaNode154);
            jsonSchemaNode150.Nodes.Add(jsonSchemaNode155);
            jsonSchemaNode150.Nodes.Add(jsonSchemaNode156);
            jsonSchemaNode150.Nodes.Add(jsonSchemaNode157);
            jsonSchemaNode150.Nodes.Add(jsonSchemaNode158);
            jsonSchemaNode237.Nodes.Add(jsonSchemaNode238);
            jsonSchemaNode237.Nodes.Add(jsonSchemaNode239);
            jsonSchemaNode237.Nodes.Add(jsonSchemaNode240);
            jsonSchemaNode237.Nodes.Add(jsonSchemaNode241);
            jsonSchemaNode237.Nodes.Add(jsonSchemaNode242);
            jsonSchemaNode237.Nodes.Add(jsonSchemaNode243);
            jsonSchemaNode237.Nodes.Add(jsonSchemaNode244);
            jsonSchemaNode237.Nodes.Add(jsonSchemaNode245);
            jsonSchemaNode234.Nodes.Add(jsonSchemaNode235);
            jsonSchemaNode234.Nodes.Add(jsonSchemaNode236);
            jsonSchemaNode234.Nodes.Add(jsonSchemaNode237);
            jsonSchemaNode234.Nodes.Add(jsonSchemaNode246);
            jsonSchemaNode247.Nodes.Add(jsonSchemaNode248);
            jsonSchemaNode247.Nodes.Add(jsonSchemaNode249);
            jsonSchemaNode247.Nodes.Add(jsonSchemaNode250);
            jsonSchemaNode247.Nodes.Add(jsonSchemaNode251);
            jsonSchemaNode247.Nodes.Add(jsonSchemaNode252);
            jsonSchemaNode247.Nodes.Add(jsonSchemaNode253);
            jsonSchemaNode247.Nodes.Add(jsonSchemaNode254);
            jsonSchemaNode247.Nodes.Add(jsonSchemaNode255);
            jsonSchemaNode247.Nodes.Add(jsonSchemaNode256);
            jsonSchemaNode247.Nodes.Add(jsonSchemaNode257);
            jsonSchemaNode247.Nodes.Add(jsonSchemaNode258);
            jsonSchemaNode247.Nodes.Add(jsonSchemaNode259);
            jsonSchemaNode247.Nodes.Add(jsonSchemaNode260);
            jsonSchemaNode247.Nodes.Add(jsonSchemaNode261);
            jsonSchemaNode247.Nodes.Add(jsonSchemaNode262);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode101);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode102);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode103);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode104);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode105);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode106);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode107);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode108);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode109);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode110);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode111);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode112);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode113);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode114);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode115);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode116);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode117);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode118);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode119);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode120);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode121);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode122);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode123);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode124);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode125);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode126);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode127);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode128);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode129);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode130);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode131);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode132);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode133);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode150);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode234);
            jsonSchemaNode100.Nodes.Add(jsonSchemaNode247);
            this.jsonDataSource2.Schema = jsonSchemaNode100;
            // 
            // StoreLogo
            // 
            this.StoreLogo.Description = "StoreLogo";
            this.StoreLogo.Name = "StoreLogo";
            // 
            // xrTable4
            // 
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.xrTable4.SizeF = new System.Drawing.SizeF(297.2513F, 25F);
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3,
            this.labelGroupSale,
            this.labelGroupSalePercentage});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CreationDateTrimmedToHour]")});
            this.xrTableCell3.Multiline = true;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell3.StylePriority.UseBorders = false;
            this.xrTableCell3.StylePriority.UsePadding = false;
            this.xrTableCell3.Text = "xrTableCell1";
            this.xrTableCell3.TextFormatString = "{0:d/M/yyyy h:00 tt}";
            this.xrTableCell3.Weight = 1.0684865920988513D;
            // 
            // labelGroupSale
            // 
            this.labelGroupSale.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.labelGroupSale.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Total])")});
            this.labelGroupSale.Multiline = true;
            this.labelGroupSale.Name = "labelGroupSale";
            this.labelGroupSale.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.labelGroupSale.StylePriority.UseBorders = false;
            this.labelGroupSale.StylePriority.UsePadding = false;
            this.labelGroupSale.StylePriority.UseTextAlignment = false;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.labelGroupSale.Summary = xrSummary2;
            this.labelGroupSale.Text = "labelGroupSale";
            this.labelGroupSale.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.labelGroupSale.TextFormatString = "{0:c}";
            this.labelGroupSale.Weight = 0.59259443556804594D;
            // 
            // labelGroupSalePercentage
            // 
            this.labelGroupSalePercentage.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.labelGroupSalePercentage.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "")});
            this.labelGroupSalePercentage.Multiline = true;
            this.labelGroupSalePercentage.Name = "labelGroupSalePercentage";
            this.labelGroupSalePercentage.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.labelGroupSalePercentage.StylePriority.UseBorders = false;
            this.labelGroupSalePercentage.StylePriority.UsePadding = false;
            this.labelGroupSalePercentage.StylePriority.UseTextAlignment = false;
            this.labelGroupSalePercentage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.labelGroupSalePercentage.Weight = 0.29620835133496826D;
            this.labelGroupSalePercentage.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.labelGroupSalePercentage_BeforePrint);
            // 
            // groupHeaderBand1
            // 
            this.groupHeaderBand1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("CreationDateTrimmedToHour", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.groupHeaderBand1.HeightF = 0F;
            this.groupHeaderBand1.Name = "groupHeaderBand1";
            // 
            // groupFooterBand1
            // 
            this.groupFooterBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4});
            this.groupFooterBand1.HeightF = 25.00001F;
            this.groupFooterBand1.Name = "groupFooterBand1";
            // 
            // PrintedBy
            // 
            this.PrintedBy.Description = "PrintedBy";
            this.PrintedBy.Name = "PrintedBy";
            this.PrintedBy.Visible = false;
            // 
            // calculatedField1
            // 
            this.calculatedField1.Name = "calculatedField1";
            // 
            // rptSaleByHourReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail,
            this.ReportHeader,
            this.ReportFooter,
            this.groupHeaderBand1,
            this.groupFooterBand1});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.TotalSale,
            this.Vat,
            this.NetSale,
            this.calculatedField1});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.jsonDataSource2});
            this.DataSource = this.jsonDataSource2;
            this.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margins = new System.Drawing.Printing.Margins(0, 2, 0, 42);
            this.PageWidth = 320;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.StoreName,
            this.PhoneNumber,
            this.Address,
            this.FromDate,
            this.ToDate,
            this.StoreLogo,
            this.PrintedBy});
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "20.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.Parameters.Parameter StoreName;
        private DevExpress.XtraReports.Parameters.Parameter PhoneNumber;
        private DevExpress.XtraReports.Parameters.Parameter Address;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.Parameters.Parameter FromDate;
        private DevExpress.XtraReports.Parameters.Parameter ToDate;
        private DevExpress.XtraReports.UI.CalculatedField TotalSale;
        private DevExpress.XtraReports.UI.CalculatedField Vat;
        private DevExpress.XtraReports.UI.CalculatedField NetSale;
        private DevExpress.DataAccess.Json.JsonDataSource jsonDataSource2;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.Parameters.Parameter StoreLogo;
        private DevExpress.XtraReports.UI.XRPictureBox pictureBoxStoreLogo;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell labelTotalSale;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell labelGroupSale;
        private DevExpress.XtraReports.UI.XRTableCell labelGroupSalePercentage;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand1;
        private DevExpress.XtraReports.UI.GroupFooterBand groupFooterBand1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.Parameters.Parameter PrintedBy;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField1;
    }
}
