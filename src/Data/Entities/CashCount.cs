using System.Collections.ObjectModel;

namespace Data.Entities
{
    /// <summary>
    /// A count of the notes and coins in the drawer, one detail per currency. Not stored.
    /// </summary>
    public class CashCount
    {
        public ObservableCollection<CashCountDetail> CashCountDetails { get; } = new ObservableCollection<CashCountDetail>();
    }
}
