namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(Area))]
    public partial class Empleado : ClienteRetail
    {
        #region Primitive Properties

        [DataMember]
        public string NumeroEmpleado
        {
            get { return _numeroEmpleado; }
            set
            {
                if (_numeroEmpleado != value)
                {
                    ChangeTracker.RecordOriginalValue("NumeroEmpleado", _numeroEmpleado);
                    _numeroEmpleado = value;
                    OnPropertyChanged("NumeroEmpleado");
                }
            }
        }

        private string _numeroEmpleado;

        #endregion

        #region Navigation Properties

        [DataMember]
        public TrackableCollection<Area> Areas
        {
            get
            {
                if (_areas == null)
                {
                    _areas = new TrackableCollection<Area>();
                    _areas.CollectionChanged += FixupAreas;
                }
                return _areas;
            }
            set
            {
                if (!ReferenceEquals(_areas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_areas != null)
                    {
                        _areas.CollectionChanged -= FixupAreas;
                    }
                    _areas = value;
                    if (_areas != null)
                    {
                        _areas.CollectionChanged += FixupAreas;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("Areas");
                }
            }
        }

        private TrackableCollection<Area> _areas;

        #endregion

        #region Change Tracking

        protected override void ClearNavigationProperties()
        {
            base.ClearNavigationProperties();
            Areas.Clear();
        }

        #endregion

        #region Association Fixup

        private void FixupAreas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Area item in e.NewItems)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Areas", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Area item in e.OldItems)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Areas", item);
                    }
                }
            }
        }

        #endregion
    }
}
