using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    public partial class Remito
    {
        public EstadoRemito EstadoRemito
        {
            get { return (EstadoRemito)tEstado; }
            set { tEstado = (int)value; }
        }

        public int CantLineas
        {
            get { return Lineas.Count; }
        }

        /// <summary>
        /// Copia los datos y las líneas sobre target. Item1: líneas nuevas (ya agregadas a target),
        /// Item2: líneas de target que ya no están o no se grabaron (quitadas de target), Item3: siempre null (el remito no
        /// trae dirección propia).
        /// </summary>
        public Tuple<List<RemitoLinea>, List<RemitoLinea>, Direccion> CopyTo(Remito target)
        {
            ObjectWithChangeTrackerExtensions.CopyTo(this, target);
            var nuevas = new List<RemitoLinea>();
            foreach (var linea in Lineas.ToList())
            {
                var destino = linea.IsNewEntity() ? null : target.Lineas.FirstOrDefault(x => x.IDRemitoLinea == linea.IDRemitoLinea);
                if (destino == null)
                {
                    destino = new RemitoLinea();
                    ObjectWithChangeTrackerExtensions.CopyTo(linea, destino);
                    destino.IDRemito = target.IDDocumento;
                    target.Lineas.Add(destino);
                    nuevas.Add(destino);
                }
                else
                {
                    ObjectWithChangeTrackerExtensions.CopyTo(linea, destino);
                }
            }
            var quitadas = target.Lineas.Where(x => !nuevas.Contains(x) && !Lineas.Any(y => !y.IsNewEntity() && y.IDRemitoLinea == x.IDRemitoLinea)).ToList();
            quitadas.ForEach(x => target.Lineas.Remove(x));
            return new Tuple<List<RemitoLinea>, List<RemitoLinea>, Direccion>(nuevas, quitadas, null);
        }
    }
}
