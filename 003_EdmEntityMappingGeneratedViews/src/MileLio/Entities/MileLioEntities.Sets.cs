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
                    _sucursalSet = CreateObjectSet<Sucursal>("SucursalSet").Include("Empresa").Include("Imagen");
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

        public ObjectQuery<Sucursal> _SucursalSet
        {
            get
            {
                if (_allSucursal == null)
                {
                    _allSucursal = CreateObjectSet<Sucursal>("SucursalSet").Include("Empresa").Include("Imagen");
                }
                return _allSucursal;
            }
        }
        private ObjectQuery<Sucursal> _allSucursal;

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

        public ObjectQuery<ConsultaSQL> ConsultaSQLSet
        {
            get
            {
                if (_consultaSQLSet == null)
                {
                    _consultaSQLSet = CreateObjectSet<ConsultaSQL>("ConsultaSQLSet");
                }
                return _consultaSQLSet;
            }
        }
        private ObjectQuery<ConsultaSQL> _consultaSQLSet;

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

        public ObjectQuery<CategoriaProducto> _EmptyCategoriaProductoSet
        {
            get
            {
                if (_allEmptyCategoriaProducto == null)
                {
                    _allEmptyCategoriaProducto = CreateObjectSet<CategoriaProducto>("CategoriaProductoSet");
                }
                return _allEmptyCategoriaProducto;
            }
        }
        private ObjectQuery<CategoriaProducto> _allEmptyCategoriaProducto;

        public ObjectQuery<Imagen> EmptyImagenSet
        {
            get
            {
                if (_emptyImagen == null)
                {
                    _emptyImagen = CreateObjectSet<Imagen>("ImagenSet");
                }
                return _emptyImagen;
            }
        }
        private ObjectQuery<Imagen> _emptyImagen;

        public ObjectQuery<ListaPrecio> ListaPrecioSet
        {
            get
            {
                if (_listaPrecioSet == null)
                {
                    _listaPrecioSet = CreateObjectSet<ListaPrecio>("ListaPrecioSet");
                    _listaPrecioSet = _listaPrecioSet.Where("it.Borrado = false");
                }
                return _listaPrecioSet;
            }
        }
        private ObjectQuery<ListaPrecio> _listaPrecioSet;

        public ObjectQuery<ListaPrecioSucursal> EmptyListaPrecioSucursalSet
        {
            get
            {
                if (_emptyListaPrecioSucursal == null)
                {
                    _emptyListaPrecioSucursal = CreateObjectSet<ListaPrecioSucursal>("ListaPrecioSucursalSet");
                }
                return _emptyListaPrecioSucursal;
            }
        }
        private ObjectQuery<ListaPrecioSucursal> _emptyListaPrecioSucursal;

        public ObjectQuery<FallaMercaderia> EmptyFallaMercaderiaSet
        {
            get
            {
                if (_emptyFallaMercaderia == null)
                {
                    _emptyFallaMercaderia = CreateObjectSet<FallaMercaderia>("FallaMercaderiaSet");
                    _emptyFallaMercaderia = _emptyFallaMercaderia.Where("it.Borrado = false");
                }
                return _emptyFallaMercaderia;
            }
        }
        private ObjectQuery<FallaMercaderia> _emptyFallaMercaderia;

        public ObjectQuery<Temporada> EmptyTemporadaSet
        {
            get
            {
                if (_emptyTemporada == null)
                {
                    _emptyTemporada = CreateObjectSet<Temporada>("TemporadaSet");
                }
                return _emptyTemporada;
            }
        }
        private ObjectQuery<Temporada> _emptyTemporada;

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

        public ObjectQuery<TalleriaProducto> EmptyTalleriaProductoSet
        {
            get
            {
                if (_emptyTalleriaProducto == null)
                {
                    _emptyTalleriaProducto = CreateObjectSet<TalleriaProducto>("TalleriaProductoSet");
                }
                return _emptyTalleriaProducto;
            }
        }
        private ObjectQuery<TalleriaProducto> _emptyTalleriaProducto;

        public ObjectQuery<Autorizacion> EmptyAutorizacionSet
        {
            get
            {
                if (_emptyAutorizacion == null)
                {
                    _emptyAutorizacion = CreateObjectSet<Autorizacion>("Autorizacion");
                }
                return _emptyAutorizacion;
            }
        }
        private ObjectQuery<Autorizacion> _emptyAutorizacion;

        public ObjectQuery<TipoMedioPago> EmptyTipoMedioPagoSet
        {
            get
            {
                if (_emptyTipoMedioPago == null)
                {
                    _emptyTipoMedioPago = CreateObjectSet<TipoMedioPago>("TipoMedioPagoSet");
                    _emptyTipoMedioPago = _emptyTipoMedioPago.Where("it.Borrado = false");
                }
                return _emptyTipoMedioPago;
            }
        }
        private ObjectQuery<TipoMedioPago> _emptyTipoMedioPago;

        public ObjectQuery<TipoMovimientoCaja> EmptyTipoMovimientoCajaSet
        {
            get
            {
                if (_emptyTipoMovimientoCaja == null)
                {
                    _emptyTipoMovimientoCaja = CreateObjectSet<TipoMovimientoCaja>("TipoMovimientoCajaSet");
                    _emptyTipoMovimientoCaja = _emptyTipoMovimientoCaja.Where("it.Borrado = false");
                }
                return _emptyTipoMovimientoCaja;
            }
        }
        private ObjectQuery<TipoMovimientoCaja> _emptyTipoMovimientoCaja;

        public ObjectQuery<Banco> EmptyBancoSet
        {
            get
            {
                if (_emptyBanco == null)
                {
                    _emptyBanco = CreateObjectSet<Banco>("BancoSet");
                    _emptyBanco = _emptyBanco.Where("it.Borrado = false");
                }
                return _emptyBanco;
            }
        }
        private ObjectQuery<Banco> _emptyBanco;

        public ObjectQuery<Banco> _EmptyBancoSet
        {
            get
            {
                if (_allEmptyBanco == null)
                {
                    _allEmptyBanco = CreateObjectSet<Banco>("BancoSet");
                }
                return _allEmptyBanco;
            }
        }
        private ObjectQuery<Banco> _allEmptyBanco;

        public ObjectQuery<VWControlFormularios> EmptyVWControlFormulariosSet
        {
            get
            {
                if (_emptyVWControlFormularios == null)
                {
                    _emptyVWControlFormularios = CreateObjectSet<VWControlFormularios>("VWControlFormulariosSet");
                }
                return _emptyVWControlFormularios;
            }
        }
        private ObjectQuery<VWControlFormularios> _emptyVWControlFormularios;

        public ObjectQuery<Orden> EmptyOrdenSet
        {
            get
            {
                if (_emptyOrden == null)
                {
                    _emptyOrden = CreateObjectSet<Orden>("OrdenSet");
                }
                return _emptyOrden;
            }
        }
        private ObjectQuery<Orden> _emptyOrden;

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

        public ObjectQuery<OrdenEntregaParcial> EmptyOrdenEntregaParcialSet
        {
            get
            {
                if (_emptyOrdenEntregaParcial == null)
                {
                    _emptyOrdenEntregaParcial = CreateObjectSet<OrdenEntregaParcial>("OrdenEntregaParcialSet");
                }
                return _emptyOrdenEntregaParcial;
            }
        }
        private ObjectQuery<OrdenEntregaParcial> _emptyOrdenEntregaParcial;

        public ObjectQuery<Notificacion> EmptyNotificacionSet
        {
            get
            {
                if (_emptyNotificacion == null)
                {
                    _emptyNotificacion = CreateObjectSet<Notificacion>("NotificacionSet");
                }
                return _emptyNotificacion;
            }
        }
        private ObjectQuery<Notificacion> _emptyNotificacion;

    }
}
