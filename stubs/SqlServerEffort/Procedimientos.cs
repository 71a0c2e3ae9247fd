// Stand-in for the stored procedures of the program's SQL Server database: the four the program calls
// (PrepareForPrint and GetSiguienteNumeroPreimpreso through the model's function imports,
// SP_UPDATE_ESTADO_PEDIDO and APLANAR_LISTA_PRECIOS as stored-procedure commands), each doing its work
// on the stand-in's tables from its parameters (TablasEffort). Any other procedure goes to Effort,
// which runs none.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;

namespace MileLio.Stubs.SqlServerEffort
{
    internal static class Procedimientos
    {
        private const int PedidoAceptado = 2, PedidoCerrado = 3;

        private static readonly Dictionary<string, Action<DbCommand, TablasEffort>> Conocidos =
            new Dictionary<string, Action<DbCommand, TablasEffort>>(StringComparer.OrdinalIgnoreCase)
            {
                { "PrepareForPrint", PrepareForPrint },
                { "GetSiguienteNumeroPreimpreso", GetSiguienteNumeroPreimpreso },
                { "SP_UPDATE_ESTADO_PEDIDO", ActualizarEstadoPedido },
                { "APLANAR_LISTA_PRECIOS", AplanarListaPrecios }
            };

        /// <summary>
        /// Ejecuta el comando si es un procedimiento conocido; false si no lo es.
        /// </summary>
        public static bool Ejecutar(DbCommand comando)
        {
            Action<DbCommand, TablasEffort> procedimiento;
            if (comando.CommandType != System.Data.CommandType.StoredProcedure || !Conocidos.TryGetValue(comando.CommandText, out procedimiento))
                return false;
            procedimiento(comando, new TablasEffort(comando));
            return true;
        }

        private static DbParameter Parametro(DbCommand comando, string nombre)
        {
            return comando.Parameters.Cast<DbParameter>().Single(x => string.Equals(x.ParameterName.TrimStart('@'), nombre, StringComparison.OrdinalIgnoreCase));
        }

        private static object Valor(DbCommand comando, string nombre)
        {
            object valor = Parametro(comando, nombre).Value;
            return valor is DBNull ? null : valor;
        }

        /// <summary>
        /// Prepara el documento para imprimirse: POS, fecha de impresión (y la del documento, si se da), el
        /// siguiente número interno del numerador de su tipo en su sucursal, si lo hay, y, con impresora, el
        /// siguiente formulario preimpreso de ésta (vía 1, hoja 1); los numeradores lo toman.
        /// </summary>
        private static void PrepareForPrint(DbCommand comando, TablasEffort tablas)
        {
            object idDocumento = Valor(comando, "ID_Documento"), idImpresora = Valor(comando, "ID_Impresora");
            var documento = tablas.Leer("Documento", "ID_Documento", idDocumento).Single();
            var cambios = new Dictionary<string, object> { { "ID_POS", Valor(comando, "ID_POS") }, { "Fecha_Impresion", Valor(comando, "Fecha_Impresion") } };
            if (Valor(comando, "Fecha_Documento") != null)
                cambios["Fecha_Documento"] = Valor(comando, "Fecha_Documento");
            var numerador = tablas.Leer("Sucursal_Numerador_Doc", "ID_Tipo_Documento", documento["ID_Tipo_Documento"])
                .FirstOrDefault(x => Equals(x["ID_Sucursal"], documento["ID_Sucursal_Emision"]));
            if (numerador != null)
            {
                long numero = (long)numerador["Numero_Int"] + 1;
                tablas.Actualizar("Sucursal_Numerador_Doc", "ID_Numerador_Sucursal", numerador["ID_Numerador_Sucursal"], new Dictionary<string, object> { { "Numero_Int", numero } });
                cambios["Serie_Interna"] = numerador["Serie_Int"];
                cambios["Numero_Interno"] = numero;
            }
            tablas.Actualizar("Documento", "ID_Documento", idDocumento, cambios);
            if (idImpresora == null)
                return;
            var formulario = SiguienteFormulario(tablas, idImpresora, true);
            tablas.Insertar("Documento_Formulario", new Dictionary<string, object>
            {
                { "ID_Documento", idDocumento }, { "ID_Impresora", idImpresora }, { "Nro_Via", 1 }, { "Nro_Hoja", 1 },
                { "Serie_Pre_Imp", formulario.Item1 }, { "Numero_Pre_Imp", formulario.Item2 }, { "Renumerando", false },
                { "Usr_Creacion", Valor(comando, "ID_Usuario_Creacion") }, { "Fecha_Creacion", Valor(comando, "Fecha_Creacion") }
            });
        }

        /// <summary>
        /// El siguiente formulario del numerador de la impresora (la serie y el número que sigue al último
        /// impreso); con Do_Update la impresora lo toma.
        /// </summary>
        private static void GetSiguienteNumeroPreimpreso(DbCommand comando, TablasEffort tablas)
        {
            var formulario = SiguienteFormulario(tablas, Valor(comando, "ID_Impresora"), (bool)Valor(comando, "Do_Update"));
            Parametro(comando, "Serie").Value = (object)formulario.Item1 ?? DBNull.Value;
            Parametro(comando, "Numero").Value = formulario.Item2;
        }

        private static Tuple<string, long> SiguienteFormulario(TablasEffort tablas, object idImpresora, bool tomar)
        {
            var impresora = tablas.Leer("Impresora", "ID_Impresora", idImpresora).Single();
            long numero = ((long?)impresora["Ultimo_Numero_Impreso"] ?? 0) + 1;
            if (tomar)
                tablas.Actualizar("Impresora", "ID_Impresora", idImpresora, new Dictionary<string, object> { { "Ultimo_Numero_Impreso", numero } });
            return Tuple.Create((string)impresora["Ultima_Serie_Impresa"], numero);
        }

        /// <summary>
        /// Cada línea del pedido queda abastecida con lo que llevan las líneas de los remitos (no borrados) que
        /// la abastecen; un pedido aceptado sin unidades pendientes en sus líneas vigentes queda cerrado, y uno
        /// cerrado con pendientes vuelve a aceptado.
        /// </summary>
        private static void ActualizarEstadoPedido(DbCommand comando, TablasEffort tablas)
        {
            object idPedido = Valor(comando, "ID_PEDIDO");
            var remitos = tablas.Leer("Remito", "ID_Pedido", idPedido).Select(x => x["ID_Documento"])
                .Where(x => !(bool)tablas.Leer("Documento", "ID_Documento", x).Single()["Borrado"]);
            var abastecido = remitos.SelectMany(x => tablas.Leer("Remito_Linea", "ID_Documento", x)).Where(x => x["ID_Pedido_SKU_Abastece"] != null)
                .GroupBy(x => (long)x["ID_Pedido_SKU_Abastece"]).ToDictionary(x => x.Key, x => x.Sum(l => (double)l["Cantidad_Enviar"]));
            bool pendiente = false;
            foreach (var linea in tablas.Leer("Pedido_SKU", "ID_Pedido", idPedido))
            {
                double cantidad;
                abastecido.TryGetValue((long)linea["ID_Pedido_Producto"], out cantidad);
                tablas.Actualizar("Pedido_SKU", "ID_Pedido_Producto", linea["ID_Pedido_Producto"], new Dictionary<string, object> { { "Cantidad_Abastecida", cantidad } });
                pendiente |= (bool)linea["Vigente"] && (double)linea["Cantidad_Pedida"] - cantidad - (double)linea["Cantidad_No_Abastecer"] > 0;
            }
            int estado = (int)tablas.Leer("Pedido", "ID_Documento", idPedido).Single()["Estado"];
            if (estado == PedidoAceptado || estado == PedidoCerrado)
                tablas.Actualizar("Pedido", "ID_Documento", idPedido, new Dictionary<string, object> { { "Estado", pendiente ? PedidoAceptado : PedidoCerrado } });
        }

        /// <summary>
        /// La lista nueva toma como precio propio el precio real de cada SKU en la lista actual (el suyo, el
        /// porcentaje sobre el de su base o el de su base, heredado de base en base); con QUITAR_HERENCIA la
        /// lista nueva deja de tener base.
        /// </summary>
        private static void AplanarListaPrecios(DbCommand comando, TablasEffort tablas)
        {
            object idNueva = Valor(comando, "ID_NUEVA_LISTA_PRECIO");
            var precios = PreciosReales(tablas, (long)Valor(comando, "ID_LISTA_PRECIO_ACTUAL"), new HashSet<long>());
            var nueva = tablas.Leer("Lista_Precio", "ID_Lista_Precio", idNueva).Single();
            var propios = tablas.Leer("Precio_SKU", "ID_Lista_Precio", idNueva).ToDictionary(x => (long)x["ID_SKU_Empresa"]);
            foreach (var precio in precios)
            {
                Dictionary<string, object> fila;
                if (propios.TryGetValue(precio.Key, out fila))
                    tablas.Actualizar("Precio_SKU", "ID_Precio_SKU", fila["ID_Precio_SKU"], new Dictionary<string, object> { { "Precio", precio.Value }, { "Porcentaje", null } });
                else
                    tablas.Insertar("Precio_SKU", new Dictionary<string, object>
                    {
                        { "ID_Lista_Precio", idNueva }, { "ID_SKU_Empresa", precio.Key }, { "Precio", precio.Value },
                        { "Usr_Creacion", nueva["Usr_Creacion"] }, { "Fecha_Creacion", DateTime.Now }
                    });
            }
            if ((bool)Valor(comando, "QUITAR_HERENCIA"))
                tablas.Actualizar("Lista_Precio", "ID_Lista_Precio", idNueva, new Dictionary<string, object> { { "ID_Lista_Precio_Base", null } });
        }

        private static Dictionary<long, decimal> PreciosReales(TablasEffort tablas, long idLista, HashSet<long> vistas)
        {
            vistas.Add(idLista);
            var idBase = (long?)tablas.Leer("Lista_Precio", "ID_Lista_Precio", idLista).Single()["ID_Lista_Precio_Base"];
            var heredados = idBase.HasValue && !vistas.Contains(idBase.Value) ? PreciosReales(tablas, idBase.Value, vistas) : new Dictionary<long, decimal>();
            var precios = new Dictionary<long, decimal>(heredados);
            foreach (var fila in tablas.Leer("Precio_SKU", "ID_Lista_Precio", idLista))
            {
                long sku = (long)fila["ID_SKU_Empresa"];
                decimal precioBase;
                if (fila["Porcentaje"] == null || !idBase.HasValue)
                    precios[sku] = (decimal)fila["Precio"];
                else if (heredados.TryGetValue(sku, out precioBase))
                    precios[sku] = Math.Round(precioBase * (1 + (decimal)fila["Porcentaje"] / 100), 4);
            }
            return precios;
        }
    }
}
