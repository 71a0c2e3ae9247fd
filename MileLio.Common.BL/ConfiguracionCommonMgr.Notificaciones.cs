/*
 * Search and lookup helpers for the selection lists of several catalogues: flaws, seasons,
 * suppliers, size sets, images, banks. Each text filter narrows the query only when it is
 * non-blank, so blank filters return the whole set in the order shown. Each projection selects
 * only the listed columns, which keeps image bytes out of list queries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class ConfiguracionCommonMgr
    {
        public List<FallaMercaderiaSelectionData> GetFallasByFilters(string falla)
        {
            // Contains becomes a substring match in the store query; a blank falla returns every
            // row.
            var query = Context.EmptyFallaMercaderiaSet.AsQueryable();
            if (!string.IsNullOrWhiteSpace(falla))
                query = query.Where(x => x.Falla.Contains(falla));
            return query.OrderBy(x => x.Falla)
                .Select(x => new FallaMercaderiaSelectionData { ID = x.IDFallaSKU, Falla = x.Falla, Descripcion = x.Descripcion }).ToList();
        }

        public List<TemporadaSelectionData> GetTemporadasByFilters(string nombreOCodigo)
        {
            var query = Context.EmptyTemporadaSet.AsQueryable();
            if (!string.IsNullOrWhiteSpace(nombreOCodigo))
                query = query.Where(x => x.Nombre.Contains(nombreOCodigo) || x.Codigo.Contains(nombreOCodigo));
            return query.OrderBy(x => x.Codigo)
                .Select(x => new TemporadaSelectionData { ID = x.IDTemporada, Codigo = x.Codigo, Nombre = x.Nombre, Activo = x.Activo }).ToList();
        }

        public List<ProveedorSelectionData> GetProveedoresByFilters(string codigo, string nombre, long? numRegImpositivo)
        {
            var query = Context.EmptyProveedorSet.AsQueryable();
            if (!string.IsNullOrWhiteSpace(codigo))
                query = query.Where(x => x.Codigo.Contains(codigo));
            if (!string.IsNullOrWhiteSpace(nombre))
                query = query.Where(x => x.Nombre.Contains(nombre) || (x.RazonSocial != null && x.RazonSocial.Contains(nombre)));
            if (numRegImpositivo.HasValue)
                query = query.Where(x => x.NumRegImpositivo == numRegImpositivo);
            return query.OrderBy(x => x.Codigo)
                .Select(x => new ProveedorSelectionData { ID = x.IDProveedor, Codigo = x.Codigo, Nombre = x.Nombre, RazonSocial = x.RazonSocial, NumRegImpositivo = x.NumRegImpositivo }).ToList();
        }

        /// <summary>
        /// El proveedor queda borrado (Borrado); el facade guarda.
        /// </summary>
        public void DeleteProveedor(EntityID<Proveedor> idProveedor)
        {
            // A missing ID throws EntityNotFoundException instead of returning quietly.
            Proveedor proveedor = Context.EmptyProveedorSet.Where(x => x.IDProveedor == idProveedor.ID).FirstOrDefault();
            if (proveedor == null)
                throw new EntityNotFoundException(typeof(Proveedor), idProveedor.ID);
            // Nothing is saved here; the change is written when the context is saved.
            proveedor.Borrado = true;
        }

        public List<TalleriaSelectionData> GetTalleriasByFilters(string nombre)
        {
            var query = Context.EmptyTalleriaProductoSet.AsQueryable();
            if (!string.IsNullOrWhiteSpace(nombre))
                query = query.Where(x => x.Nombre.Contains(nombre));
            return query.OrderBy(x => x.Nombre)
                .Select(x => new TalleriaSelectionData { ID = x.IDTalleria, Nombre = x.Nombre, Descripcion = x.Descripcion }).ToList();
        }

        /// <summary>
        /// Las imágenes de la categoría cuyo nombre contiene lo dado, con su miniatura y sin la imagen entera.
        /// </summary>
        public List<ImagenSelectionData> GetImagenesByNombre(CategoriaImagen categoria, string nombre)
        {
            // The category is matched by its enum name, as stored in Dato4.
            string cat = categoria.ToString();
            var query = Context.EmptyImagenSet.Where(x => x.Dato4 == cat);
            if (!string.IsNullOrWhiteSpace(nombre))
                query = query.Where(x => x.Nombre.Contains(nombre));
            return query.OrderBy(x => x.Nombre)
                .Select(x => new ImagenSelectionData { ID = x.IDImagen, Nombre = x.Nombre, Descripcion = x.Descripcion, Thumbnail = x.Thumbnail }).ToList()
                .Select(x => { x.Categoria = categoria; return x; }).ToList();
        }

        public byte[] GetFullSizeImage(long imageID)
        {
            // Only Img is selected, so the thumbnail is not loaded. A missing row throws, while a
            // row with a null Img returns null.
            var imagen = Context.EmptyImagenSet.Where(x => x.IDImagen == imageID).Select(x => new { x.Img }).FirstOrDefault();
            if (imagen == null)
                throw new EntityNotFoundException(typeof(Imagen), imageID);
            return imagen.Img;
        }

        public byte[] GetThumbnailImage(long imageID)
        {
            // Mirrors GetFullSizeImage but selects only the thumbnail bytes.
            var imagen = Context.EmptyImagenSet.Where(x => x.IDImagen == imageID).Select(x => new { x.Thumbnail }).FirstOrDefault();
            if (imagen == null)
                throw new EntityNotFoundException(typeof(Imagen), imageID);
            return imagen.Thumbnail;
        }

        public List<Banco> GetBancos(bool includeBorrados)
        {
            // includeBorrados picks the underscore-prefixed set, otherwise the plain one; both are
            // ordered by Nombre.
            return (includeBorrados ? Context._EmptyBancoSet : Context.EmptyBancoSet).OrderBy(x => x.Nombre).ToList();
        }
    }
}
