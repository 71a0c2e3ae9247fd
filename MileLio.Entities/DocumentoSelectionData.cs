/*
 * Holds the display fields of a sales document as plain settable properties, and derives a few
 * read-only values from them for screens and printouts. The derived getters join the internal
 * series and number, the pre-printed form series and number, and the branch street, number and
 * apartment into single strings. They also pick a cash movement sign from the return flag and
 * normalise the customer's document number. Nothing is cached, so each derived value is rebuilt
 * from the current backing fields on every read and the setters may be called in any order.
 * Subclasses must supply the line count and the customer address.
 */
using System;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    public abstract class DocumentoSelectionData<T> : EntitySelectionData<T>, IDocumentoSelectionData
        where T : ISTEntity
    {
        private DateTime _FechaDocumento;
        public DateTime FechaDocumento
        {
            get { return this._FechaDocumento; }
            set { this._FechaDocumento = value; }
        }

        private Nullable<DateTime> _FechaImpresion;
        public Nullable<DateTime> FechaImpresion
        {
            get { return this._FechaImpresion; }
            set { this._FechaImpresion = value; }
        }

        private string _SerieInterna;
        public string SerieInterna
        {
            get { return this._SerieInterna; }
            set { this._SerieInterna = value; }
        }

        private Int64 _NumeroInterno;
        public Int64 NumeroInterno
        {
            get { return this._NumeroInterno; }
            set { this._NumeroInterno = value; }
        }

        public string SerieYNroInterno
        {
            get
            {
                // Returns an empty string only when the series is null or empty, and prints the
                // number even when it is zero: series "A" with number 125 gives "A-125", and with
                // 0 gives "A-0". A series of only spaces is not treated as empty here.
                return string.IsNullOrEmpty(this.SerieInterna) ? "" : string.Format("{0}-{1}", SerieInterna, NumeroInterno);
            }
        }
       
        private string _SeriePreImpresaFormVia1;
        public string SeriePreImpresaFormVia1
        {
            get { return this._SeriePreImpresaFormVia1; }
            set { this._SeriePreImpresaFormVia1 = value; }
        }

        private Nullable<long> _NumeroPreImpresoFormVia1;
        public Nullable<long> NumeroPreImpresoFormVia1
        {
            get { return this._NumeroPreImpresoFormVia1; }
            set { this._NumeroPreImpresoFormVia1 = value; }
        }

        public string SerieYNroPreimpreso
        {
            get
            {
                // Both parts must be present, so a blank or whitespace-only series or a missing
                // number yields an empty string; only when both exist is the text built by
                // Documento.GetSerieYNumero.
                return (!StringUtils.IsNullOrWhiteSpace(this.SeriePreImpresaFormVia1) && 
                    (this.NumeroPreImpresoFormVia1.HasValue)) ?
                    Documento.GetSerieYNumero(this.SeriePreImpresaFormVia1, this.NumeroPreImpresoFormVia1.Value) :
                    ""; 
            }
        }

        private Int64 _IDTipoDocumento;
        public Int64 IDTipoDocumento
        {
            get { return this._IDTipoDocumento; }
            set { this._IDTipoDocumento = value; }
        }

        private string _TipoDocumentoNombre;
        public string TipoDocumentoNombre
        {
            get { return this._TipoDocumentoNombre; }
            set { this._TipoDocumentoNombre = value; }
        }

        private Boolean _TipoDocumentoEsDevolucion;
        public Boolean TipoDocumentoEsDevolucion
        {
            get { return this._TipoDocumentoEsDevolucion; }
            set { this._TipoDocumentoEsDevolucion = value; }
        }

        private bool _TipoDocumentoEsManual;
        public bool TipoDocumentoEsManual
        {
            get { return this._TipoDocumentoEsManual; }
            set { this._TipoDocumentoEsManual = value; }
        }

        public Nullable<MileLio.Commons.Utils.Signo> TipoDocumentoTipoMovimientoCajaSigno
        {
            // Never null despite the nullable type: a return document gives Positivo and every
            // other document gives Negativo, so flipping TipoDocumentoEsDevolucion flips the sign.
            get { return this.TipoDocumentoEsDevolucion ? MileLio.Commons.Utils.Signo.Positivo : MileLio.Commons.Utils.Signo.Negativo; }
        }

        private Int64 _IDMoneda;
        public Int64 IDMoneda
        {
            get { return this._IDMoneda; }
            set { this._IDMoneda = value; }
        }

        private string _Moneda;
        public string Moneda
        {
            get { return this._Moneda; }
            set { this._Moneda = value; }
        }

        private string _MonedaSimbolo;
        public string MonedaSimbolo
        {
            get { return this._MonedaSimbolo; }
            set { this._MonedaSimbolo = value; }
        }

        private string _SucursalNombre;
        public string SucursalNombre
        {
            get { return this._SucursalNombre; }
            set { this._SucursalNombre = value; }
        }

        private string _VersionApp;
        public string VersionApp
        {
            get { return this._VersionApp; }
            set { this._VersionApp = value; }
        }

        private string _SucursalDireccionCalle;
        public string SucursalDireccionCalle
        {
            get { return this._SucursalDireccionCalle; }
            set { this._SucursalDireccionCalle = value; }
        }

        private string _SucursalDireccionNumero;
        public string SucursalDireccionNumero
        {
            get { return this._SucursalDireccionNumero; }
            set { this._SucursalDireccionNumero = value; }
        }

        private string _SucursalDireccionApto;
        public string SucursalDireccionApto
        {
            get { return this._SucursalDireccionApto; }
            set { this._SucursalDireccionApto = value; }
        }

        public string SucursalDireccion
        {
            // A null street or number joins as empty text, and the apartment follows " / " only
            // when it is not blank; street "Rivera", number "1234" and apartment "5" give "Rivera
            // 1234 / 5", and with no apartment the result is "Rivera 1234".
            get { return this.SucursalDireccionCalle + " " + this.SucursalDireccionNumero
                + (StringUtils.IsNullOrWhiteSpace(this.SucursalDireccionApto) ? "" : " / " + this.SucursalDireccionApto); }
        }

        private ModoTipoDocumento _TipoDocumentoModo;
        public ModoTipoDocumento TipoDocumentoModo
        {
            get { return this._TipoDocumentoModo; }
            set { this._TipoDocumentoModo = value; }
        }

        /// <summary>
        /// Each concrete document type supplies its own line count, since this class holds no
        /// lines.
        /// </summary>
        public abstract int CantLineas { get; }

        private string _NroRegImpositivoSucursal;
        public string NroRegImpositivoSucursal
        {
            get { return this._NroRegImpositivoSucursal; }
            set { this._NroRegImpositivoSucursal = value; }
        }

        private string _EmpresaNombre;
        public string EmpresaNombre
        {
            get { return this._EmpresaNombre; }
            set { this._EmpresaNombre = value; }
        }

        private string _ClienteRUT;
        public string ClienteRUT
        {
            get { return this._ClienteRUT; }
            set { this._ClienteRUT = value; }
        }

        private string _ClienteNroDocumento;

        public string ClienteNroDocumento
        {
            get { return this._ClienteNroDocumento; }
            set { this._ClienteNroDocumento = value; }
        }

        private string _ClienteTipoDocIdentidad;

        public string ClienteTipoDocIdentidad
        {
            get { return this._ClienteTipoDocIdentidad; }
            set { this._ClienteTipoDocIdentidad = value; }
        }

        private string _ClienteMayCodigo;
        public string ClienteMayCodigo
        {
            get { return this._ClienteMayCodigo; }
            set { this._ClienteMayCodigo = value; }
        }

        /// <summary>
        /// Left to subclasses, since the customer address is not stored in this class.
        /// </summary>
        public abstract string ClienteDireccion { get; }

        public string ClienteNroDocumentoAsNumber
        {
            get
            {
                // The cleaned text is both what gets parsed and what appears in the error message.
                string doc = StringUtils.QuitSpaces_Dots_Dash(this.ClienteNroDocumento);
                // A null, empty or blank document number gives null rather than an error.
                if (StringUtils.IsNullOrWhiteSpace(doc)) return null;
                try
                {
                    // Parsing and formatting again drops leading zeros and a leading plus sign, so
                    // "0012345" becomes "12345"; text with letters, or more digits than an Int64
                    // can hold, fails to parse.
                    return Int64.Parse(doc).ToString();
                }
                catch 
                { 
                    // Any parse failure becomes a plain Exception carrying the cleaned number, so
                    // a caller reading this property must be ready for it to throw.
                    throw new Exception(StringUtils.FormatString("No se puede convertir el número de documento del cliente {0} a un número",doc));
                }
            }
        }
    }
}
