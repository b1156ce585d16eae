using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Data.Entities;
using DevExpress.DataAccess.Json;
using DevExpress.XtraReports.UI;
using ElneLio.EntityFramwork;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WPFAuxliaryProject.Reporting.Reports;

namespace ElneLio.ViewModels
{
    /// <summary>
    /// Prints an order's receipts and labels. The order reports are designed for a JSON data
    /// source holding the serialised order, with the store's name, address, phone number and
    /// logo as parameters.
    /// </summary>
    public class OrderListViewModel : Common.MVVM.BindableViewModel
    {
        #region Printing
        /// <summary>
        /// Prints the customer receipt in the size chosen by OrderReceiptSize on the default
        /// printer, the kitchen copy in KitchenReceiptSize on the kitchen printer when
        /// PrintOrderReceiptInKitchen is set (showing the payments when p_PrintPaymentAmount),
        /// and the token on the default printer when PrintOrderToken is set.
        /// </summary>
        public static async void PrintOrderReceipt(Order p_Order, bool p_PrintPaymentAmount, PrintCommand p_PrintCommand)
        {
            try
            {
                // The kitchen and dispatch screens hold orders read without customer, payments and
                // courses, so the receipts are built from the order read in full.
                string l_OrderJson = GetOrderJson(await OrderDAL.GetOrderById(p_Order.Id));

                XtraReport l_Receipt;
                switch (GlobalEntities.Setting.OrderReceiptSize)
                {
                    case 1:
                        l_Receipt = new rptOrderReceiptLarge();
                        break;
                    case 2:
                        l_Receipt = new rptOrderReceiptCustom1();
                        break;
                    default:
                        l_Receipt = new rptOrderReceipt();
                        break;
                }
                await PrintReport(l_Receipt, l_OrderJson, GlobalEntities.Setting.DefaultPrinter, p_PrintCommand);

                if (GlobalEntities.Setting.PrintOrderReceiptInKitchen)
                {
                    XtraReport l_KitchenReceipt;
                    switch (GlobalEntities.Setting.KitchenReceiptSize)
                    {
                        case 1:
                            l_KitchenReceipt = new rptOrderKitchenReceiptSmall(p_PrintPaymentAmount);
                            break;
                        case 2:
                            l_KitchenReceipt = new rptOrderKitchenReceiptLarge(p_PrintPaymentAmount);
                            break;
                        default:
                            l_KitchenReceipt = new rptOrderKitchenReceipt(p_PrintPaymentAmount);
                            break;
                    }
                    await PrintReport(l_KitchenReceipt, l_OrderJson, GlobalEntities.Setting.KitchenPrinter, p_PrintCommand);
                }

                if (GlobalEntities.Setting.PrintOrderToken)
                {
                    await PrintReport(new rptOrderToken(), l_OrderJson, GlobalEntities.Setting.DefaultPrinter, p_PrintCommand);
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        /// <summary>
        /// Prints the labels of the order's lines whose product is in one of p_Categorys on the
        /// label printer. Nothing is printed when no line is left.
        /// </summary>
        public static async void PrintOrderLabel(Order p_Order, List<Category> p_Categorys)
        {
            try
            {
                string l_OrderJson = GetOrderJson(p_Order, p_Categorys);
                if (!JObject.Parse(l_OrderJson)["OrderDetailGroups"].Any())
                    return;

                await PrintReport(new rptOrderLabelSmall(), l_OrderJson, GlobalEntities.Setting.LabelPrinter, PrintCommand.Print);
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        /// <summary>
        /// The order as the JSON the order reports read. With p_Categorys, only the lines whose
        /// product belongs to one of those categories are kept, and groups left without lines are
        /// dropped; the order itself is not changed.
        /// </summary>
        public static string GetOrderJson(Order p_Order, List<Category> p_Categorys = null)
        {
            JObject l_Order = JObject.Parse(Common.JsonSerializeClass.JsonSerialize(p_Order));
            if (p_Categorys != null)
            {
                List<OrderDetailGroup> l_Groups = p_Order.OrderDetailGroups.ToList();
                JArray l_JsonGroups = (JArray)l_Order["OrderDetailGroups"];
                // Walking backwards keeps the indexes of the entity lists and the JSON arrays in
                // step while items are removed.
                for (int g = l_Groups.Count - 1; g >= 0; g--)
                {
                    List<OrderDetail> l_Details = l_Groups[g].OrderDetails.ToList();
                    JArray l_JsonDetails = (JArray)l_JsonGroups[g]["OrderDetails"];
                    for (int d = l_Details.Count - 1; d >= 0; d--)
                    {
                        int? l_CategoryId = l_Details[d].Product?.CategoryId;
                        if (!p_Categorys.Any(x => x.Id == l_CategoryId))
                            l_JsonDetails.RemoveAt(d);
                    }
                    if (!l_JsonDetails.Any())
                        l_JsonGroups.RemoveAt(g);
                }
            }
            return l_Order.ToString(Formatting.None);
        }

        /// <summary>
        /// Fills the report from the order JSON and the store parameters, then prints it on
        /// p_PrinterName or, for a preview, only builds its document.
        /// </summary>
        private static async Task PrintReport(XtraReport p_Report, string p_OrderJson, string p_PrinterName, PrintCommand p_PrintCommand)
        {
            JsonDataSource ds = new JsonDataSource();
            ds.JsonSource = new CustomJsonSource(p_OrderJson);
            ds.Fill();
            p_Report.DataSource = ds;

            p_Report.Parameters["StoreName"].Value = GlobalEntities.Setting.StoreName;
            p_Report.Parameters["Address"].Value = GlobalEntities.Setting.StoreAddress;
            p_Report.Parameters["PhoneNumber"].Value = GlobalEntities.Setting.StorePhoneNumber;
            p_Report.Parameters["StoreLogo"].Value = GlobalEntities.Setting.StoreLogo;

            if (p_PrintCommand == PrintCommand.Print)
                await p_Report.PrintAsync(p_PrinterName);
            else
                await p_Report.CreateDocumentAsync();
        }
        #endregion
    }
}
