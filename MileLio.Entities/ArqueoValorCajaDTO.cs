/*
 * Models one line of a cash count: the counted (MontoReal) and expected (MontoTeorico) amount for
 * one kind of value, in one currency, optionally tied to a payment method and payment plan.
 * Diferencia is derived from those two amounts and is never stored. Every stored property raises
 * PropertyChanged through NotifyPropertyChanged so bound views refresh. Nombre falls back to a
 * derived label when none is set, and Equals compares kind, currency, payment method, plan, both
 * amounts and name.
 */
using System;
using System.ComponentModel;
using System.Text;
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    public class ArqueoValorCajaDTO : INotifyPropertyChanged 
    {
        private decimal _MontoReal;
        private decimal _MontoTeorico;
        private MileLio.Commons.Utils.TipoValorArqueo _TipoValorArqueo;
        private ArqueoCajaDTO _ArqueoCaja;
        private TipoMedioPago _TipoMedioPago;
        private Moneda _Moneda;

        private String _Nombre;

        public decimal MontoReal
        {
            get { return _MontoReal; }
            set { _MontoReal = value; NotifyPropertyChanged("MontoReal"); }
        }

        public decimal MontoTeorico
        {
            get { return _MontoTeorico; }
            set { _MontoTeorico = value; NotifyPropertyChanged("MontoTeorico"); }
        }

        public MileLio.Commons.Utils.TipoValorArqueo TipoValorArqueo
        {
            get { return _TipoValorArqueo; }
            set { _TipoValorArqueo = value; NotifyPropertyChanged("TipoValorArqueo"); }
        }

        public ArqueoCajaDTO ArqueoCaja
        {
            get { return _ArqueoCaja; }
            set { _ArqueoCaja = value; NotifyPropertyChanged("ArqueoCaja"); }
        }


        public TipoMedioPago TipoMedioPago
        {
            get { return _TipoMedioPago; }
            set { _TipoMedioPago = value; NotifyPropertyChanged("TipoMedioPago"); }
        }

        public Moneda Moneda
        {
            get { return _Moneda; }
            set { _Moneda = value; NotifyPropertyChanged("Moneda"); }
        }

        public String Nombre
        {
            get 
            {
                // Precedence is: an explicit name first, then the payment method's name, then the
                // label the converter gives for TipoValorArqueo. An empty string counts as unset,
                // so assigning "" or null brings the fallback back.
                if (!_Nombre.IsNullOrEmpty()) return _Nombre;
                if (this.TipoMedioPago != null) return this.TipoMedioPago.Nombre;
                var cv = new MileLio.Commons.Utils.TipoValorArqueoLabelConverter();
                return cv.Convert((MileLio.Commons.Utils.TipoValorArqueo)this.TipoValorArqueo, typeof(String), null, null) as String;
            }
            set { _Nombre = value; NotifyPropertyChanged("Nombre"); }
        }

        public decimal Diferencia
        {
            // Counted minus expected, so a surplus is positive and a shortfall negative. For
            // example, 120 counted against 100 expected gives 20, and 80 against 100 gives -20.
            get { return this.MontoReal - this.MontoTeorico; }
        }

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;
        #endregion
        public bool ManualAdded { get; set; }
        public void NotifyPropertyChanged(string prop)
        {
            if (this.PropertyChanged != null) this.PropertyChanged(this, new PropertyChangedEventArgs(prop));
        }




        public PlanPagos PlanPagos { get; set; }
        public long IDTipoMovCajaManual { get; set; }
        public long? IDTipoDocVale { get; set; }
        public Int64? IDPlanPagos { get; set; }


        public Int64? GetIdPlanPagos()
        {
            // A linked PlanPagos object takes precedence over the raw IDPlanPagos. The method
            // returns null only when neither is present.
            if (PlanPagos != null) return PlanPagos.ID;
            if (IDPlanPagos != null) return IDPlanPagos;
            return null;
        }


        public override bool Equals(object obj)
        {
            var x = obj as ArqueoValorCajaDTO;
            if (x == null) return false;


            if (!TipoValorArqueo.Equals(x.TipoValorArqueo)) return false;
            if (!object.Equals(Moneda, x.Moneda)) return false;
            // When this line has no payment method, equality falls back to reference identity. Two
            // such lines are equal only if they are the same instance, whatever their amounts.
            if (TipoMedioPago != null)
            {
                if (!TipoMedioPago.Equals(x.TipoMedioPago)) return false;
            }
            else
            {
                return ReferenceEquals(this, obj);
            }
            // The plan is compared only when this side has one, so a line without a plan does not
            // check the other line's plan.
            if (PlanPagos != null) if (!PlanPagos.Equals(x.PlanPagos)) return false;

            var v = MontoReal == x.MontoReal && MontoTeorico == x.MontoTeorico;
            if (!v) return false;
            return Nombre.EqualsIgnoreCaseTrimmed(x.Nombre);
        }

        public override string ToString()
        {
            // Produces name, currency symbol and counted amount separated by spaces. With no
            // currency the symbol is left empty, so two spaces separate the name and the amount.
            return this.Nombre + " " + (this.Moneda == null ? "" : this.Moneda.Simbolo) + " " + this.MontoReal;
        }
    }
}
