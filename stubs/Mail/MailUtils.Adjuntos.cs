// Stand-in for the mail server that MailUtils sends the customers' mails to (with an attachment): each
// mail is kept with its address and attachment name instead of being sent, and the caller's callback
// is told it went out.
using System;
using System.ComponentModel;

namespace MileLio.Common.Utils
{
    public static partial class MailUtils
    {
        public delegate void AsyncMailSendCompleted(AsyncCompletedEventArgs e);

        /// <summary>Kept like Enviados: subject, body, address, attachment name.</summary>
        public static void SendMailAsync(MailConfig config, string destinatario, string asunto, string cuerpo, byte[] adjunto, string nombreAdjunto, AsyncMailSendCompleted completed)
        {
            if (config == null)
                throw new ArgumentNullException("config");
            lock (Enviados)
                Enviados.Add(new[] { asunto, cuerpo, destinatario, nombreAdjunto });
            if (completed != null)
                completed(new AsyncCompletedEventArgs(null, false, null));
        }
    }

    /// <summary>
    /// The mail server and sender the mails go out through.
    /// </summary>
    public class MailConfig
    {
        public string Servidor { get; set; }
        public int Puerto { get; set; }
        public string Usuario { get; set; }
        public string Clave { get; set; }
        public string Remitente { get; set; }
    }
}
