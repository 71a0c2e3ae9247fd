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

    }
}
