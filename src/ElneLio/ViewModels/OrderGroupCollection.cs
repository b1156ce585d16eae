/*
 * Holds one product's category, product and printer names and print count, together with the order
 * detail groups that belong to it.
 */
using System.Collections.Generic;
using Data.Entities;

namespace ElneLio.ViewModels
{
    public class OrderGroupCollection
    {

        public double NumberOfPrints { get; set; }

        public string CategoryName { get; set; }

        public int ProductId { get; set; }

        public string ProductName { get; set; }

        public string PrinterName { get; set; }

        public List<OrderDetailGroup> OrderDetailGroups { get; set; }
    }
}
