namespace MileLio.Entities
{
    using System.Data.Entity.Core.Objects;

    public partial class MileLioEntities
    {
        public ObjectQuery<Documento> EmptyDocumentoSet
        {
            get
            {
                if (_emptyDocumento == null)
                {
                    _emptyDocumento = CreateObjectSet<Documento>("DocumentoSet");
                    _emptyDocumento = _emptyDocumento.Where("it.Borrado = false");
                }
                return _emptyDocumento;
            }
        }
        private ObjectQuery<Documento> _emptyDocumento;

        public ObjectQuery<Usuario> EmptyUsuarioSet
        {
            get
            {
                if (_emptyUsuario == null)
                {
                    _emptyUsuario = CreateObjectSet<Usuario>("UsuarioSet");
                    _emptyUsuario = _emptyUsuario.Where("it.Borrado = false");
                }
                return _emptyUsuario;
            }
        }
        private ObjectQuery<Usuario> _emptyUsuario;

        public ObjectQuery<Usuario> _EmptyUsuarioSet
        {
            get
            {
                if (_allEmptyUsuario == null)
                {
                    _allEmptyUsuario = CreateObjectSet<Usuario>("UsuarioSet");
                }
                return _allEmptyUsuario;
            }
        }
        private ObjectQuery<Usuario> _allEmptyUsuario;

        public ObjectQuery<GrupoComercial> EmptyGrupoComercialSet
        {
            get
            {
                if (_emptyGrupoComercial == null)
                {
                    _emptyGrupoComercial = CreateObjectSet<GrupoComercial>("GrupoComercialSet");
                }
                return _emptyGrupoComercial;
            }
        }
        private ObjectQuery<GrupoComercial> _emptyGrupoComercial;

        public ObjectQuery<Moneda> EmptyMonedaSet
        {
            get
            {
                if (_emptyMoneda == null)
                {
                    _emptyMoneda = CreateObjectSet<Moneda>("MonedaSet");
                    _emptyMoneda = _emptyMoneda.Where("it.Borrado = false");
                }
                return _emptyMoneda;
            }
        }
        private ObjectQuery<Moneda> _emptyMoneda;

        public ObjectQuery<Empresa> EmpresaSet
        {
            get
            {
                if (_empresaSet == null)
                {
                    _empresaSet = CreateObjectSet<Empresa>("EmpresaSet").Include("Moneda");
                    _empresaSet = _empresaSet.Where("it.Borrado = false");
                }
                return _empresaSet;
            }
        }
        private ObjectQuery<Empresa> _empresaSet;

        public ObjectQuery<Empresa> EmptyEmpresaSet
        {
            get
            {
                if (_emptyEmpresa == null)
                {
                    _emptyEmpresa = CreateObjectSet<Empresa>("EmpresaSet");
                    _emptyEmpresa = _emptyEmpresa.Where("it.Borrado = false");
                }
                return _emptyEmpresa;
            }
        }
        private ObjectQuery<Empresa> _emptyEmpresa;

        public ObjectQuery<Sucursal> SucursalSet
        {
            get
            {
                if (_sucursalSet == null)
                {
                    _sucursalSet = CreateObjectSet<Sucursal>("SucursalSet").Include("Empresa");
                    _sucursalSet = _sucursalSet.Where("it.Borrado = false");
                }
                return _sucursalSet;
            }
        }
        private ObjectQuery<Sucursal> _sucursalSet;

        public ObjectQuery<Sucursal> EmptySucursalSet
        {
            get
            {
                if (_emptySucursal == null)
                {
                    _emptySucursal = CreateObjectSet<Sucursal>("SucursalSet");
                    _emptySucursal = _emptySucursal.Where("it.Borrado = false");
                }
                return _emptySucursal;
            }
        }
        private ObjectQuery<Sucursal> _emptySucursal;

        public ObjectQuery<Deposito> EmptyDepositoSet
        {
            get
            {
                if (_emptyDeposito == null)
                {
                    _emptyDeposito = CreateObjectSet<Deposito>("DepositoSet");
                    _emptyDeposito = _emptyDeposito.Where("it.Borrado = false");
                }
                return _emptyDeposito;
            }
        }
        private ObjectQuery<Deposito> _emptyDeposito;

        public ObjectQuery<POS> EmptyPOSSet
        {
            get
            {
                if (_emptyPOS == null)
                {
                    _emptyPOS = CreateObjectSet<POS>("POSSet");
                    _emptyPOS = _emptyPOS.Where("it.Borrado = false");
                }
                return _emptyPOS;
            }
        }
        private ObjectQuery<POS> _emptyPOS;

        public ObjectQuery<TipoDocumento> EmptyTipoDocumentoSet
        {
            get
            {
                if (_emptyTipoDocumento == null)
                {
                    _emptyTipoDocumento = CreateObjectSet<TipoDocumento>("TipoDocumentoSet");
                    _emptyTipoDocumento = _emptyTipoDocumento.Where("it.Borrado = false");
                }
                return _emptyTipoDocumento;
            }
        }
        private ObjectQuery<TipoDocumento> _emptyTipoDocumento;

        public ObjectQuery<Caja> EmptyCajaSet
        {
            get
            {
                if (_emptyCaja == null)
                {
                    _emptyCaja = CreateObjectSet<Caja>("CajaSet");
                    _emptyCaja = _emptyCaja.Where("it.Borrado = false");
                }
                return _emptyCaja;
            }
        }
        private ObjectQuery<Caja> _emptyCaja;

        public ObjectQuery<ArqueoCaja> ArqueoCajaSet
        {
            get
            {
                if (_arqueoCajaSet == null)
                {
                    _arqueoCajaSet = CreateObjectSet<ArqueoCaja>("ArqueoCajaSet").Include("Caja").Include("UsuarioResponsable");
                }
                return _arqueoCajaSet;
            }
        }
        private ObjectQuery<ArqueoCaja> _arqueoCajaSet;

        public ObjectQuery<ArqueoCaja> EmptyArqueoCajaSet
        {
            get
            {
                if (_emptyArqueoCaja == null)
                {
                    _emptyArqueoCaja = CreateObjectSet<ArqueoCaja>("ArqueoCajaSet");
                }
                return _emptyArqueoCaja;
            }
        }
        private ObjectQuery<ArqueoCaja> _emptyArqueoCaja;

        public ObjectQuery<MonedaCotizacion> EmptyMonedaCotizacionSet
        {
            get
            {
                if (_emptyMonedaCotizacion == null)
                {
                    _emptyMonedaCotizacion = CreateObjectSet<MonedaCotizacion>("MonedaCotizacionSet");
                }
                return _emptyMonedaCotizacion;
            }
        }
        private ObjectQuery<MonedaCotizacion> _emptyMonedaCotizacion;

        public ObjectQuery<FormularioNumerador> EmptyFormularioNumeradorSet
        {
            get
            {
                if (_emptyFormularioNumerador == null)
                {
                    _emptyFormularioNumerador = CreateObjectSet<FormularioNumerador>("FormularioNumeradorSet");
                }
                return _emptyFormularioNumerador;
            }
        }
        private ObjectQuery<FormularioNumerador> _emptyFormularioNumerador;

        public ObjectQuery<MotivoReimpresionDocumento> EmptyMotivoReimpresionDocumentoSet
        {
            get
            {
                if (_emptyMotivoReimpresionDocumento == null)
                {
                    _emptyMotivoReimpresionDocumento = CreateObjectSet<MotivoReimpresionDocumento>("MotivoReimpresionDocumentoSet");
                }
                return _emptyMotivoReimpresionDocumento;
            }
        }
        private ObjectQuery<MotivoReimpresionDocumento> _emptyMotivoReimpresionDocumento;

        public ObjectQuery<AnulacionFormulario> EmptyAnulacionFormularioSet
        {
            get
            {
                if (_emptyAnulacionFormulario == null)
                {
                    _emptyAnulacionFormulario = CreateObjectSet<AnulacionFormulario>("AnulacionFormularioSet");
                }
                return _emptyAnulacionFormulario;
            }
        }
        private ObjectQuery<AnulacionFormulario> _emptyAnulacionFormulario;

        public ObjectQuery<ReimpresionDocumento> EmptyReimpresionDocumentoSet
        {
            get
            {
                if (_emptyReimpresionDocumento == null)
                {
                    _emptyReimpresionDocumento = CreateObjectSet<ReimpresionDocumento>("ReimpresionDocumentoSet");
                }
                return _emptyReimpresionDocumento;
            }
        }
        private ObjectQuery<ReimpresionDocumento> _emptyReimpresionDocumento;

        public ObjectQuery<DocumentoFormulario> EmptyDocumentoFormularioSet
        {
            get
            {
                if (_emptyDocumentoFormulario == null)
                {
                    _emptyDocumentoFormulario = CreateObjectSet<DocumentoFormulario>("DocumentoFormularioSet");
                }
                return _emptyDocumentoFormulario;
            }
        }
        private ObjectQuery<DocumentoFormulario> _emptyDocumentoFormulario;

        public ObjectQuery<ReporteLayout> ReporteLayoutSet
        {
            get
            {
                if (_reporteLayoutSet == null)
                {
                    _reporteLayoutSet = CreateObjectSet<ReporteLayout>("ReporteLayoutSet");
                }
                return _reporteLayoutSet;
            }
        }
        private ObjectQuery<ReporteLayout> _reporteLayoutSet;

        public ObjectQuery<Rol> EmptyRolSet
        {
            get
            {
                if (_emptyRol == null)
                {
                    _emptyRol = CreateObjectSet<Rol>("RolSet");
                }
                return _emptyRol;
            }
        }
        private ObjectQuery<Rol> _emptyRol;

        public ObjectQuery<Funcion> EmptyFuncionSet
        {
            get
            {
                if (_emptyFuncion == null)
                {
                    _emptyFuncion = CreateObjectSet<Funcion>("FuncionSet");
                }
                return _emptyFuncion;
            }
        }
        private ObjectQuery<Funcion> _emptyFuncion;

        public ObjectQuery<PermisoSeguridad> EmptyPermisoSeguridadSet
        {
            get
            {
                if (_emptyPermisoSeguridad == null)
                {
                    _emptyPermisoSeguridad = CreateObjectSet<PermisoSeguridad>("PermisoSeguridadSet");
                }
                return _emptyPermisoSeguridad;
            }
        }
        private ObjectQuery<PermisoSeguridad> _emptyPermisoSeguridad;

        public ObjectQuery<EntradaSalida> EmptyEntradaSalidaSet
        {
            get
            {
                if (_emptyEntradaSalida == null)
                {
                    _emptyEntradaSalida = CreateObjectSet<EntradaSalida>("EntradaSalidaSet");
                }
                return _emptyEntradaSalida;
            }
        }
        private ObjectQuery<EntradaSalida> _emptyEntradaSalida;

        public ObjectQuery<UnidadGestion> EmptyUnidadGestionSet
        {
            get
            {
                if (_emptyUnidadGestion == null)
                {
                    _emptyUnidadGestion = CreateObjectSet<UnidadGestion>("UnidadGestionSet");
                }
                return _emptyUnidadGestion;
            }
        }
        private ObjectQuery<UnidadGestion> _emptyUnidadGestion;

        public ObjectQuery<Producto> EmptyProductoSet
        {
            get
            {
                if (_emptyProducto == null)
                {
                    _emptyProducto = CreateObjectSet<Producto>("ProductoSet");
                    _emptyProducto = _emptyProducto.Where("it.Borrado = false");
                }
                return _emptyProducto;
            }
        }
        private ObjectQuery<Producto> _emptyProducto;

        public ObjectQuery<ProductoEmpresa> EmptyProductoEmpresaSet
        {
            get
            {
                if (_emptyProductoEmpresa == null)
                {
                    _emptyProductoEmpresa = CreateObjectSet<ProductoEmpresa>("ProductoEmpresaSet");
                    _emptyProductoEmpresa = _emptyProductoEmpresa.Where("it.Borrado = false");
                }
                return _emptyProductoEmpresa;
            }
        }
        private ObjectQuery<ProductoEmpresa> _emptyProductoEmpresa;

        public ObjectQuery<Calidad> EmptyCalidadSet
        {
            get
            {
                if (_emptyCalidad == null)
                {
                    _emptyCalidad = CreateObjectSet<Calidad>("CalidadSet");
                    _emptyCalidad = _emptyCalidad.Where("it.Borrado = false");
                }
                return _emptyCalidad;
            }
        }
        private ObjectQuery<Calidad> _emptyCalidad;

        public ObjectQuery<SKUEmpresa> EmptySKUEmpresaSet
        {
            get
            {
                if (_emptySKUEmpresa == null)
                {
                    _emptySKUEmpresa = CreateObjectSet<SKUEmpresa>("SKUEmpresaSet");
                    _emptySKUEmpresa = _emptySKUEmpresa.Where("it.Borrado = false");
                }
                return _emptySKUEmpresa;
            }
        }
        private ObjectQuery<SKUEmpresa> _emptySKUEmpresa;

        public ObjectQuery<DepositoUbicacion> EmptyDepositoUbicacionSet
        {
            get
            {
                if (_emptyDepositoUbicacion == null)
                {
                    _emptyDepositoUbicacion = CreateObjectSet<DepositoUbicacion>("DepositoUbicacionSet");
                    _emptyDepositoUbicacion = _emptyDepositoUbicacion.Where("it.Borrado = false");
                }
                return _emptyDepositoUbicacion;
            }
        }
        private ObjectQuery<DepositoUbicacion> _emptyDepositoUbicacion;

        public ObjectQuery<MovimientoStock> EmptyMovimientoStockSet
        {
            get
            {
                if (_emptyMovimientoStock == null)
                {
                    _emptyMovimientoStock = CreateObjectSet<MovimientoStock>("MovimientoStockSet");
                }
                return _emptyMovimientoStock;
            }
        }
        private ObjectQuery<MovimientoStock> _emptyMovimientoStock;

        public ObjectQuery<StockCierre> EmptyStockCierreSet
        {
            get
            {
                if (_emptyStockCierre == null)
                {
                    _emptyStockCierre = CreateObjectSet<StockCierre>("StockCierreSet");
                }
                return _emptyStockCierre;
            }
        }
        private ObjectQuery<StockCierre> _emptyStockCierre;

        public ObjectQuery<ListaPrecio> EmptyListaPrecioSet
        {
            get
            {
                if (_emptyListaPrecio == null)
                {
                    _emptyListaPrecio = CreateObjectSet<ListaPrecio>("ListaPrecioSet");
                    _emptyListaPrecio = _emptyListaPrecio.Where("it.Borrado = false");
                }
                return _emptyListaPrecio;
            }
        }
        private ObjectQuery<ListaPrecio> _emptyListaPrecio;

        public ObjectQuery<PrecioSKU> EmptyPrecioSKUSet
        {
            get
            {
                if (_emptyPrecioSKU == null)
                {
                    _emptyPrecioSKU = CreateObjectSet<PrecioSKU>("PrecioSKUSet");
                }
                return _emptyPrecioSKU;
            }
        }
        private ObjectQuery<PrecioSKU> _emptyPrecioSKU;

        public ObjectQuery<RemitoLinea> EmptyRemitoLineaSet
        {
            get
            {
                if (_emptyRemitoLinea == null)
                {
                    _emptyRemitoLinea = CreateObjectSet<RemitoLinea>("RemitoLineaSet");
                }
                return _emptyRemitoLinea;
            }
        }
        private ObjectQuery<RemitoLinea> _emptyRemitoLinea;

    }
}
