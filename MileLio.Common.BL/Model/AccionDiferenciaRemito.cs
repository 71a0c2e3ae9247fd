namespace MileLio.Common.BL.Model
{
    /// <summary>
    /// Qué se hace con las unidades de una línea de remito que no llegaron: se dan por perdidas, vuelven al
    /// depósito origen o aparecieron y entran en el destino.
    /// </summary>
    public enum AccionDiferenciaRemito
    {
        DarPorPerdidas,
        DevolverAOrigen,
        IngresarEnDestino
    }
}
