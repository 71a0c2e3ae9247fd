namespace MileLio.Common.BL.Utils
{
    /// <summary>
    /// Nombres de los procedimientos almacenados y de sus parámetros.
    /// </summary>
    public static partial class SPUtils
    {
        public const string SP_UPDATE_ESTADO_PEDIDO = "SP_UPDATE_ESTADO_PEDIDO";
        public const string P_ID_PEDIDO = "ID_PEDIDO";
    }
}
