/*
 * Stores each terminal's mapping of document types to local printers in an XML file under the
 * user's local application data. It also checks those mappings against the printers installed on
 * the machine, and lists currencies. Save, Get and Find all share ArchivoMapeoImpresoras, so one
 * POS ID always addresses one file. The CanPrint methods go through PuedeImprimir, which gives the
 * first problem found as a readable reason.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Impresoras;
using MileLio.Common.BL.Model;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class ConfiguracionCommonMgr
    {
        /// <summary>
        /// For POS 12 the path is &lt;LocalApplicationData&gt;\MileLio\MapeoImpresoras\POS_12.xml,
        /// per user and per machine.
        /// </summary>
        private static string ArchivoMapeoImpresoras(EntityID<POS> idPos)
        {
            string carpeta = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MileLio", "MapeoImpresoras");
            return Path.Combine(carpeta, "POS_" + idPos.ID + ".xml");
        }

        public void SaveMapeoImpresoraLocal(List<MapeoImpresoraLocal> mapa, EntityID<POS> idPos)
        {
            string archivo = ArchivoMapeoImpresoras(idPos);
            // An empty or null mapping deletes the file, so a later read returns an empty list.
            if (mapa == null || mapa.Count == 0)
            {
                if (File.Exists(archivo)) File.Delete(archivo);
                return;
            }
            // Every entry is stamped with this POS's ID, which changes the caller's objects.
            mapa.ForEach(x => x.IDPOS = idPos.ID);
            Directory.CreateDirectory(Path.GetDirectoryName(archivo));
            // File.Create overwrites an existing mapping completely.
            using (var stream = File.Create(archivo))
                new XmlSerializer(typeof(List<MapeoImpresoraLocal>)).Serialize(stream, mapa);
        }

        public List<MapeoImpresoraLocal> GetMapeoImpresoraLocal(EntityID<POS> idPos)
        {
            string archivo = ArchivoMapeoImpresoras(idPos);
            // A terminal without a saved file has no mappings; this is not an error.
            if (!File.Exists(archivo)) return new List<MapeoImpresoraLocal>();
            using (var stream = File.OpenRead(archivo))
                return (List<MapeoImpresoraLocal>)new XmlSerializer(typeof(List<MapeoImpresoraLocal>)).Deserialize(stream);
        }

        /// <summary>
        /// The mappings of the list (or, without one, those saved for the terminal) whose printer is not
        /// installed on this terminal.
        /// </summary>
        public List<MapeoImpresoraLocal> CheckConfiguracionImpresoras(EntityID<POS> idPos, List<MapeoImpresoraLocal> mapa)
        {
            // The installed printers are read once for the whole list. Mappings with customised
            // printing are never reported.
            var instaladas = ColaImpresion.ImpresorasInstaladas;
            return (mapa ?? GetMapeoImpresoraLocal(idPos)).Where(x => !x.IsImpresionCustomizada && !instaladas.Contains(x.NombreImpresoraSistema)).ToList();
        }

        public MapeoImpresoraLocal FindMapeoImpresoraLocal(EntityID<TipoDocumento> idTipoDocumento, EntityID<POS> idPos)
        {
            // Takes the first mapping for the document type, or null when the terminal has none.
            return GetMapeoImpresoraLocal(idPos).FirstOrDefault(x => x.IDTipoDocumento == idTipoDocumento.ID);
        }

        public bool CanPrint(TipoDocumento tipoDocumento, out string reason, EntityID<POS> idPos)
        {
            // The document name feeds the reason text when printing is not possible.
            return PuedeImprimir(FindMapeoImpresoraLocal(tipoDocumento.GetEntityID(), idPos), tipoDocumento.Nombre, out reason);
        }

        public MapeoImpresoraLocal GetMapeoImpresoraTicketCambio(long idPos)
        {
            // Same lookup as for any document type, using the fixed type ID for exchange tickets.
            return FindMapeoImpresoraLocal(new EntityID<TipoDocumento>(MapeoImpresoraLocal.ID_TIPO_DOC_TICKET_CAMBIO), new EntityID<POS>(idPos));
        }

        public MapeoImpresoraLocal GetMapeoImpresoraVouchersTC(long idPos)
        {
            return FindMapeoImpresoraLocal(new EntityID<TipoDocumento>(MapeoImpresoraLocal.ID_TIPO_DOC_VOUCHERS_TC), new EntityID<POS>(idPos));
        }

        public MapeoImpresoraLocal GetMapeoImpresoraEtiquetas(long idPos)
        {
            return FindMapeoImpresoraLocal(new EntityID<TipoDocumento>(MapeoImpresoraLocal.ID_TIPO_DOC_ETIQUETAS), new EntityID<POS>(idPos));
        }

        public bool CanPrintTicketCambio(long idPos)
        {
            string reason;
            // The reason is discarded; callers get only the yes or no answer.
            return PuedeImprimir(GetMapeoImpresoraTicketCambio(idPos), "Ticket de cambio", out reason);
        }

        public bool CanPrintVoucherTC(long idPos)
        {
            string reason;
            return PuedeImprimir(GetMapeoImpresoraVouchersTC(idPos), "Voucher de tarjeta", out reason);
        }

        /// <summary>
        /// A null reason means printing can go ahead. A missing mapping is checked before a missing
        /// printer, and customised printing skips the installed-printer check.
        /// </summary>
        private static bool PuedeImprimir(MapeoImpresoraLocal mapeo, string documento, out string reason)
        {
            reason = null;
            if (mapeo == null)
                reason = StringUtils.FormatString(Messages.BadPrinterConfiguration_MapeoNotFound, documento);
            else if (!mapeo.IsImpresionCustomizada && !ColaImpresion.ImpresorasInstaladas.Contains(mapeo.NombreImpresoraSistema))
                reason = StringUtils.FormatString(Messages.ConfiguracionImpresoras_ImpresoraNoInstalada, mapeo.NombreImpresoraSistema);
            return reason == null;
        }

        public Moneda GetMonedaLocal()
        {
            // Needs a non-null Empresa; returns null when no currency has its local currency ID.
            return Context.EmptyMonedaSet.FirstOrDefault(x => x.IDMoneda == Empresa.IDMonedaLocal);
        }

        public List<MonedaSelectionData> GetMonedasByFilters(string codigo, string nombre)
        {
            var query = Context.EmptyMonedaSet.AsQueryable();
            // Both filters apply together when given, each as a substring match.
            if (!string.IsNullOrWhiteSpace(codigo)) query = query.Where(x => x.Codigo.Contains(codigo));
            if (!string.IsNullOrWhiteSpace(nombre)) query = query.Where(x => x.Nombre.Contains(nombre));
            return query.OrderBy(x => x.Codigo).Select(x => new MonedaSelectionData { ID = x.IDMoneda, Codigo = x.Codigo, Nombre = x.Nombre, Simbolo = x.Simbolo }).ToList();
        }
    }
}
