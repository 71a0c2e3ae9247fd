using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using MileLio.Common.BL.Model;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class DocumentoCommonMgr
    {
        /// <summary>
        /// Deja el remito en el contexto para grabarse: completa empresa, sucursal y fecha si faltan, y numera
        /// el nuevo sin número (serie "R", siguiente número de su tipo y serie). Un número puesto a mano no
        /// puede repetir el de otro remito.
        /// </summary>
        public void SaveRemito(Remito remito)
        {
            if (remito.IDEmpresa == 0) remito.IDEmpresa = remito.Sucursal != null ? remito.Sucursal.IDEmpresa : Empresa.ID;
            if (remito.ReferenceID(x => x.Sucursal) == 0) remito.IDSucursal = Sucursal.ID;
            if (remito.FechaDocumento == DateTime.MinValue) remito.FechaDocumento = CommonFacade.FechaActual();

            if (remito.IsNewEntity())
            {
                if (remito.NumeroInterno == 0)
                {
                    if (remito.SerieInterna == null) remito.SerieInterna = "R";
                    remito.NumeroInterno = SiguienteNumero(remito);
                }
                else
                {
                    var existente = CheckDocumentoManualExistente(remito);
                    if (existente.HasValue)
                    {
                        var tipoDoc = Context.EmptyTipoDocumentoSet.Where(x => x.IDTipoDocumento == remito.IDTipoDocumento).Select(x => x.Nombre).FirstOrDefault();
                        throw new BusinessException(Messages.DocumentoManual_ExisteSerieNumero.FormatString(tipoDoc, remito.SerieInterna, remito.NumeroInterno, existente), ExceptionType.Warning);
                    }
                }
            }

            ObjectStateEntry entry;
            if (!Context.ObjectStateManager.TryGetObjectStateEntry(remito, out entry))
                Context.ApplyChanges(remito);
        }

        private long SiguienteNumero(Remito remito)
        {
            long enBase = Context._EmptyDocumentoSet.OfType<Remito>().Where(x => x.IDTipoDocumento == remito.IDTipoDocumento && x.SerieInterna == remito.SerieInterna)
                .Select(x => (long?)x.NumeroInterno).Max() ?? 0;
            long enContexto = Context.ObjectStateManager.GetObjectStateEntries(System.Data.Entity.EntityState.Added)
                .Select(x => x.Entity).OfType<Remito>()
                .Where(x => x != remito && x.IDTipoDocumento == remito.IDTipoDocumento && x.SerieInterna == remito.SerieInterna)
                .Select(x => x.NumeroInterno).DefaultIfEmpty(0).Max();
            return Math.Max(enBase, enContexto) + 1;
        }

        /// <summary>
        /// El tipo de documento de los pedidos: de venta si el pedido es de un cliente.
        /// </summary>
        public TipoDocumento GetTipoDocumentoPedido(Pedido pedido)
        {
            int tipo = (int)(pedido.IDCliente.HasValue ? TipoDoc.PedidoVenta : TipoDoc.Pedido);
            var tipoDoc = Context.EmptyTipoDocumentoSet.Where(x => x.tTipo == tipo).OrderBy(x => x.IDTipoDocumento).FirstOrDefault();
            if (tipoDoc == null)
                throw new BusinessException(ExceptionsMsgs.TipoDocumentoPedido_NoDefinido, ExceptionType.Warning);
            return tipoDoc;
        }

        /// <summary>
        /// Con serie y número puestos a mano, el ID de otro documento de su tipo con la misma serie y número;
        /// null si no lo hay o el documento no tiene número.
        /// </summary>
        public long? CheckDocumentoManualExistente(Documento documento)
        {
            if (documento.NumeroInterno == 0 || string.IsNullOrEmpty(documento.SerieInterna))
                return null;
            long id = documento.IDDocumento;
            var otro = Context._EmptyDocumentoSet
                .Where(x => x.IDDocumento != id && x.IDTipoDocumento == documento.IDTipoDocumento
                    && x.SerieInterna == documento.SerieInterna && x.NumeroInterno == documento.NumeroInterno && !x.Borrado)
                .Select(x => (long?)x.IDDocumento).FirstOrDefault();
            return otro;
        }

        /// <summary>
        /// Las líneas vigentes de los pedidos aceptados del cliente que aún tienen unidades por remitir.
        /// </summary>
        public List<PedidoSKU> GetUnidadesPendienteCliente(Cliente cliente)
        {
            long idCliente = cliente.ID;
            int aceptado = (int)EstadoPedido.Aceptado;
            return Context.EmptyPedidoSKUSet.Include("Pedido").Include("SKUEmpresa")
                .Where(x => x.Vigente && x.Pedido.IDCliente == idCliente && x.Pedido.tEstado == aceptado && !x.Pedido.Borrado
                    && x.CantidadPedida - x.CantidadAbastecida - x.CantidadNoAbastecer > 0)
                .ToList();
        }
    }
}
