using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class ConfiguracionCommonMgr
    {
        /// <summary>
        /// Las variables de negocio cuyo nombre contiene el texto (todas si no se da).
        /// </summary>
        public List<VariableNegocioSelectionData> GetVariablesNegocioByFilters(string nombre)
        {
            IQueryable<VariableNegocio> query = Context.EmptyVariableNegocioSet;
            if (!nombre.IsNullOrWhiteSpace())
                query = query.Where(x => x.Nombre.Contains(nombre));
            return query.OrderBy(x => x.Nombre).ThenBy(x => x.ValidoDesde)
                .Select(x => new VariableNegocioSelectionData
                {
                    ID = x.IDVariableNegocio,
                    Nombre = x.Nombre,
                    ValorStr = x.ValorStr,
                    ValorNum = x.ValorNum,
                    ValorFecha = x.ValorFecha,
                    ValidoDesde = x.ValidoDesde,
                    ValidoHasta = x.ValidoHasta
                }).ToList();
        }
    
        /// <summary>
        /// La interfaz de shopping con ese nombre de código, de las que están cargadas; null si no hay.
        /// </summary>
        public IShopping GetInterfazShopping(string codeName)
        {
            if (codeName.IsNullOrWhiteSpace())
                return null;
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] tipos;
                try
                {
                    tipos = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException ex)
                {
                    tipos = ex.Types.Where(x => x != null).ToArray();
                }
                foreach (var tipo in tipos.Where(x => typeof(IShopping).IsAssignableFrom(x) && x.IsClass && !x.IsAbstract && x.GetConstructor(Type.EmptyTypes) != null))
                {
                    var shopping = (IShopping)Activator.CreateInstance(tipo);
                    if (codeName.EqualsIgnoreCaseTrimmed(shopping.CodeName))
                        return shopping;
                }
            }
            return null;
        }

        /// <summary>
        /// La interfaz de shopping de la sucursal de la sesión: ninguna si no está en un shopping;
        /// si lo está, la que nombra la configuración de su base.
        /// </summary>
        public IShopping GetInterfazShoppingSucursal()
        {
            if (Sucursal == null || !Sucursal.EsShopping)
                return null;
            return GetInterfazShopping(Context.GetConfigurationDBValue(ParametrosCodes.INTERFAZ_SHOPPING));
        }
    }
}
