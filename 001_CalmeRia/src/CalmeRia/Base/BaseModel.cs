/*
 * Property setters pass their backing field to SetProperty, which compares the values, writes the
 * field and then notifies under the setter's name, filled in by CallerMemberName.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace CalmeRia.Base
{
    /// <summary>
    /// Bindable base of the models: SetProperty stores a new value and raises PropertyChanged.
    /// </summary>
    public class BaseModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual bool SetProperty<T>(ref T backingStore, T value, [CallerMemberName] string propertyName = "")
        {
            // EqualityComparer<T>.Default uses Equals, so an unchanged value returns false and
            // raises nothing; for reference types without an Equals override, only the same
            // instance counts as unchanged.
            if (EqualityComparer<T>.Default.Equals(backingStore, value))
                return false;

            // The field is written before the event, so handlers that read the property see the
            // new value.
            backingStore = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = "") =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
