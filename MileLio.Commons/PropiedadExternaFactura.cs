namespace MileLio.Commons
{
    /// <summary>
    /// Un dato que un sistema externo da de un cliente o una factura (p. ej. page_fan de Facebook).
    /// </summary>
    public class PropiedadExternaFactura
    {
        public long IDSistema { get; set; }

        public string Propiedad { get; set; }

        public bool Autorizado { get; set; }

        public string Resultado { get; set; }
    }
}
