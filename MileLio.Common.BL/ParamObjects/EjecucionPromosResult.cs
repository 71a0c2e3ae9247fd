using System.Collections.Generic;
using MileLio.Entities;

namespace MileLio.Common.BL.ParamObjects
{
    /// <summary>
    /// Lo que dejó la ejecución de las promociones sobre una factura: las aplicadas, en orden, y
    /// los mensajes a mostrar.
    /// </summary>
    public class EjecucionPromosResult
    {
        public EjecucionPromosResult()
        {
            PromocionesAplicadas = new List<PromocionAplicada>();
            Mensajes = new List<string>();
        }

        public List<PromocionAplicada> PromocionesAplicadas { get; private set; }

        public List<string> Mensajes { get; private set; }
    }
}
