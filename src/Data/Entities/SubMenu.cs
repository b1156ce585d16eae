/*
 * Describes one sub-menu row that ties a category or product to its options, add-ons and detail
 * lines, and also serves as a bindable model. The setters for HasOptions, Category, Product and
 * the three collections raise property-change notices through BindableModel. Category and Product
 * also fire their own events unless the matching CanRaise flag is off. The NotMapped properties
 * and the two events live only in memory and get no column. Equality and hashing follow Id, so
 * saved rows compare by key.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations.Schema;
using Common.MVVM;

namespace Data.Entities
{
    public class SubMenu : BindableModel
    {
        public int Id { get; set; }
        public bool AutoCollapse { get; set; }
        public int? CategoryId { get; set; }
        public bool DealNameOnLabel { get; set; }

        private bool _HasOptions;
        public bool HasOptions
        {
            get
            {
                return _HasOptions;
            }
            set
            {
                _HasOptions = value;
                // The name passed is a string literal, so renaming the property means changing
                // this text too. The notice goes out even when the value is unchanged.
                OnPropertyChanged("HasOptions");
            }
        }

        public int? LinkedCategoryId { get; set; }
        public int NumberOfClicks { get; set; }
        public int? ProductId { get; set; }
        public int TileSize { get; set; }

        private Category _Category;
        public Category Category
        {
            get
            {
                return _Category;
            }
            set
            {
                _Category = value;
                OnPropertyChanged("Category");
                // Setting CanRaiseCategoryChange to false lets a caller assign Category without
                // firing CategoryOnChanged. The property-change notice above still goes out either
                // way.
                if (CanRaiseCategoryChange)
                {
                    CategoryOnChanged?.Invoke();
                }
            }
        }

        public Category LinkedCategory { get; set; }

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
                // Same gating as Category, using CanRaiseProductChange and ProductOnChanged.
                if (CanRaiseProductChange)
                {
                    ProductOnChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// Starts as an empty collection, so reading it on a new object never gives null unless a
        /// caller assigns null.
        /// </summary>
        private ObservableCollection<OrderOption> _SubMenuOptions = new ObservableCollection<OrderOption>();
        public ObservableCollection<OrderOption> SubMenuOptions
        {
            get
            {
                return _SubMenuOptions;
            }
            set
            {
                _SubMenuOptions = value;
                OnPropertyChanged("SubMenuOptions");
            }
        }

        private TrulyObservableCollection<SubMenuAddOn> _SubMenuAddOns = new TrulyObservableCollection<SubMenuAddOn>();
        public TrulyObservableCollection<SubMenuAddOn> SubMenuAddOns
        {
            get
            {
                return _SubMenuAddOns;
            }
            set
            {
                _SubMenuAddOns = value;
                OnPropertyChanged("SubMenuAddOns");
            }
        }

        private TrulyObservableCollection<SubMenuDetail> _SubMenuDetails = new TrulyObservableCollection<SubMenuDetail>();
        public TrulyObservableCollection<SubMenuDetail> SubMenuDetails
        {
            get
            {
                return _SubMenuDetails;
            }
            set
            {
                _SubMenuDetails = value;
                OnPropertyChanged("SubMenuDetails");
            }
        }

        [NotMapped]
        public int DefaultNumberOfClicks { get; set; }
        /// <summary>
        /// Both flags default to true, so the change events fire until a caller turns them off.
        /// </summary>
        [NotMapped]
        public bool CanRaiseCategoryChange { get; set; } = true;
        [NotMapped]
        public bool CanRaiseProductChange { get; set; } = true;

        public event Action CategoryOnChanged;
        public event Action ProductOnChanged;
        [NotMapped]
        public int StoreId { get; set; }
        [NotMapped]
        public DateTimeOffset CreatedDate { get; set; }

        /// <summary>
        /// Two saved rows are equal when their Ids are; an unsaved one (Id 0) only equals itself.
        /// </summary>
        public override bool Equals(object obj)
        {
            SubMenu l_Other = obj as SubMenu;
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
        /// The hash follows Id only, which matches Equals: equal rows hash alike, and every unsaved
        /// row hashes as 0. An object held in a HashSet or used as a dictionary key must not have
        /// its Id change while there, or it can no longer be found.
        /// </summary>
        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }
    }
}
