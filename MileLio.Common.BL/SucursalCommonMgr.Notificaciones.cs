using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Entities;
using MileLio.Commons.Utils;

namespace MileLio.Common.BL
{
    public partial class SucursalCommonMgr
    {
        /// <summary>
        /// Las sucursales de la empresa de la sesión (todas si no hay), por código o nombre que contengan lo
        /// dado, tipo y grupo; las borradas solo si se piden, y el logo solo si se piden las imágenes.
        /// </summary>
        public List<SucursalSelectionData> SearchSucursales(EntityID<Sucursal> id, string codigo, string nombre, TipoSucursal? tipo, GrupoSucursales grupo, bool incluirImagenes, bool incluirBorrados)
        {
            IQueryable<Sucursal> query = incluirBorrados ? Context._EmptySucursalSet : Context.EmptySucursalSet;
            if (Empresa != null)
                query = query.Where(x => x.IDEmpresa == Empresa.IDEmpresa);
            if (id != null)
                query = query.Where(x => x.IDSucursal == id.ID);
            if (!string.IsNullOrWhiteSpace(codigo))
                query = query.Where(x => x.Codigo.Contains(codigo));
            if (!string.IsNullOrWhiteSpace(nombre))
                query = query.Where(x => x.Nombre.Contains(nombre));
            if (tipo.HasValue)
            {
                int tTipo = (int)tipo.Value;
                query = query.Where(x => x.tTipoSucursal == tTipo);
            }
            if (grupo != null)
                query = query.Where(x => x.GruposSucursales.Any(g => g.IDGrupoSucursales == grupo.IDGrupoSucursales));

            return query.OrderBy(x => x.Codigo)
                .Select(x => new { x.IDSucursal, x.Codigo, x.Nombre, x.tTipoSucursal, x.Borrado, Imagen = incluirImagenes && x.Imagen != null ? x.Imagen.Img : null })
                .ToList()
                .Select(x => new SucursalSelectionData { ID = x.IDSucursal, Codigo = x.Codigo, Nombre = x.Nombre, Tipo = (TipoSucursal)x.tTipoSucursal, Borrado = x.Borrado, Imagen = x.Imagen })
                .ToList();
        }

        /// <summary>
        /// Las sucursales destino pasan a tener las mismas listas de precios que la de origen, con sus
        /// vigencias y orden de búsqueda; las que tenían se quitan.
        /// </summary>
        public void ReplicarListaDePreciosSucursal(EntityID<Sucursal> sucursalOrigen, List<EntityID<Sucursal>> sucursalesDestino)
        {
            var origen = Context.EmptyListaPrecioSucursalSet.Where(x => x.IDSucursal == sucursalOrigen.ID).ToList();
            foreach (long idDestino in sucursalesDestino.Select(x => x.ID).Where(x => x != sucursalOrigen.ID).Distinct())
            {
                foreach (var anterior in Context.EmptyListaPrecioSucursalSet.Where(x => x.IDSucursal == idDestino).ToList())
                    Context.DeleteObject(anterior);
                foreach (var lista in origen)
                    Context.AddObject("ListaPrecioSucursalSet", new ListaPrecioSucursal
                    {
                        IDSucursal = idDestino,
                        IDListaPrecio = lista.IDListaPrecio,
                        VigenciaDesde = lista.VigenciaDesde,
                        VigenciaHasta = lista.VigenciaHasta,
                        Ordenbusqueda = lista.Ordenbusqueda
                    });
            }
        }
    }
}
