namespace MileLio.Entities
{
    using System.Data.Entity.Core.Objects;

    public partial class MileLioEntities
    {
        public ObjectQuery<Documento> _EmptyDocumentoSet
        {
            get
            {
                if (_allEmptyDocumento == null)
                {
                    _allEmptyDocumento = CreateObjectSet<Documento>("DocumentoSet");
                }
                return _allEmptyDocumento;
            }
        }
        private ObjectQuery<Documento> _allEmptyDocumento;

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
                    _sucursalSet = CreateObjectSet<Sucursal>("SucursalSet").Include("Empresa").Include("DepositoTransferencias");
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

        public ObjectQuery<PedidoSKU> EmptyPedidoSKUSet
        {
            get
            {
                if (_emptyPedidoSKU == null)
                {
                    _emptyPedidoSKU = CreateObjectSet<PedidoSKU>("PedidoSKUSet");
                }
                return _emptyPedidoSKU;
            }
        }
        private ObjectQuery<PedidoSKU> _emptyPedidoSKU;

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

        public ObjectQuery<CodigoBarra> EmptyCodigoBarraSet
        {
            get
            {
                if (_emptyCodigoBarra == null)
                {
                    _emptyCodigoBarra = CreateObjectSet<CodigoBarra>("CodigoBarraSet");
                }
                return _emptyCodigoBarra;
            }
        }
        private ObjectQuery<CodigoBarra> _emptyCodigoBarra;

        public ObjectQuery<SKU> _EmptySKUSet
        {
            get
            {
                if (_allEmptySKU == null)
                {
                    _allEmptySKU = CreateObjectSet<SKU>("SKUSet");
                }
                return _allEmptySKU;
            }
        }
        private ObjectQuery<SKU> _allEmptySKU;

        public ObjectQuery<Talle> EmptyTalleSet
        {
            get
            {
                if (_emptyTalle == null)
                {
                    _emptyTalle = CreateObjectSet<Talle>("TalleSet");
                    _emptyTalle = _emptyTalle.Where("it.Borrado = false");
                }
                return _emptyTalle;
            }
        }
        private ObjectQuery<Talle> _emptyTalle;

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

        public ObjectQuery<Impuesto> EmptyImpuestoSet
        {
            get
            {
                if (_emptyImpuesto == null)
                {
                    _emptyImpuesto = CreateObjectSet<Impuesto>("ImpuestoSet");
                    _emptyImpuesto = _emptyImpuesto.Where("it.Borrado = false");
                }
                return _emptyImpuesto;
            }
        }
        private ObjectQuery<Impuesto> _emptyImpuesto;

        public ObjectQuery<ProductoEmpresa> _EmptyProductoEmpresaSet
        {
            get
            {
                if (_allEmptyProductoEmpresa == null)
                {
                    _allEmptyProductoEmpresa = CreateObjectSet<ProductoEmpresa>("ProductoEmpresaSet");
                }
                return _allEmptyProductoEmpresa;
            }
        }
        private ObjectQuery<ProductoEmpresa> _allEmptyProductoEmpresa;

    }
}
