/*
 * GadgetUsuario is a tracked, serializable entity with a long key, a user id, position, size,
 * settings, a type number, a page and audit fields, plus an optional link to a
 * GadgetWindowUsuario. That link is stored twice, as the foreign key IDGadgetWindow and as the
 * GadgetWindow reference, and this object also appears in the window's Gadgets collection. Setting
 * either side runs fixup code that keeps the key, the reference and the collection in step and
 * records the previous reference with the ObjectChangeTracker. Primitive setters record old values
 * and mark the entity Modified. Deletion clears the reference, and deserialization suppresses
 * fixups until OnDeserializedMethod enables tracking.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(GadgetWindowUsuario))]
    public partial class GadgetUsuario : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Read-only alias of IDGadgetUsuario; its empty setter throws away anything assigned, so a
        /// serialized ID value never reaches the key.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDGadgetUsuario; }
            private set { }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDGadgetUsuario"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDGadgetUsuario"; }
            private set { }
        }

        [DataMember]
        public static bool StaticHasOnePropertyID
        {
            get { return true; }
        }

        /// <summary>
        /// Always true, since IDGadgetUsuario alone forms the key.
        /// </summary>
        [DataMember]
        public bool HasOnePropertyID
        {
            get { return true; }
            private set { }
        }

        [DataMember]
        public long IDGadgetUsuario
        {
            get { return _iDGadgetUsuario; }
            set
            {
                if (_iDGadgetUsuario != value)
                {
                    // Once tracking is on, the key is fixed unless the entity is still Added; for
                    // instance, changing 10 to 11 on a tracked Modified gadget throws
                    // InvalidOperationException.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDGadgetUsuario' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDGadgetUsuario = value;
                    OnPropertyChanged("IDGadgetUsuario");
                }
            }
        }

        private long _iDGadgetUsuario;

        [DataMember]
        public Nullable<long> IDGadgetWindow
        {
            get { return _iDGadgetWindow; }
            set
            {
                if (_iDGadgetWindow != value)
                {
                    // The previous foreign key goes to the tracker before anything else changes.
                    ChangeTracker.RecordOriginalValue("IDGadgetWindow", _iDGadgetWindow);
                    // While deserializing, the reference is not compared, because GadgetWindow may
                    // not have been read yet and fixups are off.
                    if (!IsDeserializing)
                    {
                        // A loaded window whose key differs from the new foreign key is dropped
                        // first. With GadgetWindow keyed 5 and IDGadgetWindow set to 7,
                        // GadgetWindow becomes null, FixupGadgetWindow removes this gadget from
                        // window 5's Gadgets, and only then is 7 stored. A null value likewise
                        // drops any loaded window.
                        if (GadgetWindow != null && GadgetWindow.IDGadgetWindowUsuario != value)
                        {
                            GadgetWindow = null;
                        }
                    }
                    _iDGadgetWindow = value;
                    OnPropertyChanged("IDGadgetWindow");
                }
            }
        }

        private Nullable<long> _iDGadgetWindow;

        [DataMember]
        public long IDUsuario
        {
            get { return _iDUsuario; }
            set
            {
                if (_iDUsuario != value)
                {
                    // IDUsuario is a plain column here; no reference or collection is tied to it.
                    ChangeTracker.RecordOriginalValue("IDUsuario", _iDUsuario);
                    _iDUsuario = value;
                    OnPropertyChanged("IDUsuario");
                }
            }
        }

        private long _iDUsuario;

        [DataMember]
        public long ImplGadget
        {
            get { return _implGadget; }
            set
            {
                if (_implGadget != value)
                {
                    ChangeTracker.RecordOriginalValue("ImplGadget", _implGadget);
                    _implGadget = value;
                    OnPropertyChanged("ImplGadget");
                }
            }
        }

        private long _implGadget;

        [DataMember]
        public int PosicionX
        {
            get { return _posicionX; }
            set
            {
                if (_posicionX != value)
                {
                    ChangeTracker.RecordOriginalValue("PosicionX", _posicionX);
                    _posicionX = value;
                    OnPropertyChanged("PosicionX");
                }
            }
        }

        private int _posicionX;

        [DataMember]
        public int PosicionY
        {
            get { return _posicionY; }
            set
            {
                if (_posicionY != value)
                {
                    ChangeTracker.RecordOriginalValue("PosicionY", _posicionY);
                    _posicionY = value;
                    OnPropertyChanged("PosicionY");
                }
            }
        }

        private int _posicionY;

        [DataMember]
        public int Width
        {
            get { return _width; }
            set
            {
                if (_width != value)
                {
                    ChangeTracker.RecordOriginalValue("Width", _width);
                    _width = value;
                    OnPropertyChanged("Width");
                }
            }
        }

        private int _width;

        [DataMember]
        public int Height
        {
            get { return _height; }
            set
            {
                if (_height != value)
                {
                    ChangeTracker.RecordOriginalValue("Height", _height);
                    _height = value;
                    OnPropertyChanged("Height");
                }
            }
        }

        private int _height;

        [DataMember]
        public string Settings
        {
            get { return _settings; }
            set
            {
                if (_settings != value)
                {
                    // Settings is handled as a whole string: any difference, including null versus
                    // empty, counts as a change.
                    ChangeTracker.RecordOriginalValue("Settings", _settings);
                    _settings = value;
                    OnPropertyChanged("Settings");
                }
            }
        }

        private string _settings;

        [DataMember]
        public int tGadgetType
        {
            get { return _tGadgetType; }
            set
            {
                if (_tGadgetType != value)
                {
                    ChangeTracker.RecordOriginalValue("tGadgetType", _tGadgetType);
                    _tGadgetType = value;
                    OnPropertyChanged("tGadgetType");
                }
            }
        }

        private int _tGadgetType;

        [DataMember]
        public Nullable<int> Pagina
        {
            get { return _pagina; }
            set
            {
                if (_pagina != value)
                {
                    ChangeTracker.RecordOriginalValue("Pagina", _pagina);
                    _pagina = value;
                    OnPropertyChanged("Pagina");
                }
            }
        }

        private Nullable<int> _pagina;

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

        #endregion

        #region Navigation Properties

        [DataMember]
        public GadgetWindowUsuario GadgetWindow
        {
            get { return _gadgetWindow; }
            set
            {
                // Assigning the instance already held is ignored, so the fixup loop with the
                // window's collection ends once both sides agree.
                if (!ReferenceEquals(_gadgetWindow, value))
                {
                    // With ManualPropertySet on, the field is simply replaced: no previous value
                    // is kept, no fixup runs and no event is raised.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _gadgetWindow;
                    _gadgetWindow = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        // Fixup runs before the event, so handlers see the collection and foreign
                        // key already updated.
                        FixupGadgetWindow(previousValue);
                        OnNavigationPropertyChanged("GadgetWindow");
                    }
                }
            }
        }

        private GadgetWindowUsuario _gadgetWindow;

        #endregion

        #region Change Tracking

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Every column edit, including the foreign key written by fixup, passes through here;
            // a reference change alone does not, since it uses OnNavigationPropertyChanged.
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
                // Lazy creation also wires the Deleted handler, so the first setter call on a
                // fresh entity is enough to start it.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooking the old tracker keeps it from clearing this entity's reference after
                // it has been replaced.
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
            // Only a move to Deleted triggers clearing; other state changes pass through.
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
            // Tracking is switched on after all members, including GadgetWindow, have been read
            // without fixups.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            // Goes through the GadgetWindow setter, so deleting a gadget also takes it out of its
            // window's Gadgets collection and records the old window.
            GadgetWindow = null;
        }

        #endregion

        #region Association Fixup

        private void FixupGadgetWindow(GadgetWindowUsuario previousValue)
        {
            // Both ends of the link come from the stream during deserialization, so nothing is
            // rebuilt or recorded.
            if (IsDeserializing)
            {
                return;
            }
            // When removal started from the window's collection, this gadget is already gone there
            // and Contains prevents a second removal.
            if (previousValue != null && previousValue.Gadgets.Contains(this))
            {
                previousValue.Gadgets.Remove(this);
            }
            if (GadgetWindow != null)
            {
                // The Contains check ends the round trip: Add makes the window's FixupGadgets set
                // GadgetWindow to this same instance, which the setter's reference test ignores.
                if (!GadgetWindow.Gadgets.Contains(this))
                {
                    GadgetWindow.Gadgets.Add(this);
                }
                // Copies the window's key into the foreign key; the IDGadgetWindow setter then
                // finds the keys equal and keeps the reference. A null window leaves
                // IDGadgetWindow as it was.
                IDGadgetWindow = GadgetWindow.IDGadgetWindowUsuario;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Returning to the recorded original cancels the pending change: moving from
                // window A to B records A, and moving back from B to A finds A stored and removes
                // the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("GadgetWindow")
                    && (((GadgetWindowUsuario)ChangeTracker.OriginalValues["GadgetWindow"]) == GadgetWindow))
                {
                    ChangeTracker.OriginalValues.Remove("GadgetWindow");
                }
                else
                {
                    // Otherwise the reference held before this assignment is passed to the tracker
                    // as the original.
                    ChangeTracker.RecordOriginalValue("GadgetWindow", previousValue);
                }
                // Tracking spreads to the newly referenced window, so its own later edits are
                // recorded too.
                if (GadgetWindow != null && !GadgetWindow.ChangeTracker.ChangeTrackingEnabled)
                {
                    GadgetWindow.StartTracking();
                }
            }
        }

        #endregion

        public override int GetHashCode()
        {
            // Positive keys hash to their low 32 bits (key 7 gives 7); unsaved gadgets with key 0
            // use the object's default hash.
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
