using System;
using System.ComponentModel;

namespace Common
{
    /// <summary>
    /// Base for records that raise PropertyChanged for binding. The event field is not serialized,
    /// so subscribers are never written out with the record.
    /// </summary>
    [Serializable]
    public abstract class NotifyPropertyChangedBase : INotifyPropertyChanged
    {
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
