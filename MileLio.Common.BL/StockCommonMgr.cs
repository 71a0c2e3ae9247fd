/*
 * Validates a batch of remito import rows against the database and turns them into new, unsaved
 * Remito entities with their lines. It also fills in missing header data on a Pedido before it is
 * saved. ImportRemitos first loads the referenced branches, warehouses and barcodes in bulk and
 * checks every row. It throws a BusinessException on the first failed check, and only then builds
 * any entities. PreparePedidoForSave fills empty header fields, rejects an already existing manual
 * series and number, and hands the Pedido to the context. All methods share the Context,
 * CallerUser, Empresa and Sucursal passed to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;

using MileLio.Entities;
using MileLio.Commons.Utils;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Properties;
using MileLio.Commons.Interfaces;


namespace MileLio.Common.BL
{
    public partial class StockCommonMgr : BLManager
    {
        /// <summary>
        /// Passes the data context, calling user, company and branch to the base manager, which
        /// exposes them to the methods below.
        /// </summary>
        public StockCommonMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
            : base(context, callerUser, empresa, sucursal)
        {
        }

        internal List<Remito> ImportRemitos(List<RemitoSelectionData> remitosToImport, EstadoRemito estadoADejarRemitos, EntityID<TipoDocumento> tipoDocumento)
        {
            // A null or empty batch yields an empty list without touching the database.
            if (remitosToImport == null || !remitosToImport.Any())
                return new List<Remito>();

            LogHelper.LogMessage("Importación de Remitos - Inicio Carga Datos Para procesar");

            // Gathers origin and destination branch codes into one distinct list; rows without a
            // destination may add a null or blank code, which is excluded from the not-found check
            // below.
            var codSucursalesAll = remitosToImport.Select(x => x.SucursalOrigen).Distinct().ToList();
            var codSucursalesDes = remitosToImport.Select(x => x.SucursalDestino).Distinct().ToList();
            codSucursalesAll.AddRange(codSucursalesDes);
            codSucursalesAll = codSucursalesAll.Distinct().ToList();

            // Depositos is eager-loaded because the build loop later resolves warehouses through
            // Sucursal.Depositos.
            var sucursales = Context.EmptySucursalSet.Include(x => x.Depositos).Where(x => codSucursalesAll.Contains(x.Codigo)).ToList();

            var codigoSucursalesValidos = sucursales.Select(x => x.Codigo);
            var codSucursalesAllthatDontExist = codSucursalesAll.Where(csa => !csa.IsNullOrWhiteSpace() && !codigoSucursalesValidos.Contains(csa)).ToArray();

            var idEmpresaSucursales = sucursales.Select(x => x.IDEmpresa).Distinct();
            // All branches must share one company, because barcodes are resolved only within that
            // company further down.
            if (idEmpresaSucursales.Count() > 1)
                throw new BusinessException(Messages.ImportRemitos_MoreThanOneEmpresa, ExceptionType.ExpectedError);

            if (codSucursalesAllthatDontExist.Any())
                throw new BusinessException(Messages.ImportRemitos_SucursalCodesNotFound.FormatString(codSucursalesAllthatDontExist.ParamsToString()), ExceptionType.ExpectedError);


            var codDepositos = remitosToImport.Select(x => x.DepositoOrigen).Distinct().ToList();
            // Origin warehouse codes are always checked, destination ones only when given.
            codDepositos.AddRange(remitosToImport.Where(x => !x.DepositoDestino.IsNullOrWhiteSpace()).Select(x => x.DepositoDestino).Distinct().ToList());
            var depositos = Context.EmptyDepositoSet.Where(x => codDepositos.Contains(x.Codigo)).ToList();

            var codigosDepositosValidos = depositos.Select(x => x.Codigo);
            var codDepositosAllthatDontExist = codDepositos.Where(cda => !codigosDepositosValidos.Contains(cda)).ToArray();

            if (codDepositosAllthatDontExist.Any())
                throw new BusinessException(Messages.ImportRemitos_DepositosCodesNotFound.FormatString(codDepositosAllthatDontExist.ParamsToString()), ExceptionType.ExpectedError);


            var codBarrasAll = remitosToImport.SelectMany(a => a.Lineas, (a, b) => b.CodigoSKU).Distinct().ToList();

            var idEmpresaSucursales2 = idEmpresaSucursales.First();
            // Maps each barcode to its company SKU, limited to the branches' company; the build
            // loop relies on this dictionary holding every barcode in the batch.
            var codigosBarras = Context.EmptyCodigoBarraSet.Include(x => x.SKUEmpresa).Where(x => codBarrasAll.Contains(x.CodigoBarras) && x.SKUEmpresa.IDEmpresa == idEmpresaSucursales2).ToDictionary(x => x.CodigoBarras, x => x.SKUEmpresa);
            LogHelper.LogMessage("Importación de Remitos - Fin Carga Datos Para procesar");
            var codigosBarraValidos = codigosBarras.Keys;

            // Only the first 100 unknown barcodes are listed in the error message, which keeps it
            // bounded for large files.
            var codBarrasAllthatDontExist = codBarrasAll.Where(ca => !codigosBarraValidos.Contains(ca)).Take(100).ToArray();

            if (codBarrasAllthatDontExist.Any())
                throw new BusinessException(Messages.ImportRemitos_BarCodesNotFound.FormatString(codBarrasAllthatDontExist.ParamsToString()), ExceptionType.ExpectedError);

            foreach (var r in remitosToImport)
            {
                // A control total of zero means none was sent and skips the check; for example, 10
                // sent against 12 counted articles throws.
                if (r.CantidadTotalEnviadaParaValidacionImport != 0 && r.CantidadTotalEnviadaParaValidacionImport != r.TotalArticulos)
                    throw new BusinessException(Messages.ImportRemitos_InvalidQty
                        .FormatString(r.SerieYNroInterno), ExceptionType.ExpectedError);

                if (!r.FechaEnviar.HasValue)
                    throw new BusinessException(Messages.ImportRemitos_DocumentDateNotDefined
                        .FormatString(r.SerieYNroInterno), ExceptionType.ExpectedError);

                // Checks the pair: the warehouse code must belong to the row's origin branch, not
                // just exist somewhere.
                var anyDepositoOrigen = depositos.Where(x => x.Sucursal.Codigo == r.SucursalOrigen && x.Codigo == r.DepositoOrigen).Any();
                if (!anyDepositoOrigen)
                    throw new BusinessException(Messages.ImportRemitos_DepositoNotInSucursal
                        .FormatString(r.DepositoOrigen, r.SucursalOrigen), ExceptionType.ExpectedError);

                // The destination pair is only checked when both branch and warehouse are given; a
                // branch alone is resolved later to a default warehouse.
                if (!r.SucursalDestino.IsNullOrWhiteSpace() && !r.DepositoDestino.IsNullOrWhiteSpace())
                {
                    var anyDepositoDestino = depositos.Where(x => x.Sucursal.Codigo == r.SucursalDestino && x.Codigo == r.DepositoDestino).Any();
                    if (!anyDepositoDestino)
                        throw new BusinessException(Messages.ImportRemitos_DepositoNotInSucursal
                            .FormatString(r.DepositoDestino, r.SucursalDestino), ExceptionType.ExpectedError);
                }
            }

            LogHelper.LogMessage("Importación de Remitos - Fin Validaciones. Remitos a Importar {0}".FormatString(remitosToImport.Count));

            // From here on no validation remains, so every row produces exactly one Remito.
            var remitos = new List<Remito>(remitosToImport.Count);

            foreach (var r in remitosToImport)
            {
                #region Remito

                var remito = new Remito
                {
                    NumeroInterno = r.NumeroInterno,
                    SerieInterna = r.SerieInterna,
                    FechaDocumento = r.FechaDocumento,
                    FechaEnviar = r.FechaEnviar,
                    FechaEstimadaArribo = r.FechaEstimadaArribo,
                    FechaImpresion = r.FechaDocumento,
                    FechaConfirmado = estadoADejarRemitos == EstadoRemito.PendientesDeConfirmar ? null : r.FechaEnviar,
                    FechaEntregado = estadoADejarRemitos < EstadoRemito.PendientesDeReceptor ? null : r.FechaEnviar,
                    Descripcion = "Interfaz Remitos " + DateTime.Now.ToShortDateString(),
                    EstadoRemito = estadoADejarRemitos,
                    IDTipoDocumento = tipoDocumento.ID,
                    Sucursal = sucursales.Single(x => x.Codigo == r.SucursalOrigen)
                };
                remito.IDEmpresa = remito.Sucursal.IDEmpresa;
                // Single throws if the branch holds zero or several warehouses with this code.
                remito.DepositoOrigen = remito.Sucursal.Depositos.Single(x => x.Codigo == r.DepositoOrigen);

                if (!StringUtils.IsNullOrEmpty(r.SucursalDestino))
                {
                    var depositosSO = sucursales.Single(x => x.Codigo == r.SucursalDestino).Depositos;
                    if (!r.DepositoDestino.IsNullOrWhiteSpace())
                    {
                        remito.DepositoDestino = depositosSO.Where(x => x.Codigo == r.DepositoDestino).First();
                    }
                    else
                    {
                        // Without a destination warehouse code, the branch's transfer warehouse is
                        // used, falling back to its first warehouse.
                        remito.DepositoDestino = sucursales.Single(x => x.Codigo == r.SucursalDestino).DepositoTransferencias ?? depositosSO.First();
                    }

                    if (remito.DepositoDestino != null)
                    {
                        // The destination address comes from the warehouse, or from its branch
                        // when the warehouse has none.
                        remito.IDDireccionDestino = remito.DepositoDestino.IDDireccion ?? remito.DepositoDestino.Sucursal.IDDireccion;
                    }

                }

                foreach (var l in r.Lineas)
                {
                    // Lines with zero or negative quantity are dropped; the SKU's EsSaldo flag is
                    // copied onto the line.
                    if (l.Cantidad > 0)
                    {
                        var skuEmpresa = codigosBarras[l.CodigoSKU];
                        var remitoLinea = new RemitoLinea { IDSKUEmpresa = skuEmpresa.ID, CantidadEnviar = l.Cantidad, EsSaldo = skuEmpresa.EsSaldo };
                        remito.Lineas.Add(remitoLinea);
                    }
                }

                #endregion

                remitos.Add(remito);
            }

            return remitos;
        }

        public void PreparePedidoForSave(Pedido pedido)
        {
            DocumentoCommonMgr DocumentoMgr = new DocumentoCommonMgr(Context, CallerUser, Empresa, Sucursal);

            #region Completar Cabezal Pedido
            // A reference ID of 0 means the field is unset, so only missing values are filled and
            // values the caller set are kept.
            if (pedido.ReferenceID(x => x.TipoDocumento) == 0)
                pedido.IDTipoDocumento = DocumentoMgr.GetTipoDocumentoPedido(pedido).ID;

            if (pedido.ReferenceID(x => x.Empresa) == 0)
                pedido.IDEmpresa = pedido.SucursalOrigen != null ? pedido.SucursalOrigen.IDEmpresa : Context.SucursalSet.Single(x => x.IDSucursal == pedido.IDSucursalOrigen).IDEmpresa;

            if (pedido.ReferenceID(x => x.Sucursal) == 0)
                pedido.IDSucursal = pedido.IDSucursalOrigen;

            if (!pedido.FechaPedido.HasValue)
                pedido.FechaPedido = CommonFacade.FechaActual();

            // DateTime.MinValue is treated as "no document date", which then takes the order date.
            if (pedido.FechaDocumento == DateTime.MinValue)
                pedido.FechaDocumento = pedido.FechaPedido.Value;

            if (pedido.IsNewEntity() && !pedido.CreadoEnDestino.HasValue)
            {
                // True when the manager's branch is the order's destination branch; left null when
                // the manager has no branch.
                pedido.CreadoEnDestino = Sucursal != null ? (Sucursal.ID == pedido.ReferenceNulleableID(x => x.SucursalDestino)) : (bool?)null;
            }
            #endregion

            DocumentoCommonMgr documentoMgr = new DocumentoCommonMgr(Context, CallerUser, Empresa, Sucursal);
            // A value back means the manual series and number already exist; it is reported as a
            // Warning naming the document type.
            var serie = documentoMgr.CheckDocumentoManualExistente(pedido);
            if (serie.HasValue)
            {
                var tipoDoc = pedido.TipoDocumento != null ? pedido.TipoDocumento.Nombre : Context.EmptyTipoDocumentoSet.Where(x => x.IDTipoDocumento == pedido.IDTipoDocumento).Select(x => x.Nombre).First();
                throw new BusinessException(Messages.DocumentoManual_ExisteSerieNumero.FormatString(tipoDoc, pedido.SerieInterna, pedido.NumeroInterno, serie), ExceptionType.Warning);

            }

            // Registers the order's changes with the context; nothing in this class calls
            // SaveChanges.
            Context.ApplyChanges(pedido);
        }

        public void SavePedido(Pedido pedido)
        {
            // Saving here only runs the preparation step.
            this.PreparePedidoForSave(pedido);
        }


    }
}
