/*
 * Links an add-on to a sub-menu with an optional extra charge. ExtraCharge and IsChargeable raise
 * change notices when set, so bound views refresh. Both foreign keys are nullable, so the row can
 * exist without either link. StoreId and CreatedDate are NotMapped and kept only in memory.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Common.MVVM;

namespace Data.Entities
{
    public class SubMenuAddOn : BindableModel
    {
        public int Id { get; set; }
        public int? AddOnId { get; set; }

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

        public int? SubMenuId { get; set; }
        public AddOn AddOn { get; set; }
        [NotMapped]
        public int StoreId { get; set; }
        [NotMapped]
        public DateTimeOffset CreatedDate { get; set; }
    }
}
