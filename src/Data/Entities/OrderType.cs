/*
 * Provides constants for two order types and a list of all four types in a fixed order.
 */
using System.Collections.Generic;

namespace Data.Entities
{
    /// <summary>
    /// The order types a screen can filter on.
    /// </summary>
    public static class OrderType
    {
        public const OrderTypeEnum Collection = OrderTypeEnum.Collection;
        public const OrderTypeEnum Delivery = OrderTypeEnum.Delivery;

        public static IEnumerable<OrderTypeEnum> OrderTypeList
        {
            get
            {
                // A new list is built on each read, so a caller that changes it affects no other
                // caller.
                return new List<OrderTypeEnum>() { OrderTypeEnum.EatIn, OrderTypeEnum.TakeAway, OrderTypeEnum.Delivery, OrderTypeEnum.Collection };
            }
        }
    }
}
