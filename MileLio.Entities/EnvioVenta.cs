/*
 * Self-tracking data-contract entity whose only data is its key IDEnvio, with the same tracking
 * scheme as EntradaSalida: setters skip equal values and call OnPropertyChanged, tracking turns on
 * after deserialization, and the key cannot change on a tracked object unless it is Added. ID
 * exposes the key under the ISTEntity name and also drives the hash code.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    public partial class EnvioVenta : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity
    {
        #region Primitive Properties

        [DataMember]
        public long ID
        {
            // ID has no backing field of its own; it reads _iDEnvio, and its empty setter discards
            // anything written to it.
            get { return _iDEnvio; }
            private set { }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDEnvio"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDEnvio"; }
            private set { }
        }

        [DataMember]
        public static bool StaticHasOnePropertyID
        {
            get { return true; }
        }

        [DataMember]
        public bool HasOnePropertyID
        {
            get { return true; }
            private set { }
        }

        [DataMember]
        public long IDEnvio
        {
            get { return _iDEnvio; }
            set
            {
                if (_iDEnvio != value)
                {
                    // An Unchanged envío with IDEnvio 3 and tracking on throws when set to 4; the
                    // same change on an Added object is stored, and the object stays Added because
                    // OnPropertyChanged keeps that state.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDEnvio' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDEnvio = value;
                    OnPropertyChanged("IDEnvio");
                }
            }
        }

        private long _iDEnvio;

        #endregion

        #region Navigation Properties

        #endregion

        #region Change Tracking

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Leaves Added and Deleted untouched so a pending insert or delete is not turned into
            // an update.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private event PropertyChangedEventHandler _propertyChanged;
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation keeps each state check in this class from meeting a null tracker.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Moving the subscription from the old tracker to the new one keeps state changes
                // from being handled twice or by a tracker that is no longer attached.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        private ObjectChangeTracker _changeTracker;

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // ClearNavigationProperties does nothing here, as the class has no navigation
                // properties.
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // From here on the key setter enforces the Added-only rule.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion

        public override int GetHashCode()
        {
            // Saved envíos hash by key so they agree with IsEntityEqual; IDs of zero or below use
            // the reference hash, and IDs beyond int range wrap in the default unchecked cast.
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
