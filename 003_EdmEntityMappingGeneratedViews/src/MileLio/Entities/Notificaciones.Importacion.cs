using System;
using System.Collections.Generic;

namespace MileLio.Entities
{
    public class ValeSelectionData : DocumentoSelectionData<Vale>
    {
        public string ClienteDocumento { get; set; }
        public decimal MontoIVAInc { get; set; }
        public DateTime? Vencimiento { get; set; }
        public string Comentarios { get; set; }
        public string Dato4 { get; set; }
        public string SucursalCodigo { get; set; }

        public override int CantLineas
        {
            get { return 1; }
        }

        public override string ClienteDireccion
        {
            get { return null; }
        }
    }

    public class OrdenSelectionData : EntitySelectionData<Orden>
    {
        public string Sucursal { get; set; }
        public DateTime FechaCreacion { get; set; }
        public string NroOrdenProveedor { get; set; }
        public DateTime? FechaEntregaComlpetoEstimado { get; set; }
        public bool Finalizado { get; set; }
        public double CantidadTotalEnviada { get; set; }
        public IEnumerable<OrdenLineaSelectionData> Lineas { get; set; }
    }

    public class OrdenLineaSelectionData
    {
        public SKUEmpresaSelectionData SKUEmpresa { get; set; }
    }

    public class SKUEmpresaSelectionData : EntitySelectionData
    {
    }
}
