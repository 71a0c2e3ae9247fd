using System;
using System.Linq.Expressions;
using MileLio.Common.BL.Utils;
using MileLio.Commons.Interfaces;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class CommonFacade
    {
        // As GetEmptyObjectByID of CommonFacade.2.cs, while that file is not in the build yet; this member
        // goes away when it comes in.
        public T GetEmptyObjectByID<T>(long id, QueryHelper qHelper = null, bool propertiesAsIncludes = true, params Expression<Func<T, object>>[] properties)
            where T : class, ISTEntity
        {
            MileLioEntities context = GetContext(qHelper);
            try
            {
                return new GenericCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal).GetObjectByID<T>(id, propertiesAsIncludes, properties);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, context);
            }
        }
    }
}
