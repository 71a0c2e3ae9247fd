// Stand-in for the shopping mall's sales interface, to which a store in a mall reports what it
// voids: the mall's server can't be had here. It keeps every report it gets, in order.
using System;
using System.Collections.Generic;
using System.Linq;

namespace InterfazShopping
{
    public static class InterfazVentasShopping
    {
        private static readonly object Lock = new object();
        private static readonly List<string> _informes = new List<string>();

        public static void InformarAnulacion(string serie, long numero, DateTime fecha)
        {
            lock (Lock) _informes.Add(string.Format("{0}-{1} {2:yyyy-MM-dd}", serie, numero, fecha));
        }

        public static List<string> Informes
        {
            get { lock (Lock) return _informes.ToList(); }
        }
    }
}
