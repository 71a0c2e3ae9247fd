// Stand-in for the promotion and commission rules library (Brilania.PromocionesCommons): its
// compiler and evaluator of rule texts are not to be had here. The stand-in checks the form of a
// rule (condition and action present, brackets balanced, known functions when asked), answers the
// literal condition VERDADERO as met and any other as not met, and an action that is a plain number as its value.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Brilania.PromocionesCommons.Exceptions;

namespace Brilania.PromocionesCommons
{
    public class RulesParser
    {
        private static readonly string[] Operaciones = { "=", "<>", ">", "<", ">=", "<=", "+", "-", "*", "/", "Y", "O", "NO" };

        public string[] GetOperacionesValidas()
        {
            return (string[])Operaciones.Clone();
        }

        public Regla Compilar(string textoCondicion, string textoAccion, string textoCADA, bool chequearFuncionesValidas)
        {
            if (string.IsNullOrWhiteSpace(textoCondicion))
                throw new RulesParserMainException("Falta la condición de la regla");
            if (string.IsNullOrWhiteSpace(textoAccion))
                throw new RulesParserMainException("Falta la acción de la regla");
            foreach (string texto in new[] { textoCondicion, textoAccion, textoCADA ?? "" })
            {
                int parentesis = 0, corchetes = 0;
                foreach (char c in texto)
                {
                    parentesis += c == '(' ? 1 : c == ')' ? -1 : 0;
                    corchetes += c == '[' ? 1 : c == ']' ? -1 : 0;
                    if (parentesis < 0 || corchetes < 0)
                        break;
                }
                // Each of the three texts is checked alone, and the scan stops at the first closer
                // without an opener: "a)(b" reaches -1 at its ")" and is refused, though its
                // counts would end at zero.
                if (parentesis != 0 || corchetes != 0)
                    throw new RulesParserMainException("Paréntesis o corchetes sin cerrar en: " + texto);
            }
            if (chequearFuncionesValidas)
            {
                var validas = ReglasUtil.GetPromocionesFunciones().Concat(ReglasUtil.GetPromocionesAcciones()).Select(x => x.Nombre).ToList();
                foreach (Match m in Regex.Matches(textoCondicion + " " + textoAccion + " " + textoCADA, @"([A-Za-z_][A-Za-z0-9_]*)\s*\("))
                {
                    if (!validas.Contains(m.Groups[1].Value))
                        throw new RulesParserMainException("Función desconocida: " + m.Groups[1].Value);
                }
            }
            return new Regla(textoCondicion.Trim(), textoAccion.Trim(), textoCADA);
        }
    }

    public class Regla
    {
        internal Regla(string condicion, string accion, string cada)
        {
            Condicion = condicion;
            Accion = accion;
            CADA = cada;
        }

        public string Condicion { get; private set; }

        public string Accion { get; private set; }

        public string CADA { get; private set; }

        /// <summary>
        /// Objeto and variables are not used here: only the literal VERDADERO, in any letter case,
        /// gives true, and FALSO or any other condition gives false.
        /// </summary>
        public bool Evaluar(object objeto, IDictionary<string, object> variables)
        {
            if (Condicion.Equals("VERDADERO", StringComparison.OrdinalIgnoreCase))
                return true;
            if (Condicion.Equals("FALSO", StringComparison.OrdinalIgnoreCase))
                return false;
            return false;
        }

        public decimal ValorAccion(object objeto, IDictionary<string, object> variables)
        {
            decimal valor;
            // Only an action that is a plain number, read with the invariant culture, gives a
            // value: "12.5" gives 12.5, while "DescuentoFactura(10)" gives 0.
            return decimal.TryParse(Accion, NumberStyles.Number, CultureInfo.InvariantCulture, out valor) ? valor : 0m;
        }
    }

    public class ReglaPropiedad
    {
        public ReglaPropiedad(string path, string label, bool selectable)
        {
            Path = path;
            Label = label;
            Selectable = selectable;
            Hijos = new List<ReglaPropiedad>();
        }

        public string Path { get; set; }

        public string Label { get; set; }

        public bool Selectable { get; set; }

        public List<ReglaPropiedad> Hijos { get; set; }
    }

    public class ReglaFuncion
    {
        public string Nombre { get; set; }

        public string Firma { get; set; }

        public string Descripcion { get; set; }
    }

    public static class ReglasUtil
    {
        public static List<ReglaFuncion> GetPromocionesFunciones()
        {
            return new List<ReglaFuncion>
            {
                new ReglaFuncion { Nombre = "SumaLineas", Firma = "SumaLineas( [ <Propiedad_Suma> ] , [ <Condicion_Suma> ] )", Descripcion = "Suma una propiedad de las líneas que cumplen la condición" },
                new ReglaFuncion { Nombre = "ExisteArticulo", Firma = "ExisteArticulo( [ <Condicion> ] )", Descripcion = "Existe una línea que cumple la condición" },
                new ReglaFuncion { Nombre = "ValorPropiedadExterna", Firma = "ValorPropiedadExterna(<Sistema>,<Propiedad>)", Descripcion = "Valor de un sistema externo" },
                new ReglaFuncion { Nombre = "ConectadoSistema", Firma = "ConectadoSistema(<Sistema>)", Descripcion = "El cliente está conectado al sistema externo" },
            };
        }

        public static List<ReglaFuncion> GetPromocionesAcciones()
        {
            return new List<ReglaFuncion>
            {
                new ReglaFuncion { Nombre = "DescuentoFactura", Firma = "DescuentoFactura(<Porcentaje>)", Descripcion = "Descuento sobre el total de la factura" },
                new ReglaFuncion { Nombre = "DescuentoLinea", Firma = "DescuentoLinea( [ <Condicion> ] , <Porcentaje>)", Descripcion = "Descuento sobre las líneas que cumplen la condición" },
                new ReglaFuncion { Nombre = "Mensaje", Firma = "Mensaje(<Texto>)", Descripcion = "Muestra un mensaje en pantalla" },
            };
        }
    }

    /// <summary>
    /// A member that a rule can call, with the members of what it returns below it.
    /// </summary>
    public class CallabeRuleMethod
    {
        public CallabeRuleMethod(string nombre, string ruta, Type tipoRetorno)
        {
            Nombre = nombre;
            Ruta = ruta;
            TipoRetorno = tipoRetorno;
            Hijos = new List<CallabeRuleMethod>();
        }

        public string Nombre { get; private set; }

        public string Ruta { get; private set; }

        public Type TipoRetorno { get; private set; }

        public List<CallabeRuleMethod> Hijos { get; private set; }
    }
}

namespace Brilania.PromocionesCommons.Exceptions
{
    public class RulesParserMainException : Exception
    {
        public RulesParserMainException(string message)
            : base(message)
        {
        }
    }
}
