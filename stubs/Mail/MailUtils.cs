// Stand-in for the mail sent to support through the mail server, which cannot be had here: each
// mail is kept, in order, instead of being sent.
using System.Collections.Generic;

namespace MileLio.Common.Utils
{
    public static partial class MailUtils
    {
        public static readonly List<string[]> Enviados = new List<string[]>();

        public static void SendMailToSupport(string cuerpo, string asunto, bool html = false)
        {
            lock (Enviados)
                Enviados.Add(new[] { asunto, cuerpo });
        }
    }
}
