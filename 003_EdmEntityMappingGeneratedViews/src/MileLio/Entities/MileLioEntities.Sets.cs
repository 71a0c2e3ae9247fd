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

        public ObjectQuery<Cliente> _EmptyClienteSet
        {
            get
            {
                if (_allEmptyCliente == null)
                {
                    _allEmptyCliente = CreateObjectSet<Cliente>("ClienteSet");
                }
                return _allEmptyCliente;
            }
        }
        private ObjectQuery<Cliente> _allEmptyCliente;

        public ObjectQuery<ClienteRetail> EmptyClienteRetailSet
        {
            get
            {
                if (_emptyClienteRetail == null)
                {
                    _emptyClienteRetail = CreateObjectSet<Cliente>("ClienteSet").OfType<ClienteRetail>();
                    _emptyClienteRetail = _emptyClienteRetail.Where("it.Borrado = false");
                }
                return _emptyClienteRetail;
            }
        }
        private ObjectQuery<ClienteRetail> _emptyClienteRetail;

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

        public ObjectQuery<Moneda> MonedaSet
        {
            get
            {
                if (_monedaSet == null)
                {
                    _monedaSet = CreateObjectSet<Moneda>("MonedaSet");
                    _monedaSet = _monedaSet.Where("it.Borrado = false");
                }
                return _monedaSet;
            }
        }
        private ObjectQuery<Moneda> _monedaSet;

        public ObjectQuery<Empresa> EmpresaSet
        {
            get
            {
                if (_empresaSet == null)
                {
                    _empresaSet = CreateObjectSet<Empresa>("EmpresaSet").Include("Moneda").Include("GrupoComercial");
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
                    _sucursalSet = CreateObjectSet<Sucursal>("SucursalSet").Include("Empresa").Include("Direccion");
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

        public ObjectQuery<Sucursal> _EmptySucursalSet
        {
            get
            {
                if (_allEmptySucursal == null)
                {
                    _allEmptySucursal = CreateObjectSet<Sucursal>("SucursalSet");
                }
                return _allEmptySucursal;
            }
        }
        private ObjectQuery<Sucursal> _allEmptySucursal;

        public ObjectQuery<Deposito> _EmptyDepositoSet
        {
            get
            {
                if (_allEmptyDeposito == null)
                {
                    _allEmptyDeposito = CreateObjectSet<Deposito>("DepositoSet");
                }
                return _allEmptyDeposito;
            }
        }
        private ObjectQuery<Deposito> _allEmptyDeposito;

        public ObjectQuery<Producto> ProductoSet
        {
            get
            {
                if (_productoSet == null)
                {
                    _productoSet = CreateObjectSet<Producto>("ProductoSet").Include("Talleria").Include("CurvaTalles").Include("ImagenPrincipal").Include("UnidadGestion").Include("ProductoSustituto").Include("UnidadStockDefecto").Include("UnidadVtaDefecto").Include("Temporada").Include("TipoProducto");
                    _productoSet = _productoSet.Where("it.Borrado = false");
                }
                return _productoSet;
            }
        }
        private ObjectQuery<Producto> _productoSet;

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

        public ObjectQuery<Producto> _ProductoSet
        {
            get
            {
                if (_allProducto == null)
                {
                    _allProducto = CreateObjectSet<Producto>("ProductoSet").Include("Talleria").Include("CurvaTalles").Include("ImagenPrincipal").Include("UnidadGestion").Include("ProductoSustituto").Include("UnidadStockDefecto").Include("UnidadVtaDefecto").Include("Temporada").Include("TipoProducto");
                }
                return _allProducto;
            }
        }
        private ObjectQuery<Producto> _allProducto;

        public ObjectQuery<ProductoEmpresa> ProductoEmpresaSet
        {
            get
            {
                if (_productoEmpresaSet == null)
                {
                    _productoEmpresaSet = CreateObjectSet<ProductoEmpresa>("ProductoEmpresaSet").Include("Producto").Include("Costo").Include("Impuesto");
                    _productoEmpresaSet = _productoEmpresaSet.Where("it.Borrado = false");
                }
                return _productoEmpresaSet;
            }
        }
        private ObjectQuery<ProductoEmpresa> _productoEmpresaSet;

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

        public ObjectQuery<SKU> SKUSet
        {
            get
            {
                if (_sKUSet == null)
                {
                    _sKUSet = CreateObjectSet<SKU>("SKUSet").Include("Producto").Include("Talle");
                    _sKUSet = _sKUSet.Where("it.Borrado = false");
                }
                return _sKUSet;
            }
        }
        private ObjectQuery<SKU> _sKUSet;

        public ObjectQuery<SKU> EmptySKUSet
        {
            get
            {
                if (_emptySKU == null)
                {
                    _emptySKU = CreateObjectSet<SKU>("SKUSet");
                    _emptySKU = _emptySKU.Where("it.Borrado = false");
                }
                return _emptySKU;
            }
        }
        private ObjectQuery<SKU> _emptySKU;

        public ObjectQuery<SKUEmpresa> SKUEmpresaSet
        {
            get
            {
                if (_sKUEmpresaSet == null)
                {
                    _sKUEmpresaSet = CreateObjectSet<SKUEmpresa>("SKUEmpresaSet").Include("SKU").Include("Calidad").Include("ProductoEmpresa");
                    _sKUEmpresaSet = _sKUEmpresaSet.Where("it.Borrado = false");
                }
                return _sKUEmpresaSet;
            }
        }
        private ObjectQuery<SKUEmpresa> _sKUEmpresaSet;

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

        public ObjectQuery<SKUSucursal> EmptySKUSucursalSet
        {
            get
            {
                if (_emptySKUSucursal == null)
                {
                    _emptySKUSucursal = CreateObjectSet<SKUSucursal>("SKUSucursalSet");
                    _emptySKUSucursal = _emptySKUSucursal.Where("it.Borrado = false");
                }
                return _emptySKUSucursal;
            }
        }
        private ObjectQuery<SKUSucursal> _emptySKUSucursal;

        public ObjectQuery<Calidad> CalidadSet
        {
            get
            {
                if (_calidadSet == null)
                {
                    _calidadSet = CreateObjectSet<Calidad>("CalidadSet");
                    _calidadSet = _calidadSet.Where("it.Borrado = false");
                }
                return _calidadSet;
            }
        }
        private ObjectQuery<Calidad> _calidadSet;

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

        public ObjectQuery<Talle> TalleSet
        {
            get
            {
                if (_talleSet == null)
                {
                    _talleSet = CreateObjectSet<Talle>("TalleSet");
                    _talleSet = _talleSet.Where("it.Borrado = false");
                }
                return _talleSet;
            }
        }
        private ObjectQuery<Talle> _talleSet;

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

        public ObjectQuery<Talle> _EmptyTalleSet
        {
            get
            {
                if (_allEmptyTalle == null)
                {
                    _allEmptyTalle = CreateObjectSet<Talle>("TalleSet");
                }
                return _allEmptyTalle;
            }
        }
        private ObjectQuery<Talle> _allEmptyTalle;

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

        public ObjectQuery<CategoriaProducto> CategoriaProductoSet
        {
            get
            {
                if (_categoriaProductoSet == null)
                {
                    _categoriaProductoSet = CreateObjectSet<CategoriaProducto>("CategoriaProductoSet");
                    _categoriaProductoSet = _categoriaProductoSet.Where("it.Borrado = false");
                }
                return _categoriaProductoSet;
            }
        }
        private ObjectQuery<CategoriaProducto> _categoriaProductoSet;

        public ObjectQuery<CategoriaProducto> EmptyCategoriaProductoSet
        {
            get
            {
                if (_emptyCategoriaProducto == null)
                {
                    _emptyCategoriaProducto = CreateObjectSet<CategoriaProducto>("CategoriaProductoSet");
                    _emptyCategoriaProducto = _emptyCategoriaProducto.Where("it.Borrado = false");
                }
                return _emptyCategoriaProducto;
            }
        }
        private ObjectQuery<CategoriaProducto> _emptyCategoriaProducto;

        public ObjectQuery<CategoriaProducto> _CategoriaProductoSet
        {
            get
            {
                if (_allCategoriaProducto == null)
                {
                    _allCategoriaProducto = CreateObjectSet<CategoriaProducto>("CategoriaProductoSet");
                }
                return _allCategoriaProducto;
            }
        }
        private ObjectQuery<CategoriaProducto> _allCategoriaProducto;

        public ObjectQuery<ValorCategoria> EmptyValorCategoriaSet
        {
            get
            {
                if (_emptyValorCategoria == null)
                {
                    _emptyValorCategoria = CreateObjectSet<ValorCategoria>("ValorCategoriaSet");
                    _emptyValorCategoria = _emptyValorCategoria.Where("it.Borrado = false");
                }
                return _emptyValorCategoria;
            }
        }
        private ObjectQuery<ValorCategoria> _emptyValorCategoria;

        public ObjectQuery<Proveedor> EmptyProveedorSet
        {
            get
            {
                if (_emptyProveedor == null)
                {
                    _emptyProveedor = CreateObjectSet<Proveedor>("ProveedorSet");
                    _emptyProveedor = _emptyProveedor.Where("it.Borrado = false");
                }
                return _emptyProveedor;
            }
        }
        private ObjectQuery<Proveedor> _emptyProveedor;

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

        public ObjectQuery<TipoDocumento> _EmptyTipoDocumentoSet
        {
            get
            {
                if (_allEmptyTipoDocumento == null)
                {
                    _allEmptyTipoDocumento = CreateObjectSet<TipoDocumento>("TipoDocumentoSet");
                }
                return _allEmptyTipoDocumento;
            }
        }
        private ObjectQuery<TipoDocumento> _allEmptyTipoDocumento;

        public ObjectQuery<SucursalNumeradorDoc> EmptySucursalNumeradorDocSet
        {
            get
            {
                if (_emptySucursalNumeradorDoc == null)
                {
                    _emptySucursalNumeradorDoc = CreateObjectSet<SucursalNumeradorDoc>("SucursalNumeradorDocSet");
                }
                return _emptySucursalNumeradorDoc;
            }
        }
        private ObjectQuery<SucursalNumeradorDoc> _emptySucursalNumeradorDoc;

        public ObjectQuery<Direccion> _EmptyDireccionSet
        {
            get
            {
                if (_allEmptyDireccion == null)
                {
                    _allEmptyDireccion = CreateObjectSet<Direccion>("DireccionSet");
                }
                return _allEmptyDireccion;
            }
        }
        private ObjectQuery<Direccion> _allEmptyDireccion;

        public ObjectQuery<ClienteMayorista> EmptyClienteMayoristaSet
        {
            get
            {
                if (_emptyClienteMayorista == null)
                {
                    _emptyClienteMayorista = CreateObjectSet<Cliente>("ClienteSet").OfType<ClienteMayorista>();
                    _emptyClienteMayorista = _emptyClienteMayorista.Where("it.Borrado = false");
                }
                return _emptyClienteMayorista;
            }
        }
        private ObjectQuery<ClienteMayorista> _emptyClienteMayorista;

        public ObjectQuery<CategoriaClienteRetail> EmptyCategoriaClienteRetailSet
        {
            get
            {
                if (_emptyCategoriaClienteRetail == null)
                {
                    _emptyCategoriaClienteRetail = CreateObjectSet<CategoriaClienteRetail>("CategoriaClienteRetailSet");
                    _emptyCategoriaClienteRetail = _emptyCategoriaClienteRetail.Where("it.Borrado = false");
                }
                return _emptyCategoriaClienteRetail;
            }
        }
        private ObjectQuery<CategoriaClienteRetail> _emptyCategoriaClienteRetail;

        public ObjectQuery<GadgetUsuario> EmptyGadgetUsuarioSet
        {
            get
            {
                if (_emptyGadgetUsuario == null)
                {
                    _emptyGadgetUsuario = CreateObjectSet<GadgetUsuario>("GadgetUsuarioSet");
                }
                return _emptyGadgetUsuario;
            }
        }
        private ObjectQuery<GadgetUsuario> _emptyGadgetUsuario;

        public ObjectQuery<GadgetWindowUsuario> EmptyGadgetWindowUsuarioSet
        {
            get
            {
                if (_emptyGadgetWindowUsuario == null)
                {
                    _emptyGadgetWindowUsuario = CreateObjectSet<GadgetWindowUsuario>("GadgetWindowUsuarioSet");
                }
                return _emptyGadgetWindowUsuario;
            }
        }
        private ObjectQuery<GadgetWindowUsuario> _emptyGadgetWindowUsuario;

        public ObjectQuery<EstructuraUnidadGestion> EmptyEstructuraUnidadGestionSet
        {
            get
            {
                if (_emptyEstructuraUnidadGestion == null)
                {
                    _emptyEstructuraUnidadGestion = CreateObjectSet<EstructuraUnidadGestion>("EstructuraUnidadGestionSet");
                }
                return _emptyEstructuraUnidadGestion;
            }
        }
        private ObjectQuery<EstructuraUnidadGestion> _emptyEstructuraUnidadGestion;

    }
}
