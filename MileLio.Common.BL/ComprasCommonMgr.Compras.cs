/*
 * Saves, filters and print-stamps issued cheques. SaveChequesEmitidos and SetFechaImpresionCheques
 * only change entities in the context, so the caller saves. GetChequesEmitidosByFilter adds one
 * condition for each filter that has a value, projects the needed columns in the query, and
 * finishes the mapping in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class ComprasCommonMgr
    {
        /// <summary>
        /// Guarda los datos editados de cada cheque (uno sin ID se agrega); el facade los graba.
        /// </summary>
        public void SaveChequesEmitidos(List<ChequeEmitidoSelectionData> list)
        {
            // Rows with a positive ID are existing cheques. All of them are loaded in one query
            // and keyed by ID, so there is no query per row.
            var ids = list.Where(x => x.ID > 0).Select(x => x.ID).ToList();
            var cheques = Context.EmptyChequeEmitidoSet.Where(x => ids.Contains(x.IDChequeEmitido)).ToDictionary(x => x.IDChequeEmitido);
            foreach (var data in list)
            {
                ChequeEmitido cheque;
                // An ID of zero or below means a new cheque, added to the set before its fields
                // are filled. An unknown positive ID throws, but rows processed before it stay
                // changed in the context.
                if (data.ID <= 0)
                    Context.AddObject("ChequeEmitidoSet", cheque = new ChequeEmitido());
                else if (!cheques.TryGetValue(data.ID, out cheque))
                    throw new EntityNotFoundException(typeof(ChequeEmitido), data.ID);
                // Every field is overwritten, nulls included. If the list repeats an ID, the last
                // row for it wins.
                cheque.Serie = data.Serie;
                cheque.Numero = data.Numero;
                cheque.FechaEmision = data.FechaEmision;
                cheque.FechaPagoDiferido = data.FechaPagoDiferido;
                cheque.Importe = data.Importe;
                cheque.IDMoneda = data.IDMoneda;
                cheque.IDProveedor = data.IDProveedor;
                cheque.IDBanco = data.IDBanco;
                cheque.PagueseA = data.PagueseA;
                cheque.Estado = data.Estado;
            }
        }

        /// <summary>
        /// Los cheques emitidos que cumplen los filtros dados (los null no filtran; las fechas son las de emisión), por
        /// serie y número.
        /// </summary>
        public List<ChequeEmitidoSelectionData> GetChequesEmitidosByFilter(string nroSerie, long? numeroChequeDesde, long? numeroChequeHasta, EntityID<Moneda> idMoneda,
            EntityID<Proveedor> idProveedor, EntityID<Banco> idBanco, DateTime? desde, DateTime? hasta, string pagueseA, decimal? importeDesde, decimal? importeHasta,
            EstadoChequeEmitido? estado)
        {
            IQueryable<ChequeEmitido> query = Context.EmptyChequeEmitidoSet;
            // Only a null or empty serie is skipped; the match is exact.
            if (!string.IsNullOrEmpty(nroSerie))
                query = query.Where(x => x.Serie == nroSerie);
            // Both number bounds are inclusive.
            if (numeroChequeDesde.HasValue)
                query = query.Where(x => x.Numero >= numeroChequeDesde.Value);
            if (numeroChequeHasta.HasValue)
                query = query.Where(x => x.Numero <= numeroChequeHasta.Value);
            if (idMoneda != null)
                query = query.Where(x => x.IDMoneda == idMoneda.ID);
            if (idProveedor != null)
                query = query.Where(x => x.IDProveedor == idProveedor.ID);
            if (idBanco != null)
                query = query.Where(x => x.IDBanco == idBanco.ID);
            if (desde.HasValue)
            {
                // Only the date part of desde counts, so the whole starting day is included.
                DateTime d = desde.Value.Date;
                query = query.Where(x => x.FechaEmision >= d);
            }
            if (hasta.HasValue)
            {
                // The bound is the next midnight, taken as exclusive. For hasta 10 March 15:00 the
                // filter is before 11 March 00:00, which includes the whole day.
                DateTime h = hasta.Value.Date.AddDays(1);
                query = query.Where(x => x.FechaEmision < h);
            }
            // Substring match on PagueseA.
            if (!string.IsNullOrEmpty(pagueseA))
                query = query.Where(x => x.PagueseA.Contains(pagueseA));
            if (importeDesde.HasValue)
                query = query.Where(x => x.Importe >= importeDesde.Value);
            if (importeHasta.HasValue)
                query = query.Where(x => x.Importe <= importeHasta.Value);
            if (estado.HasValue)
            {
                // The state is compared through its stored integer column, tEstado.
                int tEstado = (int)estado.Value;
                query = query.Where(x => x.tEstado == tEstado);
            }
            // The anonymous projection fetches only these columns plus the currency code and the
            // supplier and bank names. The second Select runs in memory and turns tEstado back
            // into the enum.
            return query.OrderBy(x => x.Serie).ThenBy(x => x.Numero).Select(x => new
            {
                x.IDChequeEmitido, x.Serie, x.Numero, x.FechaEmision, x.FechaPagoDiferido, x.FechaImpresion, x.Importe, x.IDMoneda, Moneda = x.Moneda.Codigo,
                x.IDProveedor, Proveedor = x.Proveedor.Nombre, x.IDBanco, Banco = x.Banco.Nombre, x.PagueseA, x.tEstado
            }).ToList().Select(x => new ChequeEmitidoSelectionData
            {
                ID = x.IDChequeEmitido, Serie = x.Serie, Numero = x.Numero, FechaEmision = x.FechaEmision, FechaPagoDiferido = x.FechaPagoDiferido,
                FechaImpresion = x.FechaImpresion, Importe = x.Importe, IDMoneda = x.IDMoneda, Moneda = x.Moneda, IDProveedor = x.IDProveedor,
                Proveedor = x.Proveedor, IDBanco = x.IDBanco, Banco = x.Banco, PagueseA = x.PagueseA, Estado = (EstadoChequeEmitido)x.tEstado
            }).ToList();
        }

        /// <summary>
        /// A null fechaImpresion clears the print date. IDs with no matching cheque are skipped
        /// without error.
        /// </summary>
        public void SetFechaImpresionCheques(List<long> chequesIDs, DateTime? fechaImpresion)
        {
            foreach (var cheque in Context.EmptyChequeEmitidoSet.Where(x => chequesIDs.Contains(x.IDChequeEmitido)).ToList())
                cheque.FechaImpresion = fechaImpresion;
        }
    }
}
