/*
 * Receipt data that is carried as XML and compared by value. Instances come from
 * XmlDeserializeFromString, and Equals and GetHashCode match receipts by series, number, amount
 * and deletion flag.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace MileLio.Entities.Utils
{
    [Serializable]
    public class ReciboXML
    {
        public long IDMoneda { get; set; }
        public long IDCliente { get; set; }
        public string SerieInterna { get; set; }
        public long NumeroInterno { get; set; }
        public decimal MontoTotal { get; set; }

        /// <summary>
        /// XmlSerializer requires a public parameterless constructor.
        /// </summary>
        public ReciboXML() { }

        /// <summary>
        /// IDMoneda, IDCliente and ValorCotizacion are not compared, so receipts that differ only
        /// in those properties are equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            ReciboXML other = obj as ReciboXML;
            if (other == null) return false;
            else return string.Equals(SerieInterna, other.SerieInterna) &&
                NumeroInterno == other.NumeroInterno &&
                MontoTotal == other.MontoTotal &&
                EsMovimientoEliminacion == other.EsMovimientoEliminacion;

        }

        public static ReciboXML XmlDeserializeFromString(string xmlData)
        {
            return (ReciboXML)XmlDeserializeFromString(xmlData, typeof(ReciboXML));
        }

        public static object XmlDeserializeFromString(string objectData, Type type)
        {
            var serializer = new XmlSerializer(type);
            object result;

            using (TextReader reader = new StringReader(objectData))
            using (XmlReader xmlReader = XmlReader.Create(reader, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
            {
                result = serializer.Deserialize(xmlReader);
            }

            return result;
        }
        public decimal ValorCotizacion { get; set; }
        public override int GetHashCode()
        {
            // Uses only fields that Equals compares, so equal receipts get the same hash. The
            // decimal cast truncates; for example, number 12 and total 250.75 give 1200000 + 250 =
            // 1200250.
            return (Int32)NumeroInterno * 100000 + (Int32)MontoTotal;
        }
        public bool EsMovimientoEliminacion { get; set; }
    }
}
