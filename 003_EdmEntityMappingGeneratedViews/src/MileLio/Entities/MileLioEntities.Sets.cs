namespace MileLio.Entities
{
    using System.Data.Entity.Core.Objects;

    public partial class MileLioEntities
    {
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

    }
}
