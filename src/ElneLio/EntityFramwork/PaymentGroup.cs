using System.ComponentModel.DataAnnotations.Schema;

namespace ElneLio.EntityFramwork
{
    /// <summary>
    /// This Calls is only for storing and sumuping the results for U.C Payment Grouping
    /// </summary>
    [NotMapped]
    public class PaymentGroup
    {
        /// <summary>
        /// Not mapped to a table; one instance holds the count and summed amount for a single
        /// payment type.
        /// </summary>
        public int PaymentTypeId { get; set; }
        public string PaymentTypeName { get; set; }
        public int PaymentCount { get; set; }
        public double TotalPaymentAmount { get; set; }
        public string SerializedObject()
        {
            return Common.JsonSerializeClass.JsonSerialize(this);
        }
    }
}
