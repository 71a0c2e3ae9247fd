using System;

namespace MileLio.Server.BL.Model.ReportsDTO
{
    /// <summary>
    /// Un objetivo vigente de una sucursal; con el objetivo diario, el monto y las unidades por día de venta.
    /// </summary>
    public class RptObjetivoSucursal
    {
        public string Codigo { get; set; }

        public string Descripcion { get; set; }

        public DateTime VigenciaDesde { get; set; }

        public DateTime VigenciaHasta { get; set; }

        public decimal ObjetivoMonto { get; set; }

        public double ObjetivoUnidades { get; set; }

        public decimal? ObjetivoDiarioMonto { get; set; }

        public double? ObjetivoDiarioUnidades { get; set; }
    }
}
