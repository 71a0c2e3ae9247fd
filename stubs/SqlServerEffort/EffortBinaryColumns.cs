// Stand-in for SQL Server (see SqlServerEffortProviderServices): Effort builds a table's binary
// columns only from a store type named "binary", while the model keeps SQL Server's
// "varbinary(max)". Before the database is created, the model's store schema is read again from
// its embedded .ssdl with those columns named "binary"; nothing else changes.
using System;
using System.IO;
using System.Linq;
using System.Data.Entity.Core.Metadata.Edm;
using System.Xml;

namespace MileLio.Stubs.SqlServerEffort
{
    internal static class EffortBinaryColumns
    {
        public static StoreItemCollection ForEffort(StoreItemCollection storeItemCollection)
        {
            string container = storeItemCollection.GetItems<EntityContainer>().Select(x => x.Name).FirstOrDefault();
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies().Where(x => !x.IsDynamic))
            {
                foreach (string name in assembly.GetManifestResourceNames().Where(x => x.EndsWith(".ssdl", StringComparison.OrdinalIgnoreCase)))
                {
                    string ssdl;
                    using (var reader = new StreamReader(assembly.GetManifestResourceStream(name)))
                        ssdl = reader.ReadToEnd();
                    if (container == null || !ssdl.Contains("EntityContainer Name=\"" + container + "\"") || !ssdl.Contains("\"varbinary(max)\""))
                        continue;
                    ssdl = ssdl.Replace("Type=\"varbinary(max)\"", "Type=\"binary\"");
                    return new StoreItemCollection(new[] { XmlReader.Create(new StringReader(ssdl)) });
                }
            }
            return storeItemCollection;
        }
    }
}
