using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.XtraReports.UI;
using MileLio.Common.BL.Model;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class DocumentoCommonMgr
    {
        /// <summary>
        /// Prepara el documento para imprimirse en la impresora del POS para su tipo: le da número
        /// interno, formularios preimpresos (por vía y hoja, según las líneas) y fecha de impresión.
        /// Con serie y número dados (impresora fiscal, firma electrónica, documento ya numerado)
        /// se registran éstos; si no, los asigna el procedimiento PrepareForPrint de la base.
        /// controlarImpreso: un documento ya impreso no se vuelve a preparar.
        /// </summary>
        public MapeoImpresoraLocal PreparePrintDocument(EntityID<Documento> idDocumento, EntityID<TipoDocumento> idTipoDocumento,
            EntityID<POS> idPos, int cantLineas, DateTime? fechaDocumento = null, string serie = null, long numero = 0, bool controlarImpreso = true)
        {
            TipoDocumento tipoDoc = Context.EmptyTipoDocumentoSet.Where(x => x.IDTipoDocumento == idTipoDocumento.ID).FirstOrDefault();
            if (tipoDoc == null) throw new EntityNotFoundException(typeof(TipoDocumento), idTipoDocumento.ID);

            MapeoImpresoraLocal mapeo = new ConfiguracionCommonMgr(Context, CallerUser, Empresa, Sucursal).FindMapeoImpresoraLocal(idTipoDocumento, idPos);
            if (mapeo == null)
                throw new BusinessException(StringUtils.FormatString(Messages.BadPrinterConfiguration_MapeoNotFound, tipoDoc.Nombre), ExceptionType.Configuration);

            Documento doc = Context.EmptyDocumentoSet.Where(x => x.IDDocumento == idDocumento.ID).FirstOrDefault();
            if (doc == null) throw new EntityNotFoundException(typeof(Documento), idDocumento.ID);

            if (controlarImpreso && doc.FechaImpresion.HasValue)
                throw new BusinessException(StringUtils.FormatString(Messages.ImpresionDocumento_DocumentoYaImpreso, tipoDoc.Nombre), ExceptionType.Warning);

            DateTime ahora = DateTime.Now;
            if (serie == null)
            {
                Context.PrepareForPrint(idDocumento.ID, idPos.ID, ahora, fechaDocumento, mapeo.IDImpresoraVirtual,
                    CallerUser == null ? (long?)null : CallerUser.ID, ahora, cantLineas).ToList();
                Context.Refresh(RefreshMode.StoreWins, doc);
                return mapeo;
            }

            doc.StartTracking();
            doc.SerieInterna = serie;
            doc.NumeroInterno = numero;
            doc.IDPOS = idPos.ID;
            doc.FechaImpresion = ahora;
            if (fechaDocumento.HasValue) doc.FechaDocumento = fechaDocumento.Value;
            Context.ApplyChanges(doc);

            if (mapeo.IDImpresoraVirtual.HasValue && !Context.EmptyDocumentoFormularioSet.Any(x => x.IDDocumento == doc.IDDocumento && x.SeriePreImp == serie && x.NumeroPreImp == numero))
            {
                Context.ApplyChanges(new DocumentoFormulario
                {
                    IDDocumento = doc.IDDocumento,
                    IDFormulario = mapeo.IDImpresoraVirtual,
                    NroVia = 1,
                    NroHoja = 1,
                    SeriePreImp = serie,
                    NumeroPreImp = numero
                });

                FormularioNumerador formulario = Context.EmptyFormularioNumeradorSet.Where(x => x.IDImpresora == mapeo.IDImpresoraVirtual.Value).FirstOrDefault();
                if (formulario != null && (formulario.UltimoNumeroImpreso ?? 0) < numero)
                {
                    formulario.StartTracking();
                    formulario.UltimaSerieImpresa = serie;
                    formulario.UltimoNumeroImpreso = numero;
                    Context.ApplyChanges(formulario);
                }
            }
            return mapeo;
        }

        /// <summary>
        /// Imprime el documento con el diseño del mapeo (o el de su tipo) en la impresora del mapeo.
        /// </summary>
        public void RealPrintDocument(IDocumentoSelectionData documento, TipoDocumento tipoDoc, MapeoImpresoraLocal mapeo)
        {
            long? idLayout = mapeo.IDReporteLayout ?? tipoDoc.ID_Reporte_Layout;
            string layout = idLayout.HasValue ? Context.EmptyReporteLayoutSet.Where(x => x.IDReporteLayout == idLayout.Value).Select(x => x.Layout).FirstOrDefault() : null;

            XtraReport report = new XtraReport();
            if (layout != null)
                using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(layout)))
                    report.LoadLayout(stream);

            report.DataSource = new List<IDocumentoSelectionData> { documento };
            report.CreateDocument();
            report.Print(mapeo.NombreImpresoraSistema);
        }

        /// <summary>
        /// El numerador de la sucursal de la sesión para el tipo de documento.
        /// </summary>
        public SucursalNumeradorDoc GetSucursalNumeradorDocumento(EntityID<TipoDocumento> idTipoDocumento)
        {
            return Context.EmptySucursalNumeradorDocSet
                .Where(x => x.IDTipoDocumento == idTipoDocumento.ID && x.IDSucursal == Sucursal.IDSucursal)
                .FirstOrDefault();
        }
    }
}
