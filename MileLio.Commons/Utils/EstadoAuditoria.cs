namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Where the audit of a cash count stands.
    /// </summary>
    public enum EstadoAuditoria
    {
        NUNCA_FUE_AUDITADA,
        AUDITADA_OK,
        AUDITADA_CON_DIFERENCIAS
    }
}
