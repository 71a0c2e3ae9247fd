/*
 * Holds one CantActual figure for an IDSKUEmpresa and IDSucursal pair and reports each change both
 * to an ObjectChangeTracker and to PropertyChanged listeners. Each setter compares with the stored
 * field first. It then either rejects a key edit on a tracked object or records the old value, and
 * finally calls OnPropertyChanged, which moves the tracker to Modified. The tracker is created
 * lazily and its state-change event feeds HandleObjectStateChanging. Deserialization callbacks
 * bracket the load with IsDeserializing and switch tracking on once the object is complete.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    public partial class ResumenStockActual : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity
    {
        #region Primitive Properties

        /// <summary>
        /// The setter discards whatever is assigned, so ID always mirrors _iDSKUEmpresa and never
        /// reflects IDSucursal.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDSKUEmpresa; }
            private set { }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDSKUEmpresa"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDSKUEmpresa"; }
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

        /// <summary>
        /// Key property: with tracking enabled it may change only while the state is Added,
        /// otherwise it throws before the field is touched. Unlike CantActual, no original value is
        /// recorded. Assigning the current value does nothing and raises no event.
        /// </summary>
        [DataMember]
        public long IDSKUEmpresa
        {
            get { return _iDSKUEmpresa; }
            set
            {
                if (_iDSKUEmpresa != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDSKUEmpresa' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDSKUEmpresa = value;
                    OnPropertyChanged("IDSKUEmpresa");
                }
            }
        }

        private long _iDSKUEmpresa;

        /// <summary>
        /// Same key rule as IDSKUEmpresa: with tracking on and state Unchanged, changing 3 to 4
        /// throws, while the same change in state Added stores 4 and raises PropertyChanged.
        /// </summary>
        [DataMember]
        public long IDSucursal
        {
            get { return _iDSucursal; }
            set
            {
                if (_iDSucursal != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDSucursal' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDSucursal = value;
                    OnPropertyChanged("IDSucursal");
                }
            }
        }

        private long _iDSucursal;

        [DataMember]
        public decimal CantActual
        {
            get { return _cantActual; }
            set
            {
                if (_cantActual != value)
                {
                    // The old value must be recorded before the field is overwritten; reversing
                    // these two lines would store the new value as the original.
                    ChangeTracker.RecordOriginalValue("CantActual", _cantActual);
                    _cantActual = value;
                    OnPropertyChanged("CantActual");
                }
            }
        }

        private decimal _cantActual;

        #endregion

        #region Navigation Properties

        #endregion

        #region Change Tracking

        /// <summary>
        /// Added and Deleted are left as they are, so a new or removed object keeps that state; any
        /// other state, such as Unchanged, becomes Modified before listeners are notified.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Unlike OnPropertyChanged, this leaves the tracker state alone, so raising it never marks
        /// the object Modified.
        /// </summary>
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
            // Lazy creation means the tracker is never null on read, and HandleObjectStateChanging
            // is hooked the moment it exists.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // The handler is unhooked from the outgoing tracker before the swap, so that tracker
            // no longer reaches this object. Assigning null leaves no handler until the getter
            // creates a fresh tracker.
            set
            {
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

        /// <summary>
        /// Only a move to Deleted reacts here, by calling ClearNavigationProperties, which has
        /// nothing to clear in this class.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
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
            // Because tracking is enabled after loading, a deserialized object starts out tracked,
            // and its key setters then throw unless the state is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion

        /// <summary>
        /// A positive ID is used directly, so ID 42 hashes to 42. A zero or negative ID falls back
        /// to the reference-based hash, so two such instances usually hash differently.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
