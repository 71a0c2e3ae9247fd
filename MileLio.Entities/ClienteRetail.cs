/*
 * Models a retail client as a change-tracked data-contract entity with one identity-document-type
 * reference and two child collections. The IDTipoDocIdentidad key and the TipoDocIdentidad
 * reference stay in step: changing the key drops a mismatched reference, and setting the reference
 * copies its key back and records the original. Both collections are created lazily with a
 * CollectionChanged handler that starts tracking new items and logs additions and removals. The
 * loyalty handler also sets or clears each item's back-reference to this client.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(ClienteFinalRetail))]
    [KnownType(typeof(Direccion))]
    [KnownType(typeof(Empleado))]
    [KnownType(typeof(FidelizacionCliente))]
    [KnownType(typeof(TipoDocumentoIdentidad))]
    public partial class ClienteRetail : Cliente
    {
        #region Primitive Properties

        /// <summary>
        /// Plain tracked string. Assigning an equal value does nothing.
        /// </summary>
        [DataMember]
        public string DocumentoIdentidad
        {
            get { return _documentoIdentidad; }
            set
            {
                if (_documentoIdentidad != value)
                {
                    ChangeTracker.RecordOriginalValue("DocumentoIdentidad", _documentoIdentidad);
                    _documentoIdentidad = value;
                    OnPropertyChanged("DocumentoIdentidad");
                }
            }
        }

        private string _documentoIdentidad;

        /// <summary>
        /// Example: TipoDocIdentidad holds IDTipoDocumentoIdentidad 3. Setting this property to 4
        /// outside deserialization first nulls the reference, then stores 4.
        /// </summary>
        [DataMember]
        public Nullable<long> IDTipoDocIdentidad
        {
            get { return _iDTipoDocIdentidad; }
            set
            {
                if (_iDTipoDocIdentidad != value)
                {
                    ChangeTracker.RecordOriginalValue("IDTipoDocIdentidad", _iDTipoDocIdentidad);
                    if (!IsDeserializing)
                    {
                        if (TipoDocIdentidad != null && TipoDocIdentidad.IDTipoDocumentoIdentidad != value)
                        {
                            TipoDocIdentidad = null;
                        }
                    }
                    _iDTipoDocIdentidad = value;
                    OnPropertyChanged("IDTipoDocIdentidad");
                }
            }
        }

        private Nullable<long> _iDTipoDocIdentidad;

        [DataMember]
        public string Apellido
        {
            get { return _apellido; }
            set
            {
                if (_apellido != value)
                {
                    ChangeTracker.RecordOriginalValue("Apellido", _apellido);
                    _apellido = value;
                    OnPropertyChanged("Apellido");
                }
            }
        }

        private string _apellido;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// With ManualPropertySet on, only the field changes. Otherwise FixupTipoDocIdentidad runs
        /// with the old reference before the change is announced.
        /// </summary>
        [DataMember]
        public TipoDocumentoIdentidad TipoDocIdentidad
        {
            get { return _tipoDocIdentidad; }
            set
            {
                if (!ReferenceEquals(_tipoDocIdentidad, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _tipoDocIdentidad;
                    _tipoDocIdentidad = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupTipoDocIdentidad(previousValue);
                        OnNavigationPropertyChanged("TipoDocIdentidad");
                    }
                }
            }
        }

        private TipoDocumentoIdentidad _tipoDocIdentidad;

        /// <summary>
        /// The getter never returns null. The first read creates an empty collection and hooks
        /// FixupDirecciones to it, so later additions and removals reach the handler.
        /// </summary>
        [DataMember]
        public TrackableCollection<Direccion> Direcciones
        {
            get
            {
                if (_direcciones == null)
                {
                    _direcciones = new TrackableCollection<Direccion>();
                    _direcciones.CollectionChanged += FixupDirecciones;
                }
                return _direcciones;
            }
            set
            {
                if (!ReferenceEquals(_direcciones, value))
                {
                    // Replacing the whole collection is refused while tracking is on unless
                    // ManualPropertySet is set. A swap would skip the per-item addition and
                    // removal records.
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler moves from the old instance to the new one, so the dropped
                    // collection no longer reports into this entity. If null is assigned, no
                    // handler is attached, and the next get creates a fresh collection.
                    if (_direcciones != null)
                    {
                        _direcciones.CollectionChanged -= FixupDirecciones;
                    }
                    _direcciones = value;
                    if (_direcciones != null)
                    {
                        _direcciones.CollectionChanged += FixupDirecciones;
                    }
                    // An assignment made under ManualPropertySet raises no notification.
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("Direcciones");
                }
            }
        }

        private TrackableCollection<Direccion> _direcciones;

        /// <summary>
        /// Same lazy creation and replacement rules as Direcciones, wired to FixupFidelizaciones.
        /// </summary>
        [DataMember]
        public TrackableCollection<FidelizacionCliente> Fidelizaciones
        {
            get
            {
                if (_fidelizaciones == null)
                {
                    _fidelizaciones = new TrackableCollection<FidelizacionCliente>();
                    _fidelizaciones.CollectionChanged += FixupFidelizaciones;
                }
                return _fidelizaciones;
            }
            set
            {
                if (!ReferenceEquals(_fidelizaciones, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_fidelizaciones != null)
                    {
                        _fidelizaciones.CollectionChanged -= FixupFidelizaciones;
                    }
                    _fidelizaciones = value;
                    if (_fidelizaciones != null)
                    {
                        _fidelizaciones.CollectionChanged += FixupFidelizaciones;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("Fidelizaciones");
                }
            }
        }

        private TrackableCollection<FidelizacionCliente> _fidelizaciones;

        #endregion

        #region Change Tracking

        /// <summary>
        /// Runs the base clear and nulls the type reference through its setter. It then clears both
        /// collections through their getters, so a collection that was never read is created empty
        /// first.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            base.ClearNavigationProperties();
            TipoDocIdentidad = null;
            Direcciones.Clear();
            Fidelizaciones.Clear();
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Outside deserialization, copies the new reference's key into IDTipoDocIdentidad; a null
        /// reference leaves the key as it was. It then records the replaced reference as the
        /// original, or removes that record when the new reference equals it. Finally, it starts
        /// tracking on an untracked new reference.
        /// </summary>
        private void FixupTipoDocIdentidad(TipoDocumentoIdentidad previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (TipoDocIdentidad != null)
            {
                IDTipoDocIdentidad = TipoDocIdentidad.IDTipoDocumentoIdentidad;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("TipoDocIdentidad")
                    && (((TipoDocumentoIdentidad)ChangeTracker.OriginalValues["TipoDocIdentidad"]) == TipoDocIdentidad))
                {
                    ChangeTracker.OriginalValues.Remove("TipoDocIdentidad");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("TipoDocIdentidad", previousValue);
                }
                if (TipoDocIdentidad != null && !TipoDocIdentidad.ChangeTracker.ChangeTrackingEnabled)
                {
                    TipoDocIdentidad.StartTracking();
                }
            }
        }

        /// <summary>
        /// Direcciones items are only tracked: no back-reference on Direccion is set or cleared
        /// here. Nothing is recorded while tracking is off, and the whole handler is skipped during
        /// deserialization.
        /// </summary>
        private void FixupDirecciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Direccion item in e.NewItems)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // An item is switched to tracking before its addition is recorded.
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Direcciones", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Direccion item in e.OldItems)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Removed items are recorded, but their own tracking is left running.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Direcciones", item);
                    }
                }
            }
        }

        /// <summary>
        /// Unlike Direcciones, each added item has ClienteRetail set to this, even when tracking is
        /// off.
        /// </summary>
        private void FixupFidelizaciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (FidelizacionCliente item in e.NewItems)
                {
                    item.ClienteRetail = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Fidelizaciones", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (FidelizacionCliente item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points to this client, so an
                    // item already moved to another client keeps that client.
                    if (ReferenceEquals(item.ClienteRetail, this))
                    {
                        item.ClienteRetail = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fidelizaciones", item);
                    }
                }
            }
        }

        #endregion
    }
}
