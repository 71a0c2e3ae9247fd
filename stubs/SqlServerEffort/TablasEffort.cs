// Stand-in for SQL Server (see Procedimientos): what a stored procedure reads and writes on the
// stand-in's tables, as store command trees (select, update, insert by column) that Effort runs on
// the procedure's connection and transaction. Tables and columns are those of the model's store
// schema (the embedded .ssdl).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Common.CommandTrees.ExpressionBuilder;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;
using System.Xml;
using Effort.Provider;

namespace MileLio.Stubs.SqlServerEffort
{
    /// <summary>
    /// Runs a stored procedure's reads and writes on Effort by building store command trees by hand
    /// and executing them on the procedure's own connection and transaction, so they see and join
    /// that procedure's work. The schema is read once, on first use, from the .ssdl resources of
    /// the non-dynamic assemblies loaded at that moment. Tables are keyed by table name regardless
    /// of case, and a later table of the same name replaces an earlier one. Values are converted to
    /// the column's CLR type, null becomes a typed null, and rows come back keyed by column name
    /// with DBNull as null.
    /// </summary>
    internal class TablasEffort
    {
        private static readonly Lazy<Dictionary<string, Tuple<MetadataWorkspace, EntitySet>>> Esquema =
            new Lazy<Dictionary<string, Tuple<MetadataWorkspace, EntitySet>>>(CargarEsquema);

        private readonly DbCommand procedimiento;

        public TablasEffort(DbCommand procedimiento)
        {
            this.procedimiento = procedimiento;
        }

        private static Dictionary<string, Tuple<MetadataWorkspace, EntitySet>> CargarEsquema()
        {
            var tablas = new Dictionary<string, Tuple<MetadataWorkspace, EntitySet>>(StringComparer.OrdinalIgnoreCase);
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies().Where(x => !x.IsDynamic))
                foreach (string nombre in assembly.GetManifestResourceNames().Where(x => x.EndsWith(".ssdl", StringComparison.OrdinalIgnoreCase)))
                {
                    StoreItemCollection store;
                    using (var reader = XmlReader.Create(assembly.GetManifestResourceStream(nombre)))
                        store = new StoreItemCollection(new[] { reader });
                    var metadatos = new MetadataWorkspace();
#pragma warning disable 618
                    metadatos.RegisterItemCollection(store);
#pragma warning restore 618
                    foreach (EntitySet set in store.GetItems<EntityContainer>().SelectMany(x => x.BaseEntitySets.OfType<EntitySet>()))
                        tablas[set.Table ?? set.Name] = Tuple.Create(metadatos, set);
                }
            return tablas;
        }

        private static DbExpression Valor(EntitySet tabla, string columna, object valor)
        {
            TypeUsage tipo = tabla.ElementType.Properties[columna].TypeUsage;
            return valor == null ? (DbExpression)tipo.Null() : tipo.Constant(Convert.ChangeType(valor, ((PrimitiveType)tipo.EdmType).ClrEquivalentType));
        }

        private static ReadOnlyCollection<DbModificationClause> Asignaciones(DbExpressionBinding destino, EntitySet tabla, Dictionary<string, object> valores)
        {
            return valores.Select(x => (DbModificationClause)DbExpressionBuilder.SetClause(destino.Variable.Property(x.Key), Valor(tabla, x.Key, x.Value))).ToList().AsReadOnly();
        }

        private DbCommand Comando(DbCommandTree arbol)
        {
            DbCommand comando = EffortProviderServices.Instance.CreateCommandDefinition(arbol).CreateCommand();
            comando.Connection = procedimiento.Connection;
            comando.Transaction = procedimiento.Transaction;
            return comando;
        }

        /// <summary>
        /// Las filas de la tabla cuya columna tiene el valor, cada una por nombre de columna.
        /// </summary>
        public List<Dictionary<string, object>> Leer(string nombre, string columna, object valor)
        {
            var tabla = Esquema.Value[nombre];
            var columnas = tabla.Item2.ElementType.Properties.Select(x => x.Name).ToList();
            DbExpression consulta = tabla.Item2.Scan().Where(x => x.Property(columna).Equal(Valor(tabla.Item2, columna, valor)))
                .Select(x => DbExpressionBuilder.NewRow(columnas.Select(c => new KeyValuePair<string, DbExpression>(c, x.Property(c)))));
            var filas = new List<Dictionary<string, object>>();
            using (DbCommand comando = Comando(new DbQueryCommandTree(tabla.Item1, DataSpace.SSpace, consulta, false, true)))
            using (DbDataReader reader = comando.ExecuteReader())
                while (reader.Read())
                    filas.Add(columnas.Select((c, i) => new { c, v = reader.GetValue(i) }).ToDictionary(x => x.c, x => x.v is DBNull ? null : x.v, StringComparer.OrdinalIgnoreCase));
            return filas;
        }

        /// <summary>
        /// Da los valores a las filas de la tabla cuya columna tiene el valor.
        /// </summary>
        public void Actualizar(string nombre, string columna, object valor, Dictionary<string, object> valores)
        {
            var tabla = Esquema.Value[nombre];
            DbExpressionBinding destino = tabla.Item2.Scan().BindAs("t");
            using (DbCommand comando = Comando(new DbUpdateCommandTree(tabla.Item1, DataSpace.SSpace, destino,
                destino.Variable.Property(columna).Equal(Valor(tabla.Item2, columna, valor)), Asignaciones(destino, tabla.Item2, valores), null)))
                comando.ExecuteNonQuery();
        }

        /// <summary>
        /// Agrega una fila con los valores; las columnas que no se dan quedan con su valor por defecto.
        /// </summary>
        public void Insertar(string nombre, Dictionary<string, object> valores)
        {
            var tabla = Esquema.Value[nombre];
            DbExpressionBinding destino = tabla.Item2.Scan().BindAs("t");
            using (DbCommand comando = Comando(new DbInsertCommandTree(tabla.Item1, DataSpace.SSpace, destino, Asignaciones(destino, tabla.Item2, valores), null)))
                comando.ExecuteNonQuery();
        }
    }
}
