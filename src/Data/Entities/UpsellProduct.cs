/*
 * Points to one product and raises a change notice when Product is set, so bound views refresh.
 * Setting Product does not change ProductId; the two are separate properties. Equality follows Id,
 * as for the other entities here.
 */
using System;
using Common.MVVM;

namespace Data.Entities
{
    public class UpsellProduct : BindableModel
    {
        public int Id { get; set; }
        public int? ProductId { get; set; }

        private Product _Product;
        public Product Product
        {
            get
            {
                return _Product;
            }
            set
            {
                _Product = value;
                OnPropertyChanged("Product");
            }
        }

        /// <summary>
        /// Two saved rows are equal when their Ids are; an unsaved one (Id 0) only equals itself.
        /// </summary>
        public override bool Equals(object obj)
        {
            UpsellProduct l_Other = obj as UpsellProduct;
            if (l_Other == null)
            {
                return false;
            }
            if (Id == 0 && l_Other.Id == 0)
            {
                return ReferenceEquals(this, l_Other);
            }
            return Id == l_Other.Id;
        }

        /// <summary>
        /// The hash follows Id like Equals, so an unsaved item hashes as 0. Its Id must not change
        /// while it sits in a hash-based collection.
        /// </summary>
        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }
    }
}
