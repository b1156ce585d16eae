/*
 * Describes the entries of the report list. A ReportType pairs a group with a report and two
 * flags. The two enums name the groups and the reports.
 */
namespace ElneLio.Reporting
{
    /// <summary>
    /// One entry of the report centre's list: its group, the report, and which selector it opens
    /// before the report is built.
    /// </summary>
    public class ReportType
    {
        /// <summary>
        /// Copies the four arguments into settable properties unchanged. Nothing checks that a
        /// report belongs to the group it is given, so any pairing of the two enums is accepted.
        /// </summary>
        public ReportType(ReportTypeGroupEnum p_ReportTypeGroupEnum, ReportTypeEnum p_ReportTypeEnum, bool hadDateRange, bool hadSuperCategoryList)
        {
            ReportTypeGroupEnum = p_ReportTypeGroupEnum;
            ReportTypeEnum = p_ReportTypeEnum;
            HadDateRange = hadDateRange;
            HadSuperCategoryList = hadSuperCategoryList;
        }

        /// <summary>
        /// The properties have public setters, so an entry can be changed after it is built.
        /// </summary>
        public ReportTypeGroupEnum ReportTypeGroupEnum { get; set; }
        public ReportTypeEnum ReportTypeEnum { get; set; }
        public bool HadDateRange { get; set; }
        public bool HadSuperCategoryList { get; set; }
    }

    public enum ReportTypeGroupEnum
    {
        XandZ,
        SalesAanalysis,
        Vat,
        Stock,
        User
    }

    public enum ReportTypeEnum
    {
        XReport,
        ZReport,
        CustomReport,
        SaleBySuperCategory,
        SaleByCategory,
        SaleByProduct,
        SaleByUser,
        SaleByHour,
        SaleByRange,
        TopSellingCategorys,
        TopSellingProducts,
        UnderPerformingProducts,
        ProductSaleByHour,
        VatCollected,
        StockByCategory,
        StockByProduct,
        LowStockLevel,
        ClockInOut
    }
}
