namespace MileLio.Commons.Utils
{
    public static partial class StringUtils
    {
        /// <summary>
        /// The text with its trailing number plus one, keeping its zeros ("C-009" gives "C-010"); a text
        /// that doesn't end in a digit gets a 1 ("AB" gives "AB1").
        /// </summary>
        public static string IncrementString(string value)
        {
            value = value ?? string.Empty;
            int inicio = value.Length;
            while (inicio > 0 && char.IsDigit(value[inicio - 1]))
                inicio--;
            if (inicio == value.Length)
                return value + "1";
            char[] digitos = value.Substring(inicio).ToCharArray();
            int i = digitos.Length - 1;
            while (i >= 0 && digitos[i] == '9')
                digitos[i--] = '0';
            if (i < 0)
                return value.Substring(0, inicio) + "1" + new string(digitos);
            digitos[i]++;
            return value.Substring(0, inicio) + new string(digitos);
        }
    }
}
