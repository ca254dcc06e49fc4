namespace CalmeRia.Base
{
    /// <summary>
    /// Base of the view models: the bindable base of the models (INotifyPropertyChanged,
    /// SetProperty, OnPropertyChanged), so there is one implementation of the change notification.
    /// </summary>
    public class BaseViewModel : BaseModel
    {
    }
}
