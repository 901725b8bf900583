/*
 * Base for view models. Title and IsBusy store the new value and raise PropertyChanged under the
 * property's own name, so bound views refresh.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace BrareDex.ViewModels
{
    public class BaseViewModel : INotifyPropertyChanged
    {
        string title;
        public string Title
        {
            get => title;
            set => SetProperty(ref title, value);
        }

        bool isBusy;
        public bool IsBusy
        {
            get => isBusy;
            set => SetProperty(ref isBusy, value);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event on every set, even when the value is unchanged. CallerMemberName fills
        /// in the calling property's name, for example "IsBusy".
        /// </summary>
        void SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
