using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Data.Entities
{
    public class AddOnType
    {
        public int Id { get; set; }
        public AddOnTypeEnum AddOnTypeEnum { get; set; }
        public bool AllowMultiSelect { get; set; }
        public bool CloseOnSelection { get; set; }
        public bool IsDeleted { get; set; }
        public string Name { get; set; }
        public int Position { get; set; }
        public bool PrintOnReceipt { get; set; }
        [NotMapped]
        public int StoreId { get; set; }
        [NotMapped]
        public DateTimeOffset CreatedDate { get; set; }
    }
}
