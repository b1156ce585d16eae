/*
 * Sends transactions to the loyalty server through PBLWrapDLL. Each request object is built from
 * settings, the current user and optionally an order, serialized to namespace-free XML and passed
 * to PaybackLoyaltyAPI.SendXMLDocumentToServer. The reply XML is then parsed into the matching
 * response type. ApplyOrderDiscounts numbers every order line, writes that number back onto each
 * OrderDetail, and after the reply turns each line's ItemDiscount into a percentage Discount.
 * Failures are reported through GlobalModels.FoundExceptionUI and reach callers as null.
 */
using Data.Entities;
using PBLWrapDLL;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace ElneLio.Wrappers
{
    public static class AzpiralWrapper
    {
        #region Methods

        #region File Writing
        /// <summary>
        /// T sets the XML shape while obj is untyped, so obj must be a T. The empty namespace
        /// mapping drops the xmlns:xsi and xmlns:xsd attributes, and no &lt;?xml?&gt; header is
        /// written.
        /// </summary>
        public static string Serialize<T>(object obj)
        {
            XmlSerializer serializer = new(typeof(T));
            XmlWriterSettings settings = new()
            {
                Indent = true,
                OmitXmlDeclaration = true
            };
            using StringWriter textWriter = new();
            using XmlWriter xmlWriter = XmlWriter.Create(textWriter, settings);
            XmlSerializerNamespaces namespaces = new();
            namespaces.Add("", "");
            serializer.Serialize(xmlWriter, obj, namespaces);
            return textWriter.ToString();
        }
        #endregion

        #region File Reading

        /// <summary>
        /// Returns default(T), which is null for the classes here, when the text is null or isn't
        /// valid XML for T, after reporting the error.
        /// </summary>
        public static T Deserialize<T>(string Xml)
        {
            try
            {
                XmlSerializer xmlSerializer = new(typeof(T));
                StringReader stringReader = new(Xml);
                XmlTextReader reader = new(stringReader);
                // External entities and DTD references in the reply are not resolved.
                reader.XmlResolver = null;
                object result = xmlSerializer.Deserialize(reader);
                reader.Close();
                stringReader.Close();
                return (T)System.Convert.ChangeType(result, typeof(T));
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
                return default;
            }
        }
        #endregion

        /// <summary>
        /// Builds an initialise request for the given device id with an empty Details list. IDType
        /// falls back to 2, and PosId to "Not Set" when the store name is blank.
        /// </summary>
        public static AzpiralInittxnResponse AzpiralInittxnRequest(string p_DeviceId, int? p_IDType = null)
        {
            try
            {
                AzpiralInittxnRequest azpiralInittxnRequest = new()
                {
                    Details = new List<AzpiralInittxnRequestDetail>(),
                    RequestType = 1,
                    DeviceId = p_DeviceId,
                    IDType = p_IDType is not null ? Convert.ToInt32(p_IDType) : 2,
                    PosTxnId = Guid.NewGuid().ToString(),
                    TimeStamp = DateTime.Now,
                    TxnProcessType = 1,
                    PosId = string.IsNullOrWhiteSpace(GlobalEntities.Setting.StoreName) ? "Not Set" : GlobalEntities.Setting.StoreName,
                    PosUserId = GlobalModels.User.Id.ToString(),
                    ShopId = GlobalEntities.Setting.AzpiralShopId,
                };

                return ProcessRequest<AzpiralInittxnRequest, AzpiralInittxnResponse>(azpiralInittxnRequest);
            }
            catch (Exception e) { GlobalModels.FoundExceptionUI(e); return null; }
        }
        /// <summary>
        /// Unlike AzpiralInittxnRequest, PosId is the raw store name, so a null name omits the
        /// element, and PosTxnId is the order's OrderGuid.
        /// </summary>
        public static AzpiralInittxnResponse ApplyOrderDiscounts(Order p_Order, string p_DeviceId, int? p_IDType = null)
        {
            try
            {
                AzpiralInittxnRequest azpiralInittxnRequest = new()
                {
                    Details = new List<AzpiralInittxnRequestDetail>(),
                    RequestType = 1,
                    DeviceId = p_DeviceId,
                    IDType = p_IDType is not null ? Convert.ToInt32(p_IDType) : 2,
                    PosTxnId = (p_Order.OrderGuid),
                    TimeStamp = DateTime.Now,
                    TxnProcessType = 1,
                    PosId = GlobalEntities.Setting.StoreName,
                    PosUserId = GlobalModels.User.Id.ToString(),
                    ShopId = GlobalEntities.Setting.AzpiralShopId,
                };

                // Numbering runs across all groups, not per group: groups of 2 and 1 lines give 1,
                // 2, 3.
                int lineNumber = 1;

                foreach (OrderDetailGroup odg in p_Order.OrderDetailGroups)
                {
                    foreach (OrderDetail orderDetail in odg.OrderDetails)
                    {
                        azpiralInittxnRequest.Details.Add(new AzpiralInittxnRequestDetail
                        {
                            LineNumber = lineNumber,
                            ProdCode = orderDetail.Product.Id.ToString(),
                            ProdDescription = orderDetail.Description,
                            // The category's id is read from the product's key, as a meal
                            // deal's picks are loaded without their category.
                            ProdDept = orderDetail.Product.CategoryId.ToString(),
                            ProdGroup1 = orderDetail.Product.CategoryId.ToString(),
                            ProdGroup2 = "",
                            Quantity = orderDetail.Quantity,
                            Value = orderDetail.NetTotal
                        });

                        // Written back onto the order line because the reply is matched to lines
                        // only by this number.
                        orderDetail.LineNumber = lineNumber;
                        lineNumber++;
                    }
                }


                AzpiralInittxnResponse response = ProcessRequest<AzpiralInittxnRequest, AzpiralInittxnResponse>(azpiralInittxnRequest);


                if (response is null)
                    return null;
                else
                {


                    // If the reply has no Details, FirstOrDefault throws on the null list; the
                    // catch reports it and null is returned with no discounts applied.
                    foreach (OrderDetailGroup odg in p_Order.OrderDetailGroups)
                    {
                        foreach (OrderDetail orderDetail in odg.OrderDetails)
                        {
                            var replyLine = response.Details.FirstOrDefault(x => x.LineNumber == orderDetail.LineNumber);

                            if (replyLine != null)
                            {
                                // Lines with no matching reply line, a zero ItemDiscount or a zero
                                // NetTotal keep their existing Discount.
                                if (replyLine.ItemDiscount != 0 && orderDetail.NetTotal != 0)
                                {
                                    // Per-unit discount as a percentage of Total + AddOnTotal.
                                    // ItemDiscount 2, Quantity 2, Total 8 and AddOnTotal 2 give (2
                                    // / 2) / 10 × 100 = 10. Math.Abs makes the sign follow
                                    // ItemDiscount / Quantity when the totals are negative.
                                    orderDetail.Discount = ((replyLine.ItemDiscount / orderDetail.Quantity) / Math.Abs(orderDetail.Total + orderDetail.AddOnTotal)) * 100.0;

                                }

                            }


                        }
                    }

                    response.DeviceId = p_DeviceId;

                    return response;
                }
            }
            catch (Exception e) { GlobalModels.FoundExceptionUI(e); return null; }
        }

        /// <summary>
        /// A new PaybackLoyaltyAPI is created for each call. The reply string is parsed as
        /// Response, and a reply that can't be parsed gives default(Response), which is null for
        /// the classes here.
        /// </summary>
        public static Response ProcessRequest<Request, Response>(Request p_Request)
        {
            try
            {
                string serializedMsg = Serialize<Request>(p_Request);
                PBLWrapDLL.PaybackLoyaltyAPI plApi = new();
                string response = plApi.SendXMLDocumentToServer(serializedMsg);
                Response res = default;
                try
                {
                    res = Deserialize<Response>(response);
                }
                catch (Exception) { }
                return res;
            }
            catch (Exception e) { GlobalModels.FoundExceptionUI(e); return default(Response); }
        }
        #endregion
    }
}
