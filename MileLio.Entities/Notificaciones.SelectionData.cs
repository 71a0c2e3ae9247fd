/*
 * Declares flat selection-data classes for Sucursal, FallaMercaderia, Temporada, Proveedor,
 * TalleriaProducto and Autorizacion, each bound to its entity type through the generic
 * EntitySelectionData base. They hold only settable values, with no logic. Enum fields start at
 * their zero member, so Tipo starts as TipoSucursal.Local and Estado as
 * EstadoAuditoriaAutorizacion.NUNCA_FUE_AUDITADA until they are set.
 */
using System;

namespace MileLio.Entities
{
    public class SucursalSelectionData : EntitySelectionData<Sucursal>
    {
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public TipoSucursal Tipo { get; set; }
        public bool Borrado { get; set; }
        /// <summary>
        /// Raw image bytes; null unless assigned.
        /// </summary>
        public byte[] Imagen { get; set; }
    }

    public class FallaMercaderiaSelectionData : EntitySelectionData<FallaMercaderia>
    {
        public string Falla { get; set; }
        public string Descripcion { get; set; }
    }

    public class TemporadaSelectionData : EntitySelectionData<Temporada>
    {
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public bool Activo { get; set; }
    }

    public class ProveedorSelectionData : EntitySelectionData<Proveedor>
    {
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string RazonSocial { get; set; }
        public long? NumRegImpositivo { get; set; }
    }

    public class TalleriaSelectionData : EntitySelectionData<TalleriaProducto>
    {
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
    }

    public class AutorizacionSelectionData : EntitySelectionData<Autorizacion>
    {
        public DateTime Fecha { get; set; }
        public string Entidad { get; set; }
        public long? IDEntidad { get; set; }
        public string TextoAutorizacion { get; set; }
        public long IDUsuarioAutorizaAccion { get; set; }
        /// <summary>
        /// Nullable, unlike IDUsuarioAutorizaAccion, so this second user may be absent.
        /// </summary>
        public long? IDUsuarioAutorizaSistema { get; set; }
        public EstadoAuditoriaAutorizacion Estado { get; set; }
        public string ComentariosAuditoria { get; set; }
    }
}
