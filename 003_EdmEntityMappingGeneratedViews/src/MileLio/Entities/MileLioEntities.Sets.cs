namespace MileLio.Entities
{
    using System.Data.Entity.Core.Objects;

    public partial class MileLioEntities
    {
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

        public ObjectQuery<FidelizacionCliente> FidelizacionClienteSet
        {
            get
            {
                if (_fidelizacionClienteSet == null)
                {
                    _fidelizacionClienteSet = CreateObjectSet<FidelizacionCliente>("FidelizacionClienteSet").Include("Cliente").Include("TarjetaFidelizacion");
                    _fidelizacionClienteSet = _fidelizacionClienteSet.Where("it.Borrado = false");
                }
                return _fidelizacionClienteSet;
            }
        }
        private ObjectQuery<FidelizacionCliente> _fidelizacionClienteSet;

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

        public ObjectQuery<Empresa> EmpresaSet
        {
            get
            {
                if (_empresaSet == null)
                {
                    _empresaSet = CreateObjectSet<Empresa>("EmpresaSet").Include("Imagen").Include("Moneda");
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

        public ObjectQuery<Sucursal> SucursalSet
        {
            get
            {
                if (_sucursalSet == null)
                {
                    _sucursalSet = CreateObjectSet<Sucursal>("SucursalSet").Include("Imagen").Include("Empresa");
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

        public ObjectQuery<Empleado> EmpleadoSet
        {
            get
            {
                if (_empleadoSet == null)
                {
                    _empleadoSet = CreateObjectSet<Cliente>("ClienteSet").OfType<Empleado>().Include("Empresa").Include("CategoriaCliente").Include("SucursalCreacion").Include("TipoDocIdentidad").Include("TipoEmpleado");
                    _empleadoSet = _empleadoSet.Where("it.Borrado = false");
                }
                return _empleadoSet;
            }
        }
        private ObjectQuery<Empleado> _empleadoSet;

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

    }
}
