/*
 * A way to pay: name, position, status flags, a cash-drawer flag and an optional barcode image.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Data.Entities
{
    public class PaymentType
    {
        public int Id { get; set; }
        public bool AutoOpenCashDrawer { get; set; }
        public int? BarcodeImageId { get; set; }
        public bool IsActive { get; set; }
        public bool IsBarcode { get; set; }
        public bool IsCard { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsFixed { get; set; }
        public string Name { get; set; }
        public int Position { get; set; }
        public BarcodePaymentImage BarcodeImage { get; set; }
        [NotMapped]
        public PaymentTypeEnum PaymentTypeEnum
        {
            get
            {
                // The enum is read straight from Id, so it names a known type only when the row's
                // Id equals an enum value; any other Id casts without error to an unnamed value.
                return (PaymentTypeEnum)Id;
            }
        }
    }
}
