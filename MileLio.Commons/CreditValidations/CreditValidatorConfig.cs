using System.Collections.Generic;
using MileLio.Commons.Interfaces;

namespace MileLio.Commons.CreditValidations
{
    public class CreditValidatorConfig
    {
        /// <summary>Código de comercio de la sucursal.</summary>
        public string Sucursal { get; set; }
        public string Caja { get; set; }
        public string Empresa { get; set; }
        /// <summary>Códigos de tarjetas y monedas del sistema externo.</summary>
        public IEnumerable<IMapeoCodigosSistema> ListaMapeos { get; set; }
    }
}
