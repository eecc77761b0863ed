using System.ComponentModel;

namespace MvvmBase
{
    /// <summary>
    /// Base of view models: raises PropertyChanged so bound views refresh.
    /// </summary>
    public abstract class ViewModelBase
        : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
