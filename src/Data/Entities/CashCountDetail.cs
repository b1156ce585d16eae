using Common.MVVM;

namespace Data.Entities
{
    /// <summary>
    /// One currency of a cash count: its name, its value (Multiplier) and how many were counted.
    /// </summary>
    public class CashCountDetail : BindableModel
    {
        public string Name { get; set; }
        public double Multiplier { get; set; }

        private int _Count;
        public int Count
        {
            get
            {
                return _Count;
            }
            set
            {
                _Count = value;
                OnPropertyChanged("Count");
            }
        }
    }
}
