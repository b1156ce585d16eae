/*
 * Links one order to one table by their ids, with the Table navigation.
 */
using Common.MVVM;

namespace Data.Entities
{
    public class OrderTable : BindableModel
    {
        public int Id { get; set; }
        public int? OrderId { get; set; }
        public int? TableId { get; set; }
        public Table Table { get; set; }
    }
}
