/*
 * Messages about printer setup and voiding forms; both take placeholders for string.Format.
 */
namespace MileLio.Commons.Properties
{
    public static partial class Messages
    {
        public const string ConfiguracionImpresoras_ImpresoraNoInstalada = "La impresora {0} no está instalada en esta terminal.";
        public const string AnularFormulario_RangoInvalido = "El número desde ({0}) no puede ser mayor que el número hasta ({1}).";
    }
}
