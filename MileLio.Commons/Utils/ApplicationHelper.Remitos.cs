using System;
using System.Configuration;

namespace MileLio.Commons.Utils
{
    public static partial class ApplicationHelper
    {
        /// <summary>
        /// The program named by the appSettings key ApplicationID of the running program; BackOffice if none.
        /// </summary>
        public static ApplicationID GetCurrentApplication()
        {
            string valor = ConfigurationManager.AppSettings["ApplicationID"];
            return string.IsNullOrEmpty(valor) ? ApplicationID.BackOffice : (ApplicationID)Enum.Parse(typeof(ApplicationID), valor);
        }
    }
}
