// Stand-in for the Efactura SQL Server database that the e-invoice signer works on (the real one is an
// outside program's database and can't be had here). It keeps, per connection string, each document's
// dataset as it was given, the state the signer or the tax office left it in, and the CAE ranges.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace EFacturaFirmador
{
    public static class BaseEfactura
    {
        public class Documento
        {
            public DataSet Datos { get; set; }
            public int Estado { get; set; }
            public ResultadoFirma Firma { get; set; }
        }

        public class CAE
        {
            public int EmpresaId { get; set; }
            public short TipoCFE { get; set; }
            public string Serie { get; set; }
            public long Desde { get; set; }
            public long Hasta { get; set; }
            public long UltimoUsado { get; set; }
            public long NroAutorizacion { get; set; }
            public DateTime Vencimiento { get; set; }
        }

        private static readonly Dictionary<string, Documento> documentos = new Dictionary<string, Documento>();
        private static readonly List<KeyValuePair<string, CAE>> caes = new List<KeyValuePair<string, CAE>>();

        private static string Clave(string connectionString, int empresaId, long feCabId)
        {
            return connectionString + "|" + empresaId + "|" + feCabId;
        }

        /// <summary>Guarda (o reemplaza) el documento dado, sin firmar (estado 0).</summary>
        public static void Guardar(string connectionString, int empresaId, long feCabId, DataSet datos)
        {
            lock (documentos)
                documentos[Clave(connectionString, empresaId, feCabId)] = new Documento { Datos = datos };
        }

        public static Documento Obtener(string connectionString, int empresaId, long feCabId)
        {
            Documento doc;
            lock (documentos)
                return documentos.TryGetValue(Clave(connectionString, empresaId, feCabId), out doc) ? doc : null;
        }

        public static bool Borrar(string connectionString, int empresaId, long feCabId)
        {
            lock (documentos)
                return documentos.Remove(Clave(connectionString, empresaId, feCabId));
        }

        public static void AgregarCAE(string connectionString, CAE cae)
        {
            lock (caes)
                caes.Add(new KeyValuePair<string, CAE>(connectionString, cae));
        }

        /// <summary>El CAE vigente con números libres de la empresa y el tipo, el que vence antes.</summary>
        public static CAE GetCAEVigente(string connectionString, int empresaId, short tipoCFE, DateTime fecha)
        {
            lock (caes)
                return caes.Where(x => x.Key == connectionString && x.Value.EmpresaId == empresaId && x.Value.TipoCFE == tipoCFE
                        && x.Value.UltimoUsado < x.Value.Hasta && x.Value.Vencimiento > fecha)
                    .Select(x => x.Value).OrderBy(x => x.Vencimiento).FirstOrDefault();
        }
    }
}
