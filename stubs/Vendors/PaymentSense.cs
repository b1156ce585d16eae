// Stand-in for CalsaRaFood.PaymentSense (models of the card terminal's cloud API): the
// transaction types and the reply PaymentSenseWrapper uses.
namespace CalsaRaFood.PaymentSense.Enum.Terminal
{
    /// <summary>Transaction types, sent by name as the request's transactionType.</summary>
    public enum EnumCapabilities { SALE }
}

namespace CalsaRaFood.PaymentSense.Models.PACTransactions
{
    /// <summary>The reply to a transaction request.</summary>
    public class RequestLocationResponse
    {
        public string requestId { get; set; }
    }
}
