/*
 * Reads data-import format definitions. The public method lists the formats of one import type,
 * ordered by name, and the private helper picks the single format named by a configuration
 * parameter, using a context that its caller passes in. The listing gets its context from
 * GetContext with the optional QueryHelper and passes it back to DisposeIfNeeded in the finally
 * block, whether or not the query threw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Exceptions;
using MileLio.Common.BL.Utils;
using MileLio.Common.BL.BLMgrs;
using MileLio.Entities;
using MileLio.Commons.Utils;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Properties;

namespace MileLio.Common.BL
{
    public partial class CommonFacade
    {
        #region [Import Data]

        public List<DataImportFormat> GetAllDataImportFormats(DataImportType formatType, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);

            try
            {
                // formatType is compared by its integer value against tType, so only rows of that
                // type come back, and an empty list means none match.
                return ctx.DataImportFormatSet
                    .Where(x => x.tType == (int)formatType)
                    .OrderBy(x => x.Name).ToList();
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally { DisposeIfNeeded(qHelper, ctx); }
        }

        private DataImportFormat GetDataImportFormat(string codParam, MileLioEntities ctx)
        {
            var confMgr = new ConfiguracionCommonMgr(ctx, CallerUser, Empresa, Sucursal);

            // The parameter is read at the most specific level that is set: Sucursal, else
            // Empresa, else GrupoComercial.
            ISTEntity stEntity = Sucursal;
            if (stEntity == null)
            {
                stEntity = Empresa;
                if (stEntity == null)
                    stEntity = GrupoComercial;
            }

            var codFormat = confMgr.GetValorParametro(stEntity, codParam, true);
            if (codFormat != null)
            {
                var name = codFormat.GetString();
                // The lookup matches on Name only, with no tType filter, and the first row found
                // is returned.
                var importFormat = ctx.EmptyDataImportFormatSet.Where(x => x.Name == name).FirstOrDefault();
                if (importFormat == null)
                    throw new BusinessException(String.Format(ExceptionsMsgs.InvetarioDataImport_CodeNotFound, name, codParam), ExceptionType.Configuration);

                return importFormat;
            }
            else
                throw new BusinessException(String.Format(ExceptionsMsgs.ParameterNotConfigured, codParam), ExceptionType.Configuration);
        }

        #endregion    
    }
}
