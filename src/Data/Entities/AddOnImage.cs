/*
 * Holds an add-on's image bytes and raises PropertyChanged when LowImage is replaced, so a bound
 * picture redraws.
 */
using Common.MVVM;

namespace Data.Entities
{
    public class AddOnImage : BindableModel
    {
        public int Id { get; set; }

        private byte[] _LowImage;
        public byte[] LowImage
        {
            get
            {
                return _LowImage;
            }
            set
            {
                _LowImage = value;
                OnPropertyChanged("LowImage");
            }
        }
    }
}
