/*
 * GadgetWindowUsuario is a tracked, serializable entity with a long key, name, number, layout
 * text, user id and audit fields, an optional Imagen reference and a collection of GadgetUsuario.
 * The ImagenMenu reference and the IDImagenMenu foreign key are kept in step with the image's
 * GadgetWindowsUsuarios list by FixupImagenMenu. The Gadgets collection is created lazily and
 * watched by FixupGadgets, which points each added gadget back at this window and unlinks removed
 * ones, so editing either the collection or a gadget's GadgetWindow updates both sides. All
 * changes pass through the ObjectChangeTracker, and fixups are suppressed during deserialization.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(GadgetUsuario))]
    [KnownType(typeof(Imagen))]
    public partial class GadgetWindowUsuario : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Mirrors IDGadgetWindowUsuario for code that reads a common ID; the empty setter ignores
        /// writes.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDGadgetWindowUsuario; }
            private set { }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDGadgetWindowUsuario"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDGadgetWindowUsuario"; }
            private set { }
        }

        [DataMember]
        public static bool StaticHasOnePropertyID
        {
            get { return true; }
        }

        /// <summary>
        /// True, the key being the single IDGadgetWindowUsuario column.
        /// </summary>
        [DataMember]
        public bool HasOnePropertyID
        {
            get { return true; }
            private set { }
        }

        [DataMember]
        public long IDGadgetWindowUsuario
        {
            get { return _iDGadgetWindowUsuario; }
            set
            {
                if (_iDGadgetWindowUsuario != value)
                {
                    // Key edits are allowed only before tracking starts or while Added; e.g., a
                    // tracked Unchanged window keyed 2 throws when set to 9.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDGadgetWindowUsuario' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDGadgetWindowUsuario = value;
                    OnPropertyChanged("IDGadgetWindowUsuario");
                }
            }
        }

        private long _iDGadgetWindowUsuario;

        [DataMember]
        public string Nombre
        {
            get { return _nombre; }
            set
            {
                if (_nombre != value)
                {
                    ChangeTracker.RecordOriginalValue("Nombre", _nombre);
                    _nombre = value;
                    OnPropertyChanged("Nombre");
                }
            }
        }

        private string _nombre;

        [DataMember]
        public Nullable<long> IDImagenMenu
        {
            get { return _iDImagenMenu; }
            set
            {
                if (_iDImagenMenu != value)
                {
                    // The old image key is recorded before the reference check, so the tracker
                    // sees the value being replaced even when the reference is dropped next.
                    ChangeTracker.RecordOriginalValue("IDImagenMenu", _iDImagenMenu);
                    if (!IsDeserializing)
                    {
                        // An image whose IDImagen no longer matches is detached first; with
                        // ImagenMenu keyed 4 and IDImagenMenu set to null, ImagenMenu becomes null
                        // and this window leaves image 4's list before the key is stored.
                        if (ImagenMenu != null && ImagenMenu.IDImagen != value)
                        {
                            ImagenMenu = null;
                        }
                    }
                    _iDImagenMenu = value;
                    OnPropertyChanged("IDImagenMenu");
                }
            }
        }

        private Nullable<long> _iDImagenMenu;

        [DataMember]
        public long UsrCreacion
        {
            get { return _usrCreacion; }
            set
            {
                if (_usrCreacion != value)
                {
                    ChangeTracker.RecordOriginalValue("UsrCreacion", _usrCreacion);
                    _usrCreacion = value;
                    OnPropertyChanged("UsrCreacion");
                }
            }
        }

        private long _usrCreacion;

        [DataMember]
        public global::System.DateTime FechaCreacion
        {
            get { return _fechaCreacion; }
            set
            {
                if (_fechaCreacion != value)
                {
                    ChangeTracker.RecordOriginalValue("FechaCreacion", _fechaCreacion);
                    _fechaCreacion = value;
                    OnPropertyChanged("FechaCreacion");
                }
            }
        }

        private global::System.DateTime _fechaCreacion;

        [DataMember]
        public Nullable<long> UsrModificacion
        {
            get { return _usrModificacion; }
            set
            {
                if (_usrModificacion != value)
                {
                    ChangeTracker.RecordOriginalValue("UsrModificacion", _usrModificacion);
                    _usrModificacion = value;
                    OnPropertyChanged("UsrModificacion");
                }
            }
        }

        private Nullable<long> _usrModificacion;

        [DataMember]
        public Nullable<global::System.DateTime> FechaModificacion
        {
            get { return _fechaModificacion; }
            set
            {
                if (_fechaModificacion != value)
                {
                    ChangeTracker.RecordOriginalValue("FechaModificacion", _fechaModificacion);
                    _fechaModificacion = value;
                    OnPropertyChanged("FechaModificacion");
                }
            }
        }

        private Nullable<global::System.DateTime> _fechaModificacion;

        [DataMember]
        public int Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    // Numero and the other columns follow one pattern: ignore equal values, record
                    // the old one, store, then mark Modified.
                    ChangeTracker.RecordOriginalValue("Numero", _numero);
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }

        private int _numero;

        [DataMember]
        public string Layout
        {
            get { return _layout; }
            set
            {
                if (_layout != value)
                {
                    ChangeTracker.RecordOriginalValue("Layout", _layout);
                    _layout = value;
                    OnPropertyChanged("Layout");
                }
            }
        }

        private string _layout;

        [DataMember]
        public long IDUsuario
        {
            get { return _iDUsuario; }
            set
            {
                if (_iDUsuario != value)
                {
                    ChangeTracker.RecordOriginalValue("IDUsuario", _iDUsuario);
                    _iDUsuario = value;
                    OnPropertyChanged("IDUsuario");
                }
            }
        }

        private long _iDUsuario;

        #endregion

        #region Navigation Properties

        [DataMember]
        public Imagen ImagenMenu
        {
            get { return _imagenMenu; }
            set
            {
                if (!ReferenceEquals(_imagenMenu, value))
                {
                    // With ManualPropertySet on, only the field changes; the old image is not
                    // kept, and no fixup or event follows.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _imagenMenu;
                    _imagenMenu = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        // Fixup updates the image's list and IDImagenMenu before listeners are
                        // told of the change.
                        FixupImagenMenu(previousValue);
                        OnNavigationPropertyChanged("ImagenMenu");
                    }
                }
            }
        }

        private Imagen _imagenMenu;

        [DataMember]
        public TrackableCollection<GadgetUsuario> Gadgets
        {
            get
            {
                // Built on first read and hooked to FixupGadgets, so any gadget added through this
                // property is linked back to the window.
                if (_gadgets == null)
                {
                    _gadgets = new TrackableCollection<GadgetUsuario>();
                    _gadgets.CollectionChanged += FixupGadgets;
                }
                return _gadgets;
            }
            set
            {
                if (!ReferenceEquals(_gadgets, value))
                {
                    // A new collection can be installed only while tracking is off or
                    // ManualPropertySet is on; otherwise this throws, since swapping it bypasses
                    // per-item recording.
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler moves to the new collection so the old one stops driving fixups;
                    // null is allowed, and the getter then builds a fresh collection.
                    if (_gadgets != null)
                    {
                        _gadgets.CollectionChanged -= FixupGadgets;
                    }
                    _gadgets = value;
                    if (_gadgets != null)
                    {
                        _gadgets.CollectionChanged += FixupGadgets;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("Gadgets");
                }
            }
        }

        private TrackableCollection<GadgetUsuario> _gadgets;

        #endregion

        #region Change Tracking

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // New and deleted windows keep their state; every other state becomes Modified on a
            // column edit.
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
                // The tracker appears on first use and already carries the Deleted handler.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Detaching from the replaced tracker keeps it from clearing this window's links
                // later.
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
            // Deletion is the only state change that clears the image reference and the gadget
            // collection.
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
            // Runs after every member, including Gadgets, is read, so the deserialized window
            // starts tracking from a linked state.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            // Goes through the ImagenMenu setter, so the window also leaves the image's
            // GadgetWindowsUsuarios list and the old image is recorded.
            ImagenMenu = null;
            Gadgets.Clear();
        }

        #endregion

        #region Association Fixup

        private void FixupImagenMenu(Imagen previousValue)
        {
            // Stream contents already hold both ends, so no link is rebuilt while deserializing.
            if (IsDeserializing)
            {
                return;
            }
            // Contains guards against removing this window from the old image's list twice when
            // removal began there.
            if (previousValue != null && previousValue.GadgetWindowsUsuarios.Contains(this))
            {
                previousValue.GadgetWindowsUsuarios.Remove(this);
            }
            if (ImagenMenu != null)
            {
                // The Contains check keeps the window from being added to the image's list twice.
                if (!ImagenMenu.GadgetWindowsUsuarios.Contains(this))
                {
                    ImagenMenu.GadgetWindowsUsuarios.Add(this);
                }
                // Copies the image key into IDImagenMenu; the setter then sees matching keys and
                // keeps the reference. A null image leaves IDImagenMenu unchanged.
                IDImagenMenu = ImagenMenu.IDImagen;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Going back to the originally recorded image drops the entry, so switching from
                // image A to B and back to A leaves no pending change.
                if (ChangeTracker.OriginalValues.ContainsKey("ImagenMenu")
                    && (((Imagen)ChangeTracker.OriginalValues["ImagenMenu"]) == ImagenMenu))
                {
                    ChangeTracker.OriginalValues.Remove("ImagenMenu");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ImagenMenu", previousValue);
                }
                // An untracked image starts tracking once this tracked window refers to it.
                if (ImagenMenu != null && !ImagenMenu.ChangeTracker.ChangeTrackingEnabled)
                {
                    ImagenMenu.StartTracking();
                }
            }
        }

        private void FixupGadgets(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Items read from the stream already point at this window, so nothing is linked or
            // recorded.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (GadgetUsuario item in e.NewItems)
                {
                    // Points the gadget back here; its setter runs FixupGadgetWindow, which finds
                    // the gadget already in Gadgets and only copies this window's key into its
                    // IDGadgetWindow.
                    item.GadgetWindow = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // An added gadget begins tracking when this window tracks, so its own
                        // edits are recorded too.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The addition is recorded as a collection change on this window, separate
                        // from the gadget's reference change.
                        ChangeTracker.RecordAdditionToCollectionProperties("Gadgets", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (GadgetUsuario item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here; a gadget already
                    // moved to another window keeps that window. Setting null removes nothing
                    // further, because the gadget has already left Gadgets.
                    if (ReferenceEquals(item.GadgetWindow, this))
                    {
                        item.GadgetWindow = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Removals are recorded whether or not the gadget's reference was cleared.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Gadgets", item);
                    }
                }
            }
        }

        #endregion

        public override int GetHashCode()
        {
            // Positive keys hash to themselves after an unchecked cast to int (key 12 gives 12); a
            // key of 0 or less uses the object's default hash.
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
