namespace Hasar
{
    /// <summary>
    /// The state the printer reports on a status request.
    /// </summary>
    public class StatusResponse
    {
        public bool SinPapel { get; internal set; }
        public bool DocumentoAbierto { get; internal set; }
    }
}
