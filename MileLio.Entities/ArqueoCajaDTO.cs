/*
 * Models a cash count header: register, responsible user, date, count type, audit state, comments,
 * stored difference, the opening count it relates to, and its collection of value lines. Each
 * setter raises PropertyChanged so bindings follow edits. New instances start marked as never
 * audited and with an empty Valores collection. Clone copies the header fields as they are and
 * rebuilds every value line as a new object whose ArqueoCaja points at the copy. This lets amounts
 * on the copy be edited without touching the original lines.
 */
using System;
using System.ComponentModel;
using System.Linq;

using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    public class ArqueoCajaDTO : INotifyPropertyChanged
    {
        private long _ID;
        private DateTime _Fecha;
        private decimal _MontoDiferencia;
        private MileLio.Commons.Utils.TipoArqueo _TipoArqueo;
        private MileLio.Commons.Utils.EstadoAuditoria _EstadoAuditoria;
        private String _Comentarios;
        private Caja _Caja;
        private Usuario _UsuarioResponsable;
        private TrackableCollection<ArqueoValorCajaDTO> _Valores;
      


        private ArqueoCaja _AperturaCaja;

        
        public long ID
        {
            get { return _ID; }
            set { _ID = value; NotifyPropertyChanged("ID"); }
        }

        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; NotifyPropertyChanged("Fecha"); }
        }

        public decimal MontoDiferencia
        {
            get { return _MontoDiferencia; }
            set { _MontoDiferencia = value; NotifyPropertyChanged("MontoDiferencia"); }
        }

        public MileLio.Commons.Utils.TipoArqueo TipoArqueo
        {
            get { return _TipoArqueo; }
            set { _TipoArqueo = value; NotifyPropertyChanged("TipoArqueo"); }
        }

        public MileLio.Commons.Utils.EstadoAuditoria EstadoAuditoria
        {
            get { return _EstadoAuditoria; }
            set { _EstadoAuditoria = value; NotifyPropertyChanged("EstadoAuditoria"); }
        }

        public String Comentarios
        {
            get { return _Comentarios; }
            set { _Comentarios = value; NotifyPropertyChanged("Comentarios"); }
        }

        public Caja Caja
        {
            get { return _Caja; }
            set { _Caja = value; NotifyPropertyChanged("Caja"); }
        }

        public Usuario UsuarioResponsable
        {
            get { return _UsuarioResponsable; }
            set { _UsuarioResponsable = value; NotifyPropertyChanged("UsuarioResponsable"); }
        }

        public TrackableCollection<ArqueoValorCajaDTO> Valores
        {
            get
            {
                // Created lazily, so the getter never returns null, even after Valores was set to
                // null. A later read then gets a fresh, empty collection, and no change
                // notification is raised for it.
                if (_Valores == null) _Valores = new TrackableCollection<ArqueoValorCajaDTO>();
                return _Valores;
            }
            set { _Valores = value; NotifyPropertyChanged("Valores");
            }
        }

        public ArqueoCaja AperturaCaja
        {
            get { return _AperturaCaja; }
            set { _AperturaCaja = value; NotifyPropertyChanged("AperturaCaja"); }
        }

        #region INotifyPropertyChanged

        public ArqueoCajaDTO()
        {
            // These run during construction, before any handler can be attached, so their
            // notifications reach no listener. They only set the starting state.
            EstadoAuditoria = EstadoAuditoria.NUNCA_FUE_AUDITADA;
            Valores = new TrackableCollection<ArqueoValorCajaDTO>();
            NotifyPropertyChanged("Valores");
        }

        public event PropertyChangedEventHandler PropertyChanged;


        #endregion

        public void NotifyPropertyChanged(string prop)
        {
            if (this.PropertyChanged != null) this.PropertyChanged(this, new PropertyChangedEventArgs(prop));
        }

        public ArqueoCajaDTO Clone()
        {
            // Header fields are copied by reference. Caja, UsuarioResponsable and AperturaCaja are
            // the same objects in both, and MontoDiferencia is copied as it is rather than
            // recomputed from the lines. The clone's own constructor has already given it a
            // separate, empty Valores.
            var clon = new ArqueoCajaDTO
                           {
                               AperturaCaja = this.AperturaCaja,
                               Caja = this.Caja,
                               Comentarios = this.Comentarios,
                               EstadoAuditoria = this.EstadoAuditoria,
                               Fecha = this.Fecha,
                               ID = this.ID,
                               MontoDiferencia = this.MontoDiferencia,
                               TipoArqueo = this.TipoArqueo,
                               UsuarioResponsable = this.UsuarioResponsable
                           };
            // ToList takes a snapshot before iterating. Each line is recreated with its back
            // reference set to the clone, while Moneda, TipoMedioPago and PlanPagos stay shared
            // with the original. Nombre is read through its getter, so a derived name becomes
            // explicit on the copy. For example, a line with no name whose payment method is named
            // "Efectivo" yields a copy whose Nombre stays "Efectivo" even if its TipoMedioPago is
            // later changed.
            Valores.ToList().ForEach(x => clon.Valores.Add(new ArqueoValorCajaDTO
                                                                      {
                                                                          ArqueoCaja = clon,
                                                                          Moneda = x.Moneda,
                                                                          MontoReal = x.MontoReal,
                                                                          MontoTeorico = x.MontoTeorico,
                                                                          TipoMedioPago = x.TipoMedioPago,
                                                                          TipoValorArqueo = x.TipoValorArqueo,
                                                                          Nombre = x.Nombre,
                                                                          PlanPagos = x.PlanPagos,
                                                                          IDTipoDocVale = x.IDTipoDocVale,
                                                                          IDPlanPagos = x.IDPlanPagos,
                                                                          IDTipoMovCajaManual = x.IDTipoMovCajaManual,
                                                                          ManualAdded = x.ManualAdded
                                                                      }));
            // The copy has no PropertyChanged subscribers, because handlers on the original are
            // not carried over.
            return clon;
        }
    }
}
