/*
 * An address row split into door, flat, building, street, area, location and postcode, with the
 * door and flat numbers also read as ints.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Common.Extensions;

namespace Data.Entities
{
    public class ExcelAddressInfo
    {
        public int Id { get; set; }
        public string Area { get; set; }
        public string Building { get; set; }
        public string DoorNumber { get; set; }
        public string FlatNumber { get; set; }
        public bool IsDeleted { get; set; }
        public string Location { get; set; }
        public string PostCode { get; set; }
        public string Street { get; set; }
        [NotMapped]
        public int IntDoorNumber
        {
            get
            {
                // Keeps only the digits, then parses them: "12A" gives 12 and "3/4" gives 34.
                // Null, no digits, or a digit run too long for int all fail to parse and give 0.
                int.TryParse(DoorNumber?.ExtractNumeric(), out int l_Number);
                return l_Number;
            }
        }
        [NotMapped]
        public int IntFlatNumber
        {
            get
            {
                int.TryParse(FlatNumber?.ExtractNumeric(), out int l_Number);
                return l_Number;
            }
        }
    }
}
