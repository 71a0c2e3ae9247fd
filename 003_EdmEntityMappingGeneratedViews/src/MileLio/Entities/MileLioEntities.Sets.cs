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

    }
}
