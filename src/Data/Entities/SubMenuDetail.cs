/*
 * Links a product to a sub-menu as one detail line, with an extra charge, a chargeable flag and a
 * ShowTopping flag. Those three setters raise change notices through BindableModel so bound views
 * refresh, while the Ids and Product do not. ProductId and SubMenuId are nullable, so either link
 * may be absent. StoreId and CreatedDate are NotMapped and are never stored.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Common.MVVM;

namespace Data.Entities
{
    public class SubMenuDetail : BindableModel
    {
        public int Id { get; set; }

        private double _ExtraCharge;
        public double ExtraCharge
        {
            get
            {
                return _ExtraCharge;
            }
            set
            {
                _ExtraCharge = value;
                OnPropertyChanged("ExtraCharge");
            }
        }

        private bool _IsChargeable;
        public bool IsChargeable
        {
            get
            {
                return _IsChargeable;
            }
            set
            {
                _IsChargeable = value;
                OnPropertyChanged("IsChargeable");
            }
        }

        public int? ProductId { get; set; }

        private bool _ShowTopping;
        public bool ShowTopping
        {
            get
            {
                return _ShowTopping;
            }
            set
            {
                _ShowTopping = value;
                OnPropertyChanged("ShowTopping");
            }
        }

        public int? SubMenuId { get; set; }
        public Product Product { get; set; }
        [NotMapped]
        public int StoreId { get; set; }
        [NotMapped]
        public DateTimeOffset CreatedDate { get; set; }
    }
}
