/*
 * Tests for OrderViewModel's static order helpers: totals, cash payment, price choice by order
 * type, add-on creation with modifiers, and reading loyalty replies under a comma-decimal culture.
 * OrderWithLine builds an order with one group holding one detail line plus the given add-ons.
 * This lets one call be checked at line, group and order level together.
 */
using System.Globalization;
using Data.Entities;
using ElneLio.ViewModels;
using ElneLio.Wrappers;
using Xunit;

namespace ElneLio.Tests
{
    public class OrderTests
    {
        /// <summary>
        /// p_Vat and p_Discount are percentages, for example 20 and 10. The add-ons are attached to
        /// the single detail line.
        /// </summary>
        private static Order OrderWithLine(double p_Price, double p_Quantity, double p_Vat, double p_Discount, params OrderAddOn[] p_AddOns)
        {
            OrderDetail detail = new OrderDetail { Price = p_Price, Quantity = p_Quantity, Vat = p_Vat, Discount = p_Discount };
            foreach (OrderAddOn addOn in p_AddOns)
            {
                detail.OrderAddOns.Add(addOn);
            }
            OrderDetailGroup group = new OrderDetailGroup();
            group.OrderDetails.Add(detail);
            Order order = new Order();
            order.OrderDetailGroups.Add(group);
            return order;
        }

        [Fact]
        public void CalculateOrderTotals_LineWithAddOnsDiscountAndVat_GivesLineGroupAndOrderTotals()
        {
            // 2 × 5.00, an add-on of 0.50 taken twice per unit, 10% off, 20% VAT included.
            Order order = OrderWithLine(5, 2, 20, 10, new OrderAddOn { Name = "Cheese", Price = 0.5, Quantity = 2 });

            OrderViewModel.CalculateOrderTotals(order);

            OrderDetail detail = order.OrderDetailGroups[0].OrderDetails[0];
            // Worked values: 2 × 5 = 10 for the line. The add-on costs 0.5 × 2 per unit × 2 units
            // = 2, so the gross is 12. A 10% discount is 1.2, leaving a net of 10.8. VAT included
            // at 20% is 10.8 × 20 / 120 = 1.8.
            Assert.Equal(10, detail.Total, 6);
            Assert.Equal(2, detail.AddOnTotal, 6);
            Assert.Equal(1.2, detail.DiscountTotal, 6);
            Assert.Equal(10.8, detail.NetTotal, 6);
            Assert.Equal(1.8, detail.VatTotal, 6);
            Assert.Equal("Cheese", detail.AddOnDetailString);
            // The group total counts only the line's own price (10). The order total also includes
            // add-ons (12).
            Assert.Equal(10, order.OrderDetailGroups[0].Total, 6);
            Assert.Equal(12, order.Total, 6);
            Assert.Equal(2, order.AddOnTotal, 6);
            Assert.Equal(1.2, order.Discount, 6);
            Assert.Equal(1.8, order.VatTotal, 6);
            Assert.Equal(10.8, order.NetTotal, 6);
            // Nothing has been paid yet, so the whole net total is still due.
            Assert.Equal(10.8, order.DueAmount, 6);
        }

        [Fact]
        public void CalculateOrderTotals_ServiceAndDeliveryCharges_AreAddedToNetTotalOnly()
        {
            // The line is 4 × 1 with no VAT or discount. The charges are then 4 + 1 + 2.5 = 7.5 on
            // the net total, while Total stays 4.
            Order order = OrderWithLine(4, 1, 0, 0);
            order.ServiceCharges = 1;
            order.DeliveryCharges = 2.5;

            OrderViewModel.CalculateOrderTotals(order);

            Assert.Equal(4, order.Total, 6);
            Assert.Equal(7.5, order.NetTotal, 6);
        }

        [Fact]
        public void AddPayment_CashAboveTotal_GivesChangeAndNothingDue()
        {
            Order order = OrderWithLine(4.5, 2, 0, 0);

            // The line is 4.5 × 2 = 9. Paying 20 in cash gives 20 − 9 = 11 change, nothing left
            // due, and one payment recorded with the cash type id.
            OrderViewModel.AddPayment(order, new PaymentType { Id = (int)PaymentTypeEnum.Cash, Name = "Cash" }, 20);

            Assert.Equal(20, order.TotalPaid, 6);
            Assert.Equal(11, order.Change, 6);
            Assert.Equal(0, order.DueAmount, 6);
            Assert.Equal((int)PaymentTypeEnum.Cash, order.OrderPayments[0].PaymentTypeId);
        }

        [Fact]
        public void GetProductPrice_UsesTheOrderTypesPriceAndFallsBackToDefault()
        {
            // EatInPrice is 0, so the test expects eat-in to fall back to DefaultPrice. No
            // take-away price is set, so take-away gets the default as well.
            Product product = new Product { DefaultPrice = 5, DeliveryPrice = 6, EatInPrice = 0 };

            Assert.Equal(6, OrderViewModel.GetProductPrice(product, OrderTypeEnum.Delivery));
            Assert.Equal(5, OrderViewModel.GetProductPrice(product, OrderTypeEnum.EatIn));
            Assert.Equal(5, OrderViewModel.GetProductPrice(product, OrderTypeEnum.TakeAway));
        }

        [Fact]
        public void GetAddOnPrice_AddOnThatDoesNotChargeItsPrice_IsFree()
        {
            AddOn addOn = new AddOn { DefaultPrice = 1, ChargePrice = false };

            // The price is 0 because ChargePrice is false, even though DefaultPrice is 1.
            Assert.Equal(0, OrderViewModel.GetAddOnPrice(addOn, OrderTypeEnum.TakeAway));
        }

        [Theory]
        [InlineData("", "Ham", 1.0, 1.0, 1.0, "")]
        [InlineData("None", "NO Ham", 0.0, 1.0, 0.0, "NO")]
        [InlineData("Less", "LESS Ham", 0.0, 1.0, 0.0, "LESS")]
        [InlineData("Extra", "EXTRA Ham", 1.0, 2.0, 2.0, "EXTRA")]
        [InlineData("Free", "FREE Ham", 0.0, 1.0, 0.0, "FREE")]
        [InlineData("FirstHalf", "1ST HALF Ham", 0.5, 1.0, 0.5, "FIRSTHALF")]
        public void CreateOrderAddOn_Modifier_SetsNamePriceQuantityAndPrintedStatus(string p_Modifier, string p_Name, double p_Price, double p_Quantity, double p_Total, string p_Status)
        {
            AddOn addOn = new AddOn { Id = 7, Name = "Ham", DefaultPrice = 1, ChargePrice = true };

            OrderAddOn orderAddOn = OrderViewModel.CreateOrderAddOn(addOn, p_Modifier, OrderTypeEnum.TakeAway);

            Assert.Equal(p_Name, orderAddOn.Name);
            Assert.Equal(p_Price, orderAddOn.Price, 6);
            Assert.Equal(p_Quantity, orderAddOn.Quantity, 6);
            Assert.Equal(p_Total, orderAddOn.Total, 6);
            // In every row ActualPrice stays at the add-on's base price of 1, whatever the
            // modifier does to Price.
            Assert.Equal(1, orderAddOn.ActualPrice, 6);
            Assert.Equal(7, orderAddOn.AddOnId);
            // The receipts print the modifier from the status, before the add-on's own name.
            Assert.Equal(p_Status, orderAddOn.AddOnStatusString);
        }

        [Fact]
        public void LoyaltyReply_OnATillWithACommaDecimal_ReadsTheServersDottedAmounts()
        {
            CultureInfo l_Culture = CultureInfo.CurrentCulture;
            try
            {
                // de-DE uses a comma as its decimal separator. The dotted "12.5" must still read
                // as 12.5, so parsing must not depend on the current culture.
                CultureInfo.CurrentCulture = new CultureInfo("de-DE");

                AzpiralInittxnResponse reply = AzpiralWrapper.Deserialize<AzpiralInittxnResponse>("<Response><PointsBalance>12.5</PointsBalance><LoyaltyDiscount>0.75</LoyaltyDiscount></Response>");

                Assert.Equal(12.5, reply.PointsBalance, 6);
                Assert.Equal(0.75, reply.LoyaltyDiscount, 6);
            }
            finally
            {
                // The finally block restores the caller's culture even if an assert fails, so
                // later tests on this thread are not affected.
                CultureInfo.CurrentCulture = l_Culture;
            }
        }
    }
}
