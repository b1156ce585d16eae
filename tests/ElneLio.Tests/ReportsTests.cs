/*
 * Tests the JSON that OrderListViewModel.GetOrderJson produces for receipt and label reports.
 * MakeOrder builds one delivery order with two groups. Mains holds a pizza with a printed add-on
 * and a cola; Extras holds a water. The pizza is in category 1 and both drinks are in category 2.
 */
using System.Collections.Generic;
using System.Linq;
using Data.Entities;
using ElneLio.ViewModels;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ElneLio.Tests
{
    public class ReportsTests
    {
        private static Order MakeOrder()
        {
            Category pizza = new Category { Id = 1, Name = "Pizza" };
            Category drinks = new Category { Id = 2, Name = "Drinks" };
            // NumberOfPeople is set but never asserted.
            Order order = new Order { Id = 5, DailyUniqueId = 12, OrderType = OrderTypeEnum.Delivery, IsUpdated = true, NumberOfPeople = 2 };

            OrderDetailGroup mains = new OrderDetailGroup { Name = "Mains" };
            OrderDetail margherita = new OrderDetail { Description = "Margherita", Quantity = 1, Product = new Product { Id = 10, Name = "Margherita", CategoryId = 1, Category = pizza } };
            margherita.OrderAddOns.Add(new OrderAddOn { Name = "Extra cheese", PrintOnReceipt = true, Quantity = 1 });
            mains.OrderDetails.Add(margherita);
            mains.OrderDetails.Add(new OrderDetail { Description = "Cola", Quantity = 2, Product = new Product { Id = 20, Name = "Cola", CategoryId = 2, Category = drinks } });
            order.OrderDetailGroups.Add(mains);

            OrderDetailGroup extras = new OrderDetailGroup { Name = "Extras" };
            extras.OrderDetails.Add(new OrderDetail { Description = "Water", Quantity = 1, Product = new Product { Id = 21, Name = "Water", CategoryId = 2, Category = drinks } });
            order.OrderDetailGroups.Add(extras);
            return order;
        }

        [Fact]
        public void OrderJson_HoldsTheFieldsAndPathsTheReceiptReportsBind()
        {
            JObject json = JObject.Parse(OrderListViewModel.GetOrderJson(MakeOrder()));

            // Root row values read by the receipts' handlers and bindings.
            Assert.Equal("DELIVERY", (string)json["OrderTypeString"]);
            Assert.Equal(12, (int)json["DailyUniqueId"]);
            Assert.True((bool)json["IsUpdated"]);
            // The same order type appears twice in the JSON: as the number 2 here and as the text
            // "DELIVERY" in OrderTypeString.
            Assert.Equal(2, (int)json["OrderType"]);
            // The detail bands' data members: OrderDetailGroups.OrderDetails.OrderAddOns.
            Assert.Equal(2, ((JArray)json["OrderDetailGroups"]).Count);
            Assert.Equal("Margherita", (string)json["OrderDetailGroups"][0]["OrderDetails"][0]["Description"]);
            Assert.Equal("Extra cheese", (string)json["OrderDetailGroups"][0]["OrderDetails"][0]["OrderAddOns"][0]["Name"]);
            Assert.Equal("Pizza", (string)json["OrderDetailGroups"][0]["OrderDetails"][0]["Product"]["Category"]["Name"]);
        }

        [Fact]
        public void LabelJson_KeepsOnlyTheChosenCategories_DropsEmptyGroups_AndLeavesTheOrderAlone()
        {
            Order order = MakeOrder();

            // The filter gives only a category Id of 1, so categories must be matched by Id, not
            // by name.
            JObject json = JObject.Parse(OrderListViewModel.GetOrderJson(order, new List<Category> { new Category { Id = 1 } }));

            JArray groups = (JArray)json["OrderDetailGroups"];
            // Extras holds only drinks, so it is dropped. In Mains, the cola is removed and only
            // the Margherita is kept.
            Assert.Single(groups);
            Assert.Equal("Margherita", (string)groups[0]["OrderDetails"].Single()["Description"]);
            // The passed order still has all 3 lines, so the filtering must not remove anything
            // from the order it is given.
            Assert.Equal(3, order.OrderDetailGroups.Sum(x => x.OrderDetails.Count));
        }
    }
}
