using System.ComponentModel;

namespace Data.Entities
{
    /// <summary>
    /// Held in TrulyObservableCollections, so it notifies; it has no IsDeleted column, so it does not
    /// derive from BindableModel.
    /// </summary>
    public class OrderPayment : INotifyPropertyChanged
    {
        public int Id { get; set; }
        public double Amount { get; set; }
        public int? OrderId { get; set; }
        public int? PaymentTypeId { get; set; }
        public PaymentType PaymentType { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
