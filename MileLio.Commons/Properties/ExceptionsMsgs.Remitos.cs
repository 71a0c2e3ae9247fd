/*
 * Message templates for refusing operations on delivery notes, warehouses and orders; the caller
 * fills the placeholders with string.Format.
 */
namespace MileLio.Commons.Properties
{
    public static partial class ExceptionsMsgs
    {
        /// <summary>
        /// {0} is the delivery note, {1} its state, {2} the action: ("12", "anulado", "borrar")
        /// gives "El remito 12 está anulado: no se puede borrar."
        /// </summary>
        public const string Remito_EstadoNoPermite = "El remito {0} está {1}: no se puede {2}.";
        public const string Remito_SinDepositoDestino = "El remito {0} no tiene depósito destino.";
        public const string Remito_UbicacionFueraDeDeposito = "La ubicación {0} no es del depósito {1}.";
        public const string Remito_BorrarImpresoSinAutorizacion = "El remito {0} está impreso: borrarlo necesita la autorización de un usuario.";
        public const string Deposito_SinUbicacionDefault = "El depósito {0} no tiene ubicación por defecto.";
        public const string Pedido_EstadoNoPermite = "El pedido {0} está {1}: no se puede {2}.";
        public const string Pedido_TieneRemitos = "El pedido {0} tiene remitos: no se puede {1}.";
        public const string Pedido_SinPendientes = "El pedido {0} no tiene unidades pendientes de remitir.";
        public const string TipoDocumentoPedido_NoDefinido = "No hay un tipo de documento para pedidos.";
    }
}
