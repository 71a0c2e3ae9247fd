/*
 * Removes the signed electronic invoice (CFE) data tied to a document, and reads and saves a
 * supplier's per-product costs. Each method opens its own context and works only inside it. Writes
 * are committed by one SaveChanges at the end, so a step that throws leaves that context's changes
 * unsaved. Exceptions from the write methods are passed through BLExceptionHandler before being
 * rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;
using MileLio.Entities.Utils;
using System.Web.Script.Serialization;
using MileLio.Common.BL.Model;
using MileLio.Common.BL.Utils;
using ZaltaRio;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Linq.Expressions;
using Impuesto = MileLio.Entities.Impuesto;

namespace MileLio.Common.BL
{
    public partial class CommonFacade
    {
        #region metodos
        public void EliminarFirmaCFE(EntityID<Documento> idDocumento)
        {
            try
            {
                //parámetros
                if (idDocumento == null) { throw new ArgumentNullException("idDocumento"); }

                using (MileLioEntities ctx = CreateNewContext())
                {
                    EFactura firmador = new ConfiguracionCommonMgr(ctx, CallerUser, Empresa, Sucursal).GetFirmador();
                    //obtengo el estado actual de la factura
                    EstadoCFE? estado = firmador.GetEstadoFactura(idDocumento.ID);
                    // A null state means the signer holds no record for this document, so there is
                    // nothing to remove.
                    if (estado == null) { throw new BusinessException(StringUtils.FormatString("El documento {0} no está firmado", idDocumento.ID)); }

                    //verifico que el estado actual sea eliminble
                    if (estado != EstadoCFE.Eliminado)
                    {
                        var cfedata = ctx.EmptyCFE_DATA.Where(x => x.IDDocumento == idDocumento.ID).FirstOrDefault();
                        // Accepted invoices (positive or negative) need a stored CFE data row. If
                        // the row is missing, this throws, which also keeps the next check from
                        // reading a null cfedata.
                        if ((estado == EstadoCFE.AceptadoPositivo || estado == EstadoCFE.AceptadoNegativo) && cfedata == null)
                            throw new BusinessException("El comporbante está aceptado, debe levantar la firma");
                        // An accepted invoice can be removed only when its stored CFE data is
                        // already marked Eliminado. Other states, such as rejected, skip both
                        // checks.
                        if ((estado == EstadoCFE.AceptadoPositivo || estado == EstadoCFE.AceptadoNegativo) && cfedata.Estado != EstadoCFE.Eliminado) throw new BusinessException("Solo puede eliminar CFE Rechazados");
                    }

                    // Form data, then the CFE data row, then the signer's intermediate invoice are
                    // removed, and all of it is committed together by the SaveChanges below.
                    DocumentoCommonMgr docMgr = new DocumentoCommonMgr(ctx, CallerUser, Empresa, Sucursal);

                    //elimino los datos del formulario
                    docMgr.EliminarDocumentoFormularios(idDocumento);
                    //elimino los datos del CFE firmado
                    docMgr.EliminarCFEData(idDocumento);
                    //elimino el documento intermedio de facturación
                    firmador.DeleteFactura(idDocumento.ID, false);

                    //guardo los cambios
                    ctx.SaveChanges();
                }
            }
            catch (Exception ex) { throw BLExceptionHandler.HandleException(ex); }
        }

        public List<PrecioProveedor> GetPreciosProveedor(EntityID<Proveedor> proveedorID)
        {
            if (proveedorID == null) { throw new ArgumentNullException("idProveedor"); }

            using (MileLioEntities ctx = CreateNewContext())
            {
                // Returns an empty list when the supplier has no prices.
                return ctx.EmptyPrecioProveedorSet.Where(x => x.IDProveedor == proveedorID.ID).ToList();
            }
        }

        public void SavePreciosProveedor(List<PrecioProveedor> changes, EntityID<Proveedor> proveedorID)
        {
            try
            {
                using (MileLioEntities ctx = CreateNewContext()) 
                {
                    var ProductoEmpIDs = changes.Select(x => x.IDProductoEmpresa).ToList();

                    // A single query loads only the existing rows for this supplier whose product
                    // appears in the incoming changes.
                    var ppDB = ctx.EmptyPrecioProveedorSet
                        .Where(x => ProductoEmpIDs.Contains(x.IDProductoEmpresa) 
                            && x.IDProveedor == proveedorID.ID).ToList();

                    foreach (var precioProv in changes) 
                    {
                        // A row is matched by product only. With no match, the incoming entity is
                        // applied as given. With a match, only Costo is copied onto the loaded
                        // row, so other incoming fields are ignored. If the same existing product
                        // appears twice in changes, the last Costo wins.
                        var p = ppDB.Where(x => x.IDProductoEmpresa == precioProv.IDProductoEmpresa).FirstOrDefault();
                        if(p == null)
                        {
                            ctx.ApplyChanges(precioProv);
                        }
                        else
                        {
                            p.Costo = precioProv.Costo;
                            ctx.ApplyChanges(p);
                        }
                    }

                    ctx.SaveChanges();
                }
            }
            catch (Exception ex) { throw BLExceptionHandler.HandleException(ex); }
        }

        #endregion
    }
}
