/*
 * Resolves configuration parameters through the organisation hierarchy and builds printing and
 * e-invoicing settings from them. A parameter is found by its code. GetNivelesParametro then lists
 * the levels from the given entity upward to global, and the first level with a stored instance
 * wins. GetFirmador and GetFacturaFooterLines both start the search at the session's Sucursal.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using MileLio.Common.BL.Model;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Entities;
using ZaltaRio;

namespace MileLio.Common.BL
{
    public partial class ConfiguracionCommonMgr
    {
        /// <summary>
        /// The flag is passed on as the callee's recursivo argument, so it decides whether upper
        /// levels are searched; it does not pick a default value.
        /// </summary>
        public ParametroInst GetValorParametro(ISTEntity entity, string codParametro, bool returnDefaultValue)
        {
            Parametro param = Context.EmptyParametroSet.Where(x => x.Codigo == codParametro).FirstOrDefault();
            // An unknown parameter code yields null rather than an exception.
            if (param == null) return null;
            return GetValorParametro(param, entity, returnDefaultValue);
        }

        /// <summary>
        /// El valor dado en el nivel de la entidad (null: global); recursivo sigue por los niveles
        /// superiores: POS, Sucursal, Empresa, Grupo Comercial y global. Sin contexto abre uno propio.
        /// </summary>
        public ParametroInst GetValorParametro(Parametro param, ISTEntity entity, bool recursivo)
        {
            // When the manager has no context, a temporary one is opened and used for every query
            // below.
            MileLioEntities ctx = Context ?? CommonFacade.CreateEmptyContext();
            try
            {
                // Every instance of the parameter is loaded once, and each level is then matched
                // in memory.
                List<ParametroInst> valores = ctx.EmptyParametroInstSet.Where(x => x.IDParametro == param.IDParametro).ToList();
                foreach (Tuple<Entidad, long?> nivel in GetNivelesParametro(ctx, entity, recursivo))
                {
                    // Levels are tried in GetNivelesParametro's order, so a value set on the POS
                    // overrides one set on its Sucursal, and so on up to global.
                    ParametroInst valor = valores.FirstOrDefault(x => x.tEntidad == (int)nivel.Item1 && x.IDEntidadSistema == nivel.Item2);
                    if (valor != null) return valor;
                }
                return null;
            }
            finally
            {
                // Only the context opened here is disposed; the manager's own context stays open.
                if (Context == null) ctx.Dispose();
            }
        }

        /// <summary>
        /// Builds the ordered list of (level, ID) pairs to search. For example, POS 7 in Sucursal
        /// 3, Empresa 2 and Grupo 1 yields POS 7, Sucursal 3, Empresa 2, Grupo 1 and then Global
        /// with a null ID.
        /// </summary>
        private static List<Tuple<Entidad, long?>> GetNivelesParametro(MileLioEntities ctx, ISTEntity entity, bool recursivo)
        {
            var niveles = new List<Tuple<Entidad, long?>>();
            long? idSucursal = null, idEmpresa = null, idGrupo = null;
            // A POS adds itself, then looks up its Sucursal so that the chain can continue.
            if (entity is POS)
            {
                niveles.Add(Tuple.Create(Entidad.POS, (long?)entity.ID));
                idSucursal = ctx.EmptyPOSSet.Where(x => x.IDPOS == entity.ID).Select(x => x.IDSucursal).FirstOrDefault();
            }
            else if (entity is Sucursal) idSucursal = entity.ID;
            else if (entity is Empresa) idEmpresa = entity.ID;
            else if (entity is GrupoComercial) idGrupo = entity.ID;
            else if (entity != null) throw new ArgumentException(entity.GetType().Name, "entity");

            // Each block runs only when the level below it supplied an ID, so a chain started at
            // an Empresa skips POS and Sucursal.
            if (idSucursal.HasValue)
            {
                niveles.Add(Tuple.Create(Entidad.Sucursal, idSucursal));
                // The cast to long? makes a missing Sucursal yield null, which stops the chain
                // before the Empresa level.
                idEmpresa = ctx.EmptySucursalSet.Where(x => x.IDSucursal == idSucursal.Value).Select(x => (long?)x.IDEmpresa).FirstOrDefault();
            }
            if (idEmpresa.HasValue)
            {
                niveles.Add(Tuple.Create(Entidad.Empresa, idEmpresa));
                idGrupo = ctx.EmptyEmpresaSet.Where(x => x.IDEmpresa == idEmpresa.Value).Select(x => x.IDGrupoComercial).FirstOrDefault();
            }
            if (idGrupo.HasValue)
                niveles.Add(Tuple.Create(Entidad.GrupoComercial, idGrupo));
            // Global is always last, and for a null entity it is the only level.
            niveles.Add(Tuple.Create(Entidad.Global, (long?)null));

            // Without recursion only the first level is searched: the entity's own level, or
            // Global when entity is null.
            return recursivo ? niveles : niveles.Take(1).ToList();
        }

        /// <summary>
        /// El firmador de CFE de la empresa, con los parámetros EFACTURA_* de la sucursal (o de sus
        /// niveles superiores) y el RUT de la empresa; los indicadores valen "S".
        /// </summary>
        public EFactura GetFirmador()
        {
            // Returns the primitive value found from the Sucursal upward, or null when no level
            // sets it.
            Func<string, string> valor = cod => { ParametroInst p = GetValorParametro(Sucursal, cod, true); return p == null ? null : p.ValorPrimitivo; };
            // Gives true only for "S" in any letter case; a missing parameter counts as false.
            Func<string, bool> si = cod => string.Equals(valor(cod), "S", StringComparison.OrdinalIgnoreCase);
            // Convert turns a null string into 0, so missing numeric parameters become 0, while
            // text that is not a number throws FormatException.
            return new EFactura(Convert.ToInt32(valor(ParametrosCodes.EFACTURA_ID_EMPRESA)), valor(ParametrosCodes.EFACTURA_MAIL_EMISOR),
                Convert.ToInt16(valor(ParametrosCodes.EFACTURA_COD_SUCURSAL_DGI)), valor(ParametrosCodes.EFACTURA_CONNECTION_STRING),
                valor(ParametrosCodes.EFACTURA_PATH_FIRMADOR), valor(ParametrosCodes.EFACTURA_PATH_INSTALADOR), Empresa == null ? null : Empresa.NroRegImpositivo,
                si(ParametrosCodes.EFACTURA_USAR_DEMONIO_FIRMADOR), si(ParametrosCodes.EFACTURA_LINEAS_RESUMIDAS), si(ParametrosCodes.EFACTURA_REDONDEO_CON_IVA));
        }

        /// <summary>
        /// Las líneas del pie de las facturas: el parámetro FACTURA_FOOTER de la sucursal (o de
        /// sus niveles superiores), una línea por cada parte separada por #.
        /// </summary>
        public List<string> GetFacturaFooterLines()
        {
            // A missing instance and a null value both give an empty list.
            ParametroInst valor = GetValorParametro(Sucursal, ParametrosCodes.FACTURA_FOOTER, true);
            if (valor == null || valor.ValorPrimitivo == null) return new List<string>();
            // Empty pieces are dropped, e.g. "Gracias#Vuelva pronto##" gives two lines.
            return valor.ValorPrimitivo.Split(new[] { "#" }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }
    }
}
