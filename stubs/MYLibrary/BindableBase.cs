// Stand-in for the maker's MYLibrary, which no package registry serves: only what DalviRel.Servo uses.
using System.Collections.Generic;
using System.ComponentModel;

namespace MYLibrary.Bindings
{
    public class BindableBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Stores value in field and announces propertyName, unless the value is unchanged.
        /// </summary>
        protected void UpdateProperty<T>(ref T field, T value, string propertyName)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return;
            }
            field = value;
            OnPropertyChanged(propertyName);
        }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
