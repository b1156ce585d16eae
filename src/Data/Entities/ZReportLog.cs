/*
 * Logs one Z report: when it was created, the date it covers from, the float count, service
 * charges, people served and total discounts.
 */
using System;

namespace Data.Entities
{
    public class ZReportLog
    {
        public int Id { get; set; }
        public DateTime CreationDate { get; set; }
        public double FloatCount { get; set; }
        public DateTime FromDate { get; set; }
        public bool IsDeleted { get; set; }
        public double ServiceCharges { get; set; }
        public int TotalNumberOfPeople { get; set; }

        #region Column added by migration ColumnsReadByCodeAdded (stored by the Z report, read back for its print)
        public double TotalDiscounts { get; set; }
        #endregion
    }
}
