/*
 * Creates the database rows that the printing tests need: document types, POS terminals with their
 * printer mappings, parameters, receipts, numbered forms and report layouts. Each creator except
 * Parametro opens its own context from BaseDeDatos, saves at once and returns the key the store
 * assigned. Callers chain these keys into later calls, for example a TipoDocumento id into Mapeo
 * and the resulting mappings into POS. Parametro works inside the caller's context instead, so its
 * SaveChanges also writes anything the caller has already added there.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using MileLio.Common.BL.Model;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Tests
{
    /// <summary>
    /// Datos de las pruebas de impresión (etiqueta I8): tipos de documento, terminales con su mapeo
    /// de impresoras y documentos, puestos a través del contexto del programa.
    /// </summary>
    public static class ImpresionDatos
    {
        /// <summary>
        /// Nombre is built as "Tipo " plus the code, so code "X1" gives "Tipo X1". The key is read
        /// only after SaveChanges, because the store assigns it on insert.
        /// </summary>
        public static long TipoDocumento(string codigo, ModoImpresion modo)
        {
            using (var ctx = BaseDeDatos.Contexto())
            {
                var td = new TipoDocumento { Codigo = codigo, Nombre = "Tipo " + codigo, ModoImpresion = modo };
                ctx.AddObject("TipoDocumentoSet", td);
                ctx.SaveChanges();
                return td.IDTipoDocumento;
            }
        }

        /// <summary>
        /// Un POS de la sucursal que imprime los tipos dados en "Impresora I8" (mapeo de impresoras del POS).
        /// </summary>
        public static long POS(long idSucursal, params MapeoImpresoraLocal[] mapeos)
        {
            using (var ctx = BaseDeDatos.Contexto())
            {
                // The POS is saved first so that IDPOS exists before the mappings are pointed at
                // it.
                var pos = new POS { Numero = 1, IDSucursal = idSucursal };
                ctx.AddObject("POSSet", pos);
                ctx.SaveChanges();
                // Each mapping gets the new POS id before it is saved; with no mappings an empty
                // list is passed on.
                foreach (var m in mapeos) m.IDPOS = pos.IDPOS;
                // The manager shares this context and gets null for its other three constructor
                // arguments; only the mapping save is used here.
                new MileLio.Common.BL.ConfiguracionCommonMgr(ctx, null, null, null).SaveMapeoImpresoraLocal(mapeos.ToList(), new EntityID<POS>(pos.IDPOS));
                return pos.IDPOS;
            }
        }

        /// <summary>
        /// Builds an unsaved mapping to the fixed system printer name; IDPOS is left for POS to
        /// fill. When idFormulario is given, it goes into IDImpresoraVirtual, and the tests pass a
        /// FormularioNumerador key there.
        /// </summary>
        public static MapeoImpresoraLocal Mapeo(long idTipoDocumento, long? idFormulario = null)
        {
            return new MapeoImpresoraLocal { IDTipoDocumento = idTipoDocumento, NombreImpresoraSistema = "Impresora I8", IDImpresoraVirtual = idFormulario };
        }

        public static long Parametro(MileLioEntities ctx, string codigo)
        {
            // Get-or-create by code: a repeated code returns the existing row's key instead of
            // adding a second row, and if several rows share the code, the first one found is
            // used.
            Parametro p = ctx.EmptyParametroSet.Where(x => x.Codigo == codigo).FirstOrDefault();
            if (p == null)
            {
                p = new Parametro { Codigo = codigo, Nombre = codigo };
                ctx.AddObject("ParametroSet", p);
                ctx.SaveChanges();
            }
            return p.IDParametro;
        }

        public static long Recibo(long idTipoDocumento, long idSucursal, DateTime? fechaImpresion = null)
        {
            using (var ctx = BaseDeDatos.Contexto())
            {
                var recibo = new Recibo { IDTipoDocumento = idTipoDocumento, IDSucursal = idSucursal, SerieInterna = "R", NumeroInterno = 7, FechaDocumento = DateTime.Today, FechaImpresion = fechaImpresion, MontoTotal = 150 };
                // The two payment lines, 100 and 50, add up to MontoTotal 150; they are added to
                // the receipt before AddObject so they are inserted with it.
                recibo.DocumentosPagos.Add(new ReciboDocumentoPago { IDDocumentoPago = 1, MontoPago = 100 });
                recibo.DocumentosPagos.Add(new ReciboDocumentoPago { IDDocumentoPago = 2, MontoPago = 50 });
                ctx.AddObject("DocumentoSet", recibo);
                ctx.SaveChanges();
                return recibo.IDDocumento;
            }
        }

        public static long FormularioNumerador(long idSucursal, long ultimoNumero)
        {
            using (var ctx = BaseDeDatos.Contexto())
            {
                // ultimoNumero seeds the printed-number counter; the tests pass 0 and later read
                // UltimoNumeroImpreso back to see what printing advanced it to.
                var f = new FormularioNumerador { Nombre = "I8 formulario", IDSucursal = idSucursal, UltimaSerieImpresa = "F", UltimoNumeroImpreso = ultimoNumero };
                ctx.AddObject("FormularioNumeradorSet", f);
                ctx.SaveChanges();
                // This entity's key is IDImpresora, and callers use it as the form id in printer
                // mappings.
                return f.IDImpresora;
            }
        }

        public static long ReporteLayout(string nombre, TipoReporte tipo, string layout)
        {
            using (var ctx = BaseDeDatos.Contexto())
            {
                // Saves the layout text as given, with no check of its content.
                var r = new ReporteLayout { Nombre = nombre, Tipo = tipo, Layout = layout };
                ctx.AddObject("ReporteLayoutSet", r);
                ctx.SaveChanges();
                return r.IDReporteLayout;
            }
        }
    }
}
