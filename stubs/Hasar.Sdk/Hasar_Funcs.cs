// Stands in for hfl.argentina.Hasar_Funcs.AtributosDeTexto of the Hasar printer maker's SDK: the attributes of a
// printed text line (double width, centred).
namespace hfl.argentina.Hasar_Funcs
{
    public class AtributosDeTexto
    {
        private readonly bool dobleAncho;
        private readonly bool centrado;

        public AtributosDeTexto(bool dobleAncho, bool centrado)
        {
            this.dobleAncho = dobleAncho;
            this.centrado = centrado;
        }

        public bool getDobleAncho() { return dobleAncho; }

        public bool getCentrado() { return centrado; }
    }
}
