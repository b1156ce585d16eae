/*
 * A dated purchase record that can be soft-deleted; its detail lines start as an empty collection
 * so lines can be added at once.
 */
using System;
using System.Collections.ObjectModel;

namespace Data.Entities
{
    public class Purchase
    {
        public int Id { get; set; }
        public bool IsDeleted { get; set; }
        public DateTime PurchaseDate { get; set; }
        public ObservableCollection<PurchaseDetail> PurchaseDetails { get; set; } = new ObservableCollection<PurchaseDetail>();
    }
}
