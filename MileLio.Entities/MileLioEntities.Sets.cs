/*
 * Declares the context's cached queries over its entity sets, each built on the first read of its
 * property and kept in a private field for every later read. No Empty-named property adds Include,
 * no underscore-prefixed one adds the Borrado filter, and the rest may eager-load related entities
 * with Include, drop rows whose Borrado is true with the Entity SQL predicate it.Borrado = false,
 * or both. Several entity sets back more than one property, each building its own ObjectSet, and
 * since all belong to this one context a row read through two of them comes back as the same
 * tracked object. Nothing reaches the database until a query is enumerated.
 */
namespace MileLio.Entities
{
    using System.Data.Entity.Core.Objects;

    public partial class MileLioEntities
    {
        /// <summary>
        /// Addresses whose Borrado is false, with nothing related loaded; repeated reads return the
        /// same ObjectQuery, and Where or Include called on it by a caller return new queries
        /// without changing the cached one.
        /// </summary>
        public ObjectQuery<Direccion> EmptyDireccionSet
        {
            get
            {
                // The null test is the only guard: the first read builds and stores the query,
                // each later read skips straight to the return.
                if (_emptyDireccion == null)
                {
                    // CreateObjectSet resolves the set name in the context's default container; a
                    // name it cannot find makes this read throw, and since the field stays null
                    // the next read tries again.
                    _emptyDireccion = CreateObjectSet<Direccion>("DireccionSet");
                    // Where returns a new query, so its result is stored back into the field and
                    // the bare ObjectSet is not kept.
                    _emptyDireccion = _emptyDireccion.Where("it.Borrado = false");
                }
                return _emptyDireccion;
            }
        }
        /// <summary>
        /// Holds the filtered query rather than the ObjectSet, which is why the field is typed
        /// ObjectQuery.
        /// </summary>
        private ObjectQuery<Direccion> _emptyDireccion;

        /// <summary>
        /// The same DireccionSet without the filter, so flagged addresses come back too; it is a
        /// separate ObjectSet from the one behind EmptyDireccionSet.
        /// </summary>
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

        /// <summary>
        /// Every row of ClienteSet, flagged ones included, and since the retail, wholesale and
        /// employee queries below read the same set, their rows appear here as well.
        /// </summary>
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

        /// <summary>
        /// Active rows of ClienteSet of every kind; for one kind use the OfType-based properties
        /// that follow.
        /// </summary>
        public ObjectQuery<Cliente> EmptyClienteSet
        {
            get
            {
                if (_emptyCliente == null)
                {
                    _emptyCliente = CreateObjectSet<Cliente>("ClienteSet");
                    _emptyCliente = _emptyCliente.Where("it.Borrado = false");
                }
                return _emptyCliente;
            }
        }
        private ObjectQuery<Cliente> _emptyCliente;

        /// <summary>
        /// OfType keeps only the ClienteRetail rows of ClienteSet, and the Borrado test is then
        /// applied to that narrowed query.
        /// </summary>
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

        /// <summary>
        /// OfType returns rows whose type is ClienteMayorista or derives from it, and flagged ones
        /// are then dropped.
        /// </summary>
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

        /// <summary>
        /// Active CategoriaClienteRetail rows, no related data.
        /// </summary>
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

        /// <summary>
        /// Active CategoriaClienteRetailSucursal rows; the test reads Borrado on this entity, not
        /// on any category it points to.
        /// </summary>
        public ObjectQuery<CategoriaClienteRetailSucursal> EmptyCategoriaClienteRetailSucursalSet
        {
            get
            {
                if (_emptyCategoriaClienteRetailSucursal == null)
                {
                    _emptyCategoriaClienteRetailSucursal = CreateObjectSet<CategoriaClienteRetailSucursal>("CategoriaClienteRetailSucursalSet");
                    _emptyCategoriaClienteRetailSucursal = _emptyCategoriaClienteRetailSucursal.Where("it.Borrado = false");
                }
                return _emptyCategoriaClienteRetailSucursal;
            }
        }
        private ObjectQuery<CategoriaClienteRetailSucursal> _emptyCategoriaClienteRetailSucursal;

        /// <summary>
        /// Active price lists; ListaBase and Moneda are not eager-loaded here.
        /// </summary>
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

        /// <summary>
        /// The same active price lists as EmptyListaPrecioSet, but ListaBase and Moneda are fetched
        /// in the same query, so those references are filled when results arrive.
        /// </summary>
        public ObjectQuery<ListaPrecio> ListaPrecioSet
        {
            get
            {
                if (_listaPrecioSet == null)
                {
                    _listaPrecioSet = CreateObjectSet<ListaPrecio>("ListaPrecioSet").Include("ListaBase").Include("Moneda");
                    _listaPrecioSet = _listaPrecioSet.Where("it.Borrado = false");
                }
                return _listaPrecioSet;
            }
        }
        private ObjectQuery<ListaPrecio> _listaPrecioSet;

        /// <summary>
        /// Active FidelizacionCliente rows with TarjetaFidelizacion and ClienteRetail loaded; the
        /// test is only on FidelizacionCliente, so a flagged card or client can still be included.
        /// </summary>
        public ObjectQuery<FidelizacionCliente> FidelizacionClienteSet
        {
            get
            {
                if (_fidelizacionClienteSet == null)
                {
                    _fidelizacionClienteSet = CreateObjectSet<FidelizacionCliente>("FidelizacionClienteSet").Include("TarjetaFidelizacion").Include("ClienteRetail");
                    _fidelizacionClienteSet = _fidelizacionClienteSet.Where("it.Borrado = false");
                }
                return _fidelizacionClienteSet;
            }
        }
        private ObjectQuery<FidelizacionCliente> _fidelizacionClienteSet;

        /// <summary>
        /// The same active-only query without the two includes.
        /// </summary>
        public ObjectQuery<FidelizacionCliente> EmptyFidelizacionClienteSet
        {
            get
            {
                if (_emptyFidelizacionCliente == null)
                {
                    _emptyFidelizacionCliente = CreateObjectSet<FidelizacionCliente>("FidelizacionClienteSet");
                    _emptyFidelizacionCliente = _emptyFidelizacionCliente.Where("it.Borrado = false");
                }
                return _emptyFidelizacionCliente;
            }
        }
        private ObjectQuery<FidelizacionCliente> _emptyFidelizacionCliente;

        /// <summary>
        /// No Where and no Include: the query returns the whole SistemaExterno set.
        /// </summary>
        public ObjectQuery<SistemaExterno> SistemaExternoSet
        {
            get
            {
                if (_sistemaExternoSet == null)
                {
                    _sistemaExternoSet = CreateObjectSet<SistemaExterno>("SistemaExternoSet");
                }
                return _sistemaExternoSet;
            }
        }
        private ObjectQuery<SistemaExterno> _sistemaExternoSet;

        /// <summary>
        /// CuentaCliente rows with Cliente and SistemaExterno loaded and no Borrado test at all.
        /// </summary>
        public ObjectQuery<CuentaCliente> CuentaClienteSet
        {
            get
            {
                if (_cuentaClienteSet == null)
                {
                    _cuentaClienteSet = CreateObjectSet<CuentaCliente>("CuentaClienteSet").Include("Cliente").Include("SistemaExterno");
                }
                return _cuentaClienteSet;
            }
        }
        private ObjectQuery<CuentaCliente> _cuentaClienteSet;

        /// <summary>
        /// This and EmptyDataImportFormatSet build identical queries, each over its own ObjectSet.
        /// </summary>
        public ObjectQuery<DataImportFormat> DataImportFormatSet
        {
            get
            {
                if (_dataImportFormatSet == null)
                {
                    _dataImportFormatSet = CreateObjectSet<DataImportFormat>("DataImportFormatSet");
                }
                return _dataImportFormatSet;
            }
        }
        private ObjectQuery<DataImportFormat> _dataImportFormatSet;

        /// <summary>
        /// Identical to DataImportFormatSet; a row read through both is the same tracked object,
        /// since both belong to this context.
        /// </summary>
        public ObjectQuery<DataImportFormat> EmptyDataImportFormatSet
        {
            get
            {
                if (_emptyDataImportFormat == null)
                {
                    _emptyDataImportFormat = CreateObjectSet<DataImportFormat>("DataImportFormatSet");
                }
                return _emptyDataImportFormat;
            }
        }
        private ObjectQuery<DataImportFormat> _emptyDataImportFormat;

        /// <summary>
        /// All Parametro rows, with no filter or include.
        /// </summary>
        public ObjectQuery<Parametro> EmptyParametroSet
        {
            get
            {
                if (_emptyParametro == null)
                {
                    _emptyParametro = CreateObjectSet<Parametro>("ParametroSet");
                }
                return _emptyParametro;
            }
        }
        private ObjectQuery<Parametro> _emptyParametro;

        /// <summary>
        /// All ParametroInst rows, unfiltered.
        /// </summary>
        public ObjectQuery<ParametroInst> EmptyParametroInstSet
        {
            get
            {
                if (_emptyParametroInst == null)
                {
                    _emptyParametroInst = CreateObjectSet<ParametroInst>("ParametroInstSet");
                }
                return _emptyParametroInst;
            }
        }
        private ObjectQuery<ParametroInst> _emptyParametroInst;

        /// <summary>
        /// Active companies with Imagen, Moneda, GrupoComercial and TerminoPagoDefault loaded; each
        /// Include adds a join to the one statement sent, so this costs more than EmptyEmpresaSet.
        /// </summary>
        public ObjectQuery<Empresa> EmpresaSet
        {
            get
            {
                if (_empresaSet == null)
                {
                    _empresaSet = CreateObjectSet<Empresa>("EmpresaSet").Include("Imagen").Include("Moneda").Include("GrupoComercial").Include("TerminoPagoDefault");
                    _empresaSet = _empresaSet.Where("it.Borrado = false");
                }
                return _empresaSet;
            }
        }
        private ObjectQuery<Empresa> _empresaSet;

        /// <summary>
        /// Active companies only, nothing related loaded.
        /// </summary>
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

        /// <summary>
        /// Every Imagen row; the query has no Where.
        /// </summary>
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

        /// <summary>
        /// All branches, flagged ones included, with nothing loaded; _SucursalSet is the same rows
        /// with the includes.
        /// </summary>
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

        /// <summary>
        /// Active branches with Imagen, ImagenReportes, Direccion, Empresa and
        /// DepositoTransferencias loaded; the test reads only the branch's own Borrado.
        /// </summary>
        public ObjectQuery<Sucursal> SucursalSet
        {
            get
            {
                if (_sucursalSet == null)
                {
                    _sucursalSet = CreateObjectSet<Sucursal>("SucursalSet").Include("Imagen").Include("ImagenReportes").Include("Direccion").Include("Empresa").Include("DepositoTransferencias");
                    _sucursalSet = _sucursalSet.Where("it.Borrado = false");
                }
                return _sucursalSet;
            }
        }
        private ObjectQuery<Sucursal> _sucursalSet;

        /// <summary>
        /// Active branches, no includes.
        /// </summary>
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

        /// <summary>
        /// The five includes of SucursalSet without the filter, so flagged branches come back with
        /// their related data.
        /// </summary>
        public ObjectQuery<Sucursal> _SucursalSet
        {
            get
            {
                if (_allSucursal == null)
                {
                    _allSucursal = CreateObjectSet<Sucursal>("SucursalSet").Include("Imagen").Include("ImagenReportes").Include("Direccion").Include("Empresa").Include("DepositoTransferencias");
                }
                return _allSucursal;
            }
        }
        private ObjectQuery<Sucursal> _allSucursal;

        /// <summary>
        /// Active Usuario rows; the test is on Usuario itself.
        /// </summary>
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

        /// <summary>
        /// Every user, flagged or not.
        /// </summary>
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

        /// <summary>
        /// Active POS rows, nothing related loaded.
        /// </summary>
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

        /// <summary>
        /// Active TipoDocumento rows.
        /// </summary>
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

        /// <summary>
        /// All TipoDocumento rows, so a lookup by key still finds one whose Borrado is true.
        /// </summary>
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

        /// <summary>
        /// Active TarjetaCredito rows.
        /// </summary>
        public ObjectQuery<TarjetaCredito> EmptyTarjetaCreditoSet
        {
            get
            {
                if (_emptyTarjetaCredito == null)
                {
                    _emptyTarjetaCredito = CreateObjectSet<TarjetaCredito>("TarjetaCreditoSet");
                    _emptyTarjetaCredito = _emptyTarjetaCredito.Where("it.Borrado = false");
                }
                return _emptyTarjetaCredito;
            }
        }
        private ObjectQuery<TarjetaCredito> _emptyTarjetaCredito;

        /// <summary>
        /// Active products without includes; ProductoSet carries nine references for the same rows.
        /// </summary>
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

        /// <summary>
        /// Active products with nine references loaded, from ImagenPrincipal to TipoProducto, all
        /// in one statement; _ProductoSet is equally heavy.
        /// </summary>
        public ObjectQuery<Producto> ProductoSet
        {
            get
            {
                if (_productoSet == null)
                {
                    _productoSet = CreateObjectSet<Producto>("ProductoSet").Include("ImagenPrincipal").Include("Talleria").Include("CurvaTalles").Include("UnidadGestion").Include("ProductoSustituto").Include("UnidadStockDefecto").Include("UnidadVtaDefecto").Include("Temporada").Include("TipoProducto");
                    _productoSet = _productoSet.Where("it.Borrado = false");
                }
                return _productoSet;
            }
        }
        private ObjectQuery<Producto> _productoSet;

        /// <summary>
        /// The same nine includes without the filter, so flagged products come back fully loaded.
        /// </summary>
        public ObjectQuery<Producto> _ProductoSet
        {
            get
            {
                if (_allProducto == null)
                {
                    _allProducto = CreateObjectSet<Producto>("ProductoSet").Include("ImagenPrincipal").Include("Talleria").Include("CurvaTalles").Include("UnidadGestion").Include("ProductoSustituto").Include("UnidadStockDefecto").Include("UnidadVtaDefecto").Include("Temporada").Include("TipoProducto");
                }
                return _allProducto;
            }
        }
        private ObjectQuery<Producto> _allProducto;

        /// <summary>
        /// Active SKUs with Producto and Talle loaded; a SKU whose Producto is flagged is still
        /// returned, since only SKU.Borrado is tested.
        /// </summary>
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

        /// <summary>
        /// Active SKUs, nothing loaded.
        /// </summary>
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

        /// <summary>
        /// Every SKU, flagged ones included.
        /// </summary>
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

        /// <summary>
        /// All GadgetWindowUsuario rows, with no filter or include.
        /// </summary>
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

        /// <summary>
        /// Employees are read from ClienteSet through OfType, so this query and EmptyClienteSet can
        /// return the same tracked objects.
        /// </summary>
        public ObjectQuery<Empleado> EmpleadoSet
        {
            get
            {
                if (_empleadoSet == null)
                {
                    // Include follows OfType, so its six paths are read against the Empleado type
                    // before flagged rows are dropped.
                    _empleadoSet = CreateObjectSet<Cliente>("ClienteSet").OfType<Empleado>().Include("Empresa").Include("CategoriaCliente").Include("SucursalCreacion").Include("TipoDocIdentidad").Include("TipoEmpleado").Include("User");
                    _empleadoSet = _empleadoSet.Where("it.Borrado = false");
                }
                return _empleadoSet;
            }
        }
        private ObjectQuery<Empleado> _empleadoSet;

        /// <summary>
        /// Active employees from ClienteSet with no includes.
        /// </summary>
        public ObjectQuery<Empleado> EmptyEmpleadoSet
        {
            get
            {
                if (_emptyEmpleado == null)
                {
                    _emptyEmpleado = CreateObjectSet<Cliente>("ClienteSet").OfType<Empleado>();
                    _emptyEmpleado = _emptyEmpleado.Where("it.Borrado = false");
                }
                return _emptyEmpleado;
            }
        }
        private ObjectQuery<Empleado> _emptyEmpleado;

        /// <summary>
        /// This and TipoEmpleadoSet build the same active-only query; neither loads related data.
        /// </summary>
        public ObjectQuery<TipoEmpleado> EmptyTipoEmpleadoSet
        {
            get
            {
                if (_emptyTipoEmpleado == null)
                {
                    _emptyTipoEmpleado = CreateObjectSet<TipoEmpleado>("TipoEmpleadoSet");
                    _emptyTipoEmpleado = _emptyTipoEmpleado.Where("it.Borrado = false");
                }
                return _emptyTipoEmpleado;
            }
        }
        private ObjectQuery<TipoEmpleado> _emptyTipoEmpleado;

        /// <summary>
        /// Same query as EmptyTipoEmpleadoSet over a second ObjectSet.
        /// </summary>
        public ObjectQuery<TipoEmpleado> TipoEmpleadoSet
        {
            get
            {
                if (_tipoEmpleadoSet == null)
                {
                    _tipoEmpleadoSet = CreateObjectSet<TipoEmpleado>("TipoEmpleadoSet");
                    _tipoEmpleadoSet = _tipoEmpleadoSet.Where("it.Borrado = false");
                }
                return _tipoEmpleadoSet;
            }
        }
        private ObjectQuery<TipoEmpleado> _tipoEmpleadoSet;

        /// <summary>
        /// All SucursalEmpleadosFijos rows, unfiltered.
        /// </summary>
        public ObjectQuery<SucursalEmpleadosFijos> EmptySucursalEmpleadosFijosSet
        {
            get
            {
                if (_emptySucursalEmpleadosFijos == null)
                {
                    _emptySucursalEmpleadosFijos = CreateObjectSet<SucursalEmpleadosFijos>("SucursalEmpleadosFijosSet");
                }
                return _emptySucursalEmpleadosFijos;
            }
        }
        private ObjectQuery<SucursalEmpleadosFijos> _emptySucursalEmpleadosFijos;

        /// <summary>
        /// All SucursalEmpleadosVar rows, unfiltered.
        /// </summary>
        public ObjectQuery<SucursalEmpleadosVar> EmptySucursalEmpleadosVarSet
        {
            get
            {
                if (_emptySucursalEmpleadosVar == null)
                {
                    _emptySucursalEmpleadosVar = CreateObjectSet<SucursalEmpleadosVar>("SucursalEmpleadosVarSet");
                }
                return _emptySucursalEmpleadosVar;
            }
        }
        private ObjectQuery<SucursalEmpleadosVar> _emptySucursalEmpleadosVar;

        /// <summary>
        /// Active documents, nothing related loaded; the test is on Documento.Borrado.
        /// </summary>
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

        /// <summary>
        /// Every document, flagged ones included, for reads that must still reach them by key.
        /// </summary>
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

        /// <summary>
        /// All ListaPrecioSucursal rows; no Where or Include.
        /// </summary>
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

        /// <summary>
        /// All PrecioSKU rows, unfiltered.
        /// </summary>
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

        /// <summary>
        /// All ChequeEmitido rows, unfiltered.
        /// </summary>
        public ObjectQuery<ChequeEmitido> EmptyChequeEmitidoSet
        {
            get
            {
                if (_emptyChequeEmitido == null)
                {
                    _emptyChequeEmitido = CreateObjectSet<ChequeEmitido>("ChequeEmitidoSet");
                }
                return _emptyChequeEmitido;
            }
        }
        private ObjectQuery<ChequeEmitido> _emptyChequeEmitido;

        /// <summary>
        /// Active TipoMovimientoCaja rows.
        /// </summary>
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

        /// <summary>
        /// All TipoMovimientoCaja rows, flagged ones too.
        /// </summary>
        public ObjectQuery<TipoMovimientoCaja> _EmptyTipoMovimientoCajaSet
        {
            get
            {
                if (_allEmptyTipoMovimientoCaja == null)
                {
                    _allEmptyTipoMovimientoCaja = CreateObjectSet<TipoMovimientoCaja>("TipoMovimientoCajaSet");
                }
                return _allEmptyTipoMovimientoCaja;
            }
        }
        private ObjectQuery<TipoMovimientoCaja> _allEmptyTipoMovimientoCaja;

        /// <summary>
        /// The set name here is CUPON_PROMO rather than a name ending in Set; the string must equal
        /// the container's entity set name or the first read throws.
        /// </summary>
        public ObjectQuery<CuponPromo> EmptyCuponPromoSet
        {
            get
            {
                if (_emptyCuponPromo == null)
                {
                    _emptyCuponPromo = CreateObjectSet<CuponPromo>("CUPON_PROMO");
                }
                return _emptyCuponPromo;
            }
        }
        private ObjectQuery<CuponPromo> _emptyCuponPromo;

        /// <summary>
        /// All FacturaCompraLinea rows, unfiltered.
        /// </summary>
        public ObjectQuery<FacturaCompraLinea> EmptyFacturaCompraLineaSet
        {
            get
            {
                if (_emptyFacturaCompraLinea == null)
                {
                    _emptyFacturaCompraLinea = CreateObjectSet<FacturaCompraLinea>("FacturaCompraLineaSet");
                }
                return _emptyFacturaCompraLinea;
            }
        }
        private ObjectQuery<FacturaCompraLinea> _emptyFacturaCompraLinea;

        /// <summary>
        /// All Orden rows; no Where or Include.
        /// </summary>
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

        /// <summary>
        /// All TerminoPago rows, unfiltered.
        /// </summary>
        public ObjectQuery<TerminoPago> EmptyTerminoPagoSet
        {
            get
            {
                if (_emptyTerminoPago == null)
                {
                    _emptyTerminoPago = CreateObjectSet<TerminoPago>("TerminoPagoSet");
                }
                return _emptyTerminoPago;
            }
        }
        private ObjectQuery<TerminoPago> _emptyTerminoPago;

        /// <summary>
        /// All MovimientoCaja rows, unfiltered.
        /// </summary>
        public ObjectQuery<MovimientoCaja> EmptyMovimientoCajaSet
        {
            get
            {
                if (_emptyMovimientoCaja == null)
                {
                    _emptyMovimientoCaja = CreateObjectSet<MovimientoCaja>("MovimientoCajaSet");
                }
                return _emptyMovimientoCaja;
            }
        }
        private ObjectQuery<MovimientoCaja> _emptyMovimientoCaja;

        /// <summary>
        /// All FacturaLinea rows, unfiltered.
        /// </summary>
        public ObjectQuery<FacturaLinea> EmptyFacturaLineaSet
        {
            get
            {
                if (_emptyFacturaLinea == null)
                {
                    _emptyFacturaLinea = CreateObjectSet<FacturaLinea>("FacturaLineaSet");
                }
                return _emptyFacturaLinea;
            }
        }
        private ObjectQuery<FacturaLinea> _emptyFacturaLinea;

        /// <summary>
        /// All FacturaVencimiento rows, unfiltered.
        /// </summary>
        public ObjectQuery<FacturaVencimiento> EmptyFacturaVencimientoSet
        {
            get
            {
                if (_emptyFacturaVencimiento == null)
                {
                    _emptyFacturaVencimiento = CreateObjectSet<FacturaVencimiento>("FacturaVencimientoSet");
                }
                return _emptyFacturaVencimiento;
            }
        }
        private ObjectQuery<FacturaVencimiento> _emptyFacturaVencimiento;

        /// <summary>
        /// Active ProductoEmpresa rows, nothing related loaded.
        /// </summary>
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

        /// <summary>
        /// Active ProductoEmpresa rows with Impuesto, Producto and Costo loaded; the loaded
        /// Producto's own Borrado is not tested.
        /// </summary>
        public ObjectQuery<ProductoEmpresa> ProductoEmpresaSet
        {
            get
            {
                if (_productoEmpresaSet == null)
                {
                    _productoEmpresaSet = CreateObjectSet<ProductoEmpresa>("ProductoEmpresaSet").Include("Impuesto").Include("Producto").Include("Costo");
                    _productoEmpresaSet = _productoEmpresaSet.Where("it.Borrado = false");
                }
                return _productoEmpresaSet;
            }
        }
        private ObjectQuery<ProductoEmpresa> _productoEmpresaSet;

        /// <summary>
        /// All ProductoEmpresa rows, flagged ones included.
        /// </summary>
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

        /// <summary>
        /// Active SKUEmpresa rows without includes.
        /// </summary>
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

        /// <summary>
        /// Active SKUEmpresa rows with SKU, ProductoEmpresa, Calidad, Costo and UnidadVentas
        /// loaded; only SKUEmpresa.Borrado is tested.
        /// </summary>
        public ObjectQuery<SKUEmpresa> SKUEmpresaSet
        {
            get
            {
                if (_sKUEmpresaSet == null)
                {
                    _sKUEmpresaSet = CreateObjectSet<SKUEmpresa>("SKUEmpresaSet").Include("SKU").Include("ProductoEmpresa").Include("Calidad").Include("Costo").Include("UnidadVentas");
                    _sKUEmpresaSet = _sKUEmpresaSet.Where("it.Borrado = false");
                }
                return _sKUEmpresaSet;
            }
        }
        private ObjectQuery<SKUEmpresa> _sKUEmpresaSet;

        /// <summary>
        /// Active currencies; MonedaSet builds the identical query.
        /// </summary>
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

        /// <summary>
        /// Same active-only query as EmptyMonedaSet over its own ObjectSet, with no includes.
        /// </summary>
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

        /// <summary>
        /// All ArqueoValorCaja rows, unfiltered.
        /// </summary>
        public ObjectQuery<ArqueoValorCaja> EmptyArqueoValorCajaSet
        {
            get
            {
                if (_emptyArqueoValorCaja == null)
                {
                    _emptyArqueoValorCaja = CreateObjectSet<ArqueoValorCaja>("ArqueoValorCajaSet");
                }
                return _emptyArqueoValorCaja;
            }
        }
        private ObjectQuery<ArqueoValorCaja> _emptyArqueoValorCaja;

        /// <summary>
        /// All SKUComponente rows, unfiltered.
        /// </summary>
        public ObjectQuery<SKUComponente> EmptySKUComponenteSet
        {
            get
            {
                if (_emptySKUComponente == null)
                {
                    _emptySKUComponente = CreateObjectSet<SKUComponente>("SKUComponenteSet");
                }
                return _emptySKUComponente;
            }
        }
        private ObjectQuery<SKUComponente> _emptySKUComponente;

        /// <summary>
        /// Active PromocionFinanciera rows.
        /// </summary>
        public ObjectQuery<PromocionFinanciera> EmptyPromocionFinancieraSet
        {
            get
            {
                if (_emptyPromocionFinanciera == null)
                {
                    _emptyPromocionFinanciera = CreateObjectSet<PromocionFinanciera>("PromocionFinancieraSet");
                    _emptyPromocionFinanciera = _emptyPromocionFinanciera.Where("it.Borrado = false");
                }
                return _emptyPromocionFinanciera;
            }
        }
        private ObjectQuery<PromocionFinanciera> _emptyPromocionFinanciera;

        /// <summary>
        /// All MapeoCodigosSistema rows; the SistemaExterno reference is not eager-loaded here.
        /// </summary>
        public ObjectQuery<MapeoCodigosSistema> EmptyMapeoCodigosSistemaSet
        {
            get
            {
                if (_emptyMapeoCodigosSistema == null)
                {
                    _emptyMapeoCodigosSistema = CreateObjectSet<MapeoCodigosSistema>("MapeoCodigosSistemaSet");
                }
                return _emptyMapeoCodigosSistema;
            }
        }
        private ObjectQuery<MapeoCodigosSistema> _emptyMapeoCodigosSistema;

        /// <summary>
        /// All ReciboDocumentoPago rows, unfiltered.
        /// </summary>
        public ObjectQuery<ReciboDocumentoPago> EmptyReciboDocumentoPagoSet
        {
            get
            {
                if (_emptyReciboDocumentoPago == null)
                {
                    _emptyReciboDocumentoPago = CreateObjectSet<ReciboDocumentoPago>("ReciboDocumentoPagoSet");
                }
                return _emptyReciboDocumentoPago;
            }
        }
        private ObjectQuery<ReciboDocumentoPago> _emptyReciboDocumentoPago;

        /// <summary>
        /// All SucursalNumeradorDoc rows, unfiltered.
        /// </summary>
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

        /// <summary>
        /// All DocumentoFormulario rows, unfiltered.
        /// </summary>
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

        /// <summary>
        /// All FormularioNumerador rows, unfiltered.
        /// </summary>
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

        /// <summary>
        /// This and ReporteLayoutSet build identical queries with no Where or Include.
        /// </summary>
        public ObjectQuery<ReporteLayout> EmptyReporteLayoutSet
        {
            get
            {
                if (_emptyReporteLayout == null)
                {
                    _emptyReporteLayout = CreateObjectSet<ReporteLayout>("ReporteLayoutSet");
                }
                return _emptyReporteLayout;
            }
        }
        private ObjectQuery<ReporteLayout> _emptyReporteLayout;

        /// <summary>
        /// Same as EmptyReporteLayoutSet over a second ObjectSet.
        /// </summary>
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

        /// <summary>
        /// All ArqueoCaja rows, nothing related loaded.
        /// </summary>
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

        /// <summary>
        /// All ArqueoCaja rows with Caja and UsuarioResponsable loaded; no Borrado test.
        /// </summary>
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

        /// <summary>
        /// Active MotivoReimpresionDocumento rows.
        /// </summary>
        public ObjectQuery<MotivoReimpresionDocumento> EmptyMotivoReimpresionDocumentoSet
        {
            get
            {
                if (_emptyMotivoReimpresionDocumento == null)
                {
                    _emptyMotivoReimpresionDocumento = CreateObjectSet<MotivoReimpresionDocumento>("MotivoReimpresionDocumentoSet");
                    _emptyMotivoReimpresionDocumento = _emptyMotivoReimpresionDocumento.Where("it.Borrado = false");
                }
                return _emptyMotivoReimpresionDocumento;
            }
        }
        private ObjectQuery<MotivoReimpresionDocumento> _emptyMotivoReimpresionDocumento;

        /// <summary>
        /// All ReimpresionDocumento rows, unfiltered.
        /// </summary>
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

        /// <summary>
        /// Active Impuesto rows.
        /// </summary>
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

        /// <summary>
        /// Active Proveedor rows.
        /// </summary>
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

        /// <summary>
        /// All PedidoSKU rows, unfiltered.
        /// </summary>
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

        /// <summary>
        /// All CodigoBarra rows, unfiltered.
        /// </summary>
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

        /// <summary>
        /// Active CategoriaProducto rows; CategoriaProductoSet builds the same query.
        /// </summary>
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

        /// <summary>
        /// All CategoriaProducto rows; _CategoriaProductoSet builds the same query.
        /// </summary>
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

        /// <summary>
        /// Same active-only query as EmptyCategoriaProductoSet, over its own ObjectSet.
        /// </summary>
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

        /// <summary>
        /// Same unfiltered query as _EmptyCategoriaProductoSet, over its own ObjectSet.
        /// </summary>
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

        /// <summary>
        /// Active ValorCategoria rows.
        /// </summary>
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

        /// <summary>
        /// Active Talle rows; TalleSet builds the same query.
        /// </summary>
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

        /// <summary>
        /// Same active-only query as EmptyTalleSet, over its own ObjectSet.
        /// </summary>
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

        /// <summary>
        /// All Talle rows, flagged ones included.
        /// </summary>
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

        /// <summary>
        /// Active Calidad rows; CalidadSet builds the same query.
        /// </summary>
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

        /// <summary>
        /// Same active-only query as EmptyCalidadSet, over its own ObjectSet.
        /// </summary>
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

        /// <summary>
        /// All SKUEmpresaUbicacion rows, unfiltered.
        /// </summary>
        public ObjectQuery<SKUEmpresaUbicacion> EmptySKUEmpresaUbicacionSet
        {
            get
            {
                if (_emptySKUEmpresaUbicacion == null)
                {
                    _emptySKUEmpresaUbicacion = CreateObjectSet<SKUEmpresaUbicacion>("SKUEmpresaUbicacionSet");
                }
                return _emptySKUEmpresaUbicacion;
            }
        }
        private ObjectQuery<SKUEmpresaUbicacion> _emptySKUEmpresaUbicacion;

        /// <summary>
        /// All GrupoComercial rows, unfiltered.
        /// </summary>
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

        /// <summary>
        /// Active Deposito rows.
        /// </summary>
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

        /// <summary>
        /// All Deposito rows, flagged ones included.
        /// </summary>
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

        /// <summary>
        /// This and EmptyConsultaSQLSet build identical unfiltered queries.
        /// </summary>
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

        /// <summary>
        /// Same as ConsultaSQLSet over a second ObjectSet.
        /// </summary>
        public ObjectQuery<ConsultaSQL> EmptyConsultaSQLSet
        {
            get
            {
                if (_emptyConsultaSQL == null)
                {
                    _emptyConsultaSQL = CreateObjectSet<ConsultaSQL>("ConsultaSQLSet");
                }
                return _emptyConsultaSQL;
            }
        }
        private ObjectQuery<ConsultaSQL> _emptyConsultaSQL;

        /// <summary>
        /// All ConsultaSQLView rows, unfiltered.
        /// </summary>
        public ObjectQuery<ConsultaSQLView> EmptyConsultaSQLViewSet
        {
            get
            {
                if (_emptyConsultaSQLView == null)
                {
                    _emptyConsultaSQLView = CreateObjectSet<ConsultaSQLView>("ConsultaSQLViewSet");
                }
                return _emptyConsultaSQLView;
            }
        }
        private ObjectQuery<ConsultaSQLView> _emptyConsultaSQLView;

        /// <summary>
        /// All Rol rows, unfiltered.
        /// </summary>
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

        /// <summary>
        /// All PermisoSeguridad rows, unfiltered.
        /// </summary>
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

        /// <summary>
        /// All EstructuraUnidadGestion rows, unfiltered.
        /// </summary>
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

        /// <summary>
        /// Active Caja rows.
        /// </summary>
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

        /// <summary>
        /// Active FallaMercaderia rows.
        /// </summary>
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

        /// <summary>
        /// All Temporada rows, unfiltered.
        /// </summary>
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

        /// <summary>
        /// All TalleriaProducto rows, unfiltered.
        /// </summary>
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

        /// <summary>
        /// The set name Autorizacion has no Set suffix; like CUPON_PROMO it must equal the
        /// container's entity set name or the first read throws.
        /// </summary>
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

        /// <summary>
        /// Active TipoMedioPago rows.
        /// </summary>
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

        /// <summary>
        /// Active Banco rows.
        /// </summary>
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

        /// <summary>
        /// All Banco rows, flagged ones included.
        /// </summary>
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

        /// <summary>
        /// All VWControlFormularios rows, unfiltered.
        /// </summary>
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

        /// <summary>
        /// All AnulacionFormulario rows, unfiltered.
        /// </summary>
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

        /// <summary>
        /// A second ObjectSet over the same set as OrdenEntregaParcialSet; both belong to this
        /// context.
        /// </summary>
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

        /// <summary>
        /// All Notificacion rows, unfiltered.
        /// </summary>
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

        /// <summary>
        /// All PrecioProveedor rows, unfiltered.
        /// </summary>
        public ObjectQuery<PrecioProveedor> EmptyPrecioProveedorSet
        {
            get
            {
                if (_emptyPrecioProveedor == null)
                {
                    _emptyPrecioProveedor = CreateObjectSet<PrecioProveedor>("PrecioProveedorSet");
                }
                return _emptyPrecioProveedor;
            }
        }
        private ObjectQuery<PrecioProveedor> _emptyPrecioProveedor;

        /// <summary>
        /// Active CuentaContable rows.
        /// </summary>
        public ObjectQuery<CuentaContable> EmptyCuentaContableSet
        {
            get
            {
                if (_emptyCuentaContable == null)
                {
                    _emptyCuentaContable = CreateObjectSet<CuentaContable>("CuentaContableSet");
                    _emptyCuentaContable = _emptyCuentaContable.Where("it.Borrado = false");
                }
                return _emptyCuentaContable;
            }
        }
        private ObjectQuery<CuentaContable> _emptyCuentaContable;

        /// <summary>
        /// All ObjetivoSucursal rows, unfiltered.
        /// </summary>
        public ObjectQuery<ObjetivoSucursal> EmptyObjetivoSucursalSet
        {
            get
            {
                if (_emptyObjetivoSucursal == null)
                {
                    _emptyObjetivoSucursal = CreateObjectSet<ObjetivoSucursal>("ObjetivoSucursalSet");
                }
                return _emptyObjetivoSucursal;
            }
        }
        private ObjectQuery<ObjetivoSucursal> _emptyObjetivoSucursal;

        /// <summary>
        /// All MonedaCotizacion rows, unfiltered.
        /// </summary>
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

        /// <summary>
        /// All Funcion rows, unfiltered.
        /// </summary>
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

        /// <summary>
        /// All EntradaSalida rows, unfiltered.
        /// </summary>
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

        /// <summary>
        /// All UnidadGestion rows, unfiltered.
        /// </summary>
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

        /// <summary>
        /// Active DepositoUbicacion rows.
        /// </summary>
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

        /// <summary>
        /// All MovimientoStock rows, unfiltered.
        /// </summary>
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

        /// <summary>
        /// All StockCierre rows, unfiltered.
        /// </summary>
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

        /// <summary>
        /// A second ObjectSet over the set RemitoLineaSet reads; lines added through
        /// AddToRemitoLineaSet are in this same context.
        /// </summary>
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

        /// <summary>
        /// Active SKUSucursal rows.
        /// </summary>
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

        /// <summary>
        /// All PropiedadProducto rows, unfiltered.
        /// </summary>
        public ObjectQuery<PropiedadProducto> EmptyPropiedadProductoSet
        {
            get
            {
                if (_emptyPropiedadProducto == null)
                {
                    _emptyPropiedadProducto = CreateObjectSet<PropiedadProducto>("PropiedadProductoSet");
                }
                return _emptyPropiedadProducto;
            }
        }
        private ObjectQuery<PropiedadProducto> _emptyPropiedadProducto;

        /// <summary>
        /// All GadgetUsuario rows, unfiltered.
        /// </summary>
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

        /// <summary>
        /// All Promocion rows, unfiltered.
        /// </summary>
        public ObjectQuery<Promocion> EmptyPromocionSet
        {
            get
            {
                if (_emptyPromocion == null)
                {
                    _emptyPromocion = CreateObjectSet<Promocion>("PromocionSet");
                }
                return _emptyPromocion;
            }
        }
        private ObjectQuery<Promocion> _emptyPromocion;

        /// <summary>
        /// All PromocionesGrupo rows, unfiltered.
        /// </summary>
        public ObjectQuery<PromocionesGrupo> EmptyPromocionesGrupoSet
        {
            get
            {
                if (_emptyPromocionesGrupo == null)
                {
                    _emptyPromocionesGrupo = CreateObjectSet<PromocionesGrupo>("PromocionesGrupoSet");
                }
                return _emptyPromocionesGrupo;
            }
        }
        private ObjectQuery<PromocionesGrupo> _emptyPromocionesGrupo;

        /// <summary>
        /// All PromocionEnGrupo rows, unfiltered.
        /// </summary>
        public ObjectQuery<PromocionEnGrupo> EmptyPromocionEnGrupoSet
        {
            get
            {
                if (_emptyPromocionEnGrupo == null)
                {
                    _emptyPromocionEnGrupo = CreateObjectSet<PromocionEnGrupo>("PromocionEnGrupoSet");
                }
                return _emptyPromocionEnGrupo;
            }
        }
        private ObjectQuery<PromocionEnGrupo> _emptyPromocionEnGrupo;

        /// <summary>
        /// Active VariableNegocio rows.
        /// </summary>
        public ObjectQuery<VariableNegocio> EmptyVariableNegocioSet
        {
            get
            {
                if (_emptyVariableNegocio == null)
                {
                    _emptyVariableNegocio = CreateObjectSet<VariableNegocio>("VariableNegocioSet");
                    _emptyVariableNegocio = _emptyVariableNegocio.Where("it.Borrado = false");
                }
                return _emptyVariableNegocio;
            }
        }
        private ObjectQuery<VariableNegocio> _emptyVariableNegocio;

        /// <summary>
        /// All PromocionAplicada rows, unfiltered.
        /// </summary>
        public ObjectQuery<PromocionAplicada> EmptyPromocionAplicadaSet
        {
            get
            {
                if (_emptyPromocionAplicada == null)
                {
                    _emptyPromocionAplicada = CreateObjectSet<PromocionAplicada>("PromocionAplicadaSet");
                }
                return _emptyPromocionAplicada;
            }
        }
        private ObjectQuery<PromocionAplicada> _emptyPromocionAplicada;

        /// <summary>
        /// All RecalculoComision rows, unfiltered.
        /// </summary>
        public ObjectQuery<RecalculoComision> EmptyRecalculoComisionSet
        {
            get
            {
                if (_emptyRecalculoComision == null)
                {
                    _emptyRecalculoComision = CreateObjectSet<RecalculoComision>("RecalculoComisionSet");
                }
                return _emptyRecalculoComision;
            }
        }
        private ObjectQuery<RecalculoComision> _emptyRecalculoComision;

        /// <summary>
        /// This and EmptyCasoUsoGridViewSet build identical unfiltered queries.
        /// </summary>
        public ObjectQuery<CasoUsoGridView> CasoUsoGridViewSet
        {
            get
            {
                if (_casoUsoGridViewSet == null)
                {
                    _casoUsoGridViewSet = CreateObjectSet<CasoUsoGridView>("CasoUsoGridViewSet");
                }
                return _casoUsoGridViewSet;
            }
        }
        private ObjectQuery<CasoUsoGridView> _casoUsoGridViewSet;

        /// <summary>
        /// Same as CasoUsoGridViewSet over a second ObjectSet.
        /// </summary>
        public ObjectQuery<CasoUsoGridView> EmptyCasoUsoGridViewSet
        {
            get
            {
                if (_emptyCasoUsoGridView == null)
                {
                    _emptyCasoUsoGridView = CreateObjectSet<CasoUsoGridView>("CasoUsoGridViewSet");
                }
                return _emptyCasoUsoGridView;
            }
        }
        private ObjectQuery<CasoUsoGridView> _emptyCasoUsoGridView;

        /// <summary>
        /// All Inventario rows, unfiltered.
        /// </summary>
        public ObjectQuery<Inventario> EmptyInventarioSet
        {
            get
            {
                if (_emptyInventario == null)
                {
                    _emptyInventario = CreateObjectSet<Inventario>("InventarioSet");
                }
                return _emptyInventario;
            }
        }
        private ObjectQuery<Inventario> _emptyInventario;

        /// <summary>
        /// All InventarioSKU rows, unfiltered.
        /// </summary>
        public ObjectQuery<InventarioSKU> EmptyInventarioSKUSet
        {
            get
            {
                if (_emptyInventarioSKU == null)
                {
                    _emptyInventarioSKU = CreateObjectSet<InventarioSKU>("InventarioSKUSet");
                }
                return _emptyInventarioSKU;
            }
        }
        private ObjectQuery<InventarioSKU> _emptyInventarioSKU;

        /// <summary>
        /// Active TipoMovimientoStock rows.
        /// </summary>
        public ObjectQuery<TipoMovimientoStock> EmptyTipoMovimientoStockSet
        {
            get
            {
                if (_emptyTipoMovimientoStock == null)
                {
                    _emptyTipoMovimientoStock = CreateObjectSet<TipoMovimientoStock>("TipoMovimientoStockSet");
                    _emptyTipoMovimientoStock = _emptyTipoMovimientoStock.Where("it.Borrado = false");
                }
                return _emptyTipoMovimientoStock;
            }
        }
        private ObjectQuery<TipoMovimientoStock> _emptyTipoMovimientoStock;

        /// <summary>
        /// All FacturaMedioPago rows, unfiltered.
        /// </summary>
        public ObjectQuery<FacturaMedioPago> EmptyFacturaMedioPagoSet
        {
            get
            {
                if (_emptyFacturaMedioPago == null)
                {
                    _emptyFacturaMedioPago = CreateObjectSet<FacturaMedioPago>("FacturaMedioPagoSet");
                }
                return _emptyFacturaMedioPago;
            }
        }
        private ObjectQuery<FacturaMedioPago> _emptyFacturaMedioPago;

        /// <summary>
        /// All CuponesConciliacion rows, with no filter or include.
        /// </summary>
        public ObjectQuery<CuponesConciliacion> CuponesConciliacionSet
        {
            get
            {
                if (_cuponesConciliacionSet == null)
                {
                    _cuponesConciliacionSet = CreateObjectSet<CuponesConciliacion>("CuponesConciliacionSet");
                }
                return _cuponesConciliacionSet;
            }
        }
        private ObjectQuery<CuponesConciliacion> _cuponesConciliacionSet;

    }
}
