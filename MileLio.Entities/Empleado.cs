/*
 * Adds three tracked scalar fields and three relations on top of ClienteRetail: one to
 * TipoEmpleado, one to Usuario and a collection of Area. Scalar setters record the old value and
 * call OnPropertyChanged, and IDTipoEmpleado first drops a TipoEmpleado whose key no longer
 * matches. Reference setters run a Fixup method that updates the other side, copies the foreign
 * key where one exists, records the previous reference in the tracker and starts tracking on newly
 * linked objects. Fixup is skipped while IsDeserializing is set, and ManualPropertySet bypasses it
 * together with the change event.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(Area))]
    [KnownType(typeof(TipoEmpleado))]
    [KnownType(typeof(Usuario))]
    public partial class Empleado : ClienteRetail
    {
        #region Primitive Properties

        [DataMember]
        public Nullable<long> IDTipoEmpleado
        {
            get { return _iDTipoEmpleado; }
            set
            {
                if (_iDTipoEmpleado != value)
                {
                    ChangeTracker.RecordOriginalValue("IDTipoEmpleado", _iDTipoEmpleado);
                    // Outside deserialization, a linked TipoEmpleado whose key differs from the
                    // new value is detached first. FixupTipoEmpleado then removes this object from
                    // that type's Empleados and, because the reference is now null, writes no key
                    // back.
                    if (!IsDeserializing)
                    {
                        if (TipoEmpleado != null && TipoEmpleado.IDTipoEmpleado != value)
                        {
                            TipoEmpleado = null;
                        }
                    }
                    _iDTipoEmpleado = value;
                    OnPropertyChanged("IDTipoEmpleado");
                }
            }
        }

        private Nullable<long> _iDTipoEmpleado;

        [DataMember]
        public bool EmpleadoHabilitado
        {
            get { return _empleadoHabilitado; }
            set
            {
                if (_empleadoHabilitado != value)
                {
                    ChangeTracker.RecordOriginalValue("EmpleadoHabilitado", _empleadoHabilitado);
                    _empleadoHabilitado = value;
                    OnPropertyChanged("EmpleadoHabilitado");
                }
            }
        }

        private bool _empleadoHabilitado;

        [DataMember]
        public int NumeroEmpleado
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

        private int _numeroEmpleado;

        #endregion

        #region Navigation Properties

        [DataMember]
        public TipoEmpleado TipoEmpleado
        {
            get { return _tipoEmpleado; }
            set
            {
                // With ManualPropertySet only the field is replaced: no previous value is kept, no
                // fixup runs and no event is raised. Otherwise FixupTipoEmpleado runs before
                // listeners are told.
                if (!ReferenceEquals(_tipoEmpleado, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _tipoEmpleado;
                    _tipoEmpleado = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupTipoEmpleado(previousValue);
                        OnNavigationPropertyChanged("TipoEmpleado");
                    }
                }
            }
        }

        private TipoEmpleado _tipoEmpleado;

        [DataMember]
        public Usuario User
        {
            get { return _user; }
            set
            {
                // Same flow as TipoEmpleado. SetUsuario in the other part of this class assigns
                // through here, so fixup applies to it too.
                if (!ReferenceEquals(_user, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _user;
                    _user = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupUser(previousValue);
                        OnNavigationPropertyChanged("User");
                    }
                }
            }
        }

        private Usuario _user;

        [DataMember]
        public TrackableCollection<Area> Areas
        {
            // Created on first read with FixupAreas attached, so items added through the getter
            // are recorded from the start.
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
                    // Swapping the whole collection is refused while tracking is on unless
                    // ManualPropertySet is set. The handler then moves to the new collection so
                    // the old one stops reporting.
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

        /// <summary>
        /// Runs when the tracker moves to Deleted. The base part is cleared first, then nulling the
        /// references runs their fixups, taking this object out of the old type's Empleados and off
        /// the old user, before the areas are emptied.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            base.ClearNavigationProperties();
            TipoEmpleado = null;
            User = null;
            Areas.Clear();
        }

        #endregion

        #region Association Fixup

        private void FixupTipoEmpleado(TipoEmpleado previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // The old type loses this object before the new one gains it, so moving from type A to
            // type B leaves it only in B.Empleados. Contains guards against adding it twice.
            if (previousValue != null && previousValue.Empleados.Contains(this))
            {
                previousValue.Empleados.Remove(this);
            }
            if (TipoEmpleado != null)
            {
                if (!TipoEmpleado.Empleados.Contains(this))
                {
                    TipoEmpleado.Empleados.Add(this);
                }
                // Copying the key does not detach the reference again, because the IDTipoEmpleado
                // setter only clears a reference whose key differs.
                IDTipoEmpleado = TipoEmpleado.IDTipoEmpleado;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // An entry equal to the current reference means the change was undone. A to B
                // records A, and setting it back to A removes the entry instead of keeping an
                // outdated original.
                if (ChangeTracker.OriginalValues.ContainsKey("TipoEmpleado")
                    && (((TipoEmpleado)ChangeTracker.OriginalValues["TipoEmpleado"]) == TipoEmpleado))
                {
                    ChangeTracker.OriginalValues.Remove("TipoEmpleado");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("TipoEmpleado", previousValue);
                }
                // A newly linked type joins tracking, so later edits to it are recorded as well.
                if (TipoEmpleado != null && !TipoEmpleado.ChangeTracker.ChangeTrackingEnabled)
                {
                    TipoEmpleado.StartTracking();
                }
            }
        }

        private void FixupUser(Usuario previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // One-to-one link: the previous user's back-reference is cleared only if it still
            // points here, then the new user is pointed at this object. No key column is copied.
            if (previousValue != null && ReferenceEquals(previousValue.Empleado, this))
            {
                previousValue.Empleado = null;
            }
            if (User != null)
            {
                User.Empleado = this;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("User")
                    && (((Usuario)ChangeTracker.OriginalValues["User"]) == User))
                {
                    ChangeTracker.OriginalValues.Remove("User");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("User", previousValue);
                }
                if (User != null && !User.ChangeTracker.ChangeTrackingEnabled)
                {
                    User.StartTracking();
                }
            }
        }

        /// <summary>
        /// Sets no back-reference on Area. It only starts tracking added items and records
        /// additions and removals, and does so only while this object is tracked.
        /// </summary>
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
