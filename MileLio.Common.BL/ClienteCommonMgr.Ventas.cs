/*
 * Queries and soft-deletes clients for the business layer. The two filter methods start from one
 * client subtype and add a condition for each filter that has a value, so the filters combine with
 * AND and blank ones are skipped. The ordering runs in the database, and the rows are then loaded
 * and mapped in memory to selection data. DeleteCliente only sets the Borrado flag on the loaded
 * entity, so the caller must save the context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Exceptions;
using MileLio.Entities;
using MileLio.Commons.Utils;

namespace MileLio.Common.BL
{
    public partial class ClienteCommonMgr : BLManager
    {
        /// <summary>
        /// Any text filter that is null, empty or only spaces is ignored, so "  " adds no
        /// condition.
        /// </summary>
        internal List<ClienteMayoristaSelectionData> GetClientesMayoristasByFilters(string codigo, string nombreORazonSocial, string telefono, string rut, bool compareRUTLike, bool incluirInactivos)
        {
            // OfType narrows the client set to wholesale clients only.
            IQueryable<ClienteMayorista> query = Context.EmptyClienteSet.OfType<ClienteMayorista>();

            if (!string.IsNullOrWhiteSpace(codigo))
                query = query.Where(x => x.Codigo != null && x.Codigo.Contains(codigo));

            if (!string.IsNullOrWhiteSpace(nombreORazonSocial))
                query = query.Where(x => (x.Nombre != null && x.Nombre.Contains(nombreORazonSocial)) || (x.EmpresaCliente != null && x.EmpresaCliente.Contains(nombreORazonSocial)));

            if (!string.IsNullOrWhiteSpace(telefono))
                query = query.Where(x => (x.Telefono1 != null && x.Telefono1.Contains(telefono)) || (x.Telefono2 != null && x.Telefono2.Contains(telefono)));

            // With compareRUTLike, "2134" matches "213456"; without it, only an exact "2134"
            // matches.
            if (!string.IsNullOrWhiteSpace(rut))
                query = compareRUTLike ? query.Where(x => x.NumeroRegistroImpositivo != null && x.NumeroRegistroImpositivo.Contains(rut)) : query.Where(x => x.NumeroRegistroImpositivo == rut);

            if (!incluirInactivos)
                query = query.Where(x => !x.Suspendido);

            // ToList loads the ordered rows before Select, so the mapping runs in memory. Only
            // Telefono1 is copied, even when the match came from Telefono2.
            return query.OrderBy(x => x.Nombre).ToList().Select(x => new ClienteMayoristaSelectionData
            {
                ID = x.IDCliente,
                Codigo = x.Codigo,
                Nombre = x.Nombre,
                Telefono = x.Telefono1,
                RUT = x.NumeroRegistroImpositivo,
                Email = x.Email,
                Suspendido = x.Suspendido
            }).ToList();
        }

        internal List<ClienteFinalRetailSelectionData> GetClientesRetailByFilters(string nombreApellido, string documentoIdentidad, string telefono, string rut, string razonSocial,
            bool incluirInactivos, bool compareRUTLike, long? tarjetaFidelizacion)
        {
            IQueryable<ClienteFinalRetail> query = Context.EmptyClienteSet.OfType<ClienteFinalRetail>();

            if (!string.IsNullOrWhiteSpace(nombreApellido))
                query = query.Where(x => (x.Nombre != null && x.Nombre.Contains(nombreApellido)) || (x.Apellido != null && x.Apellido.Contains(nombreApellido)) || (x.Nombre != null && x.Apellido != null && (x.Nombre + " " + x.Apellido).Contains(nombreApellido)));

            if (!string.IsNullOrWhiteSpace(documentoIdentidad))
                query = query.Where(x => x.DocumentoIdentidad != null && x.DocumentoIdentidad.Contains(documentoIdentidad));

            if (!string.IsNullOrWhiteSpace(telefono))
                query = query.Where(x => (x.Telefono1 != null && x.Telefono1.Contains(telefono)) || (x.Telefono2 != null && x.Telefono2.Contains(telefono)));

            if (!string.IsNullOrWhiteSpace(rut))
                query = compareRUTLike ? query.Where(x => x.NumeroRegistroImpositivo != null && x.NumeroRegistroImpositivo.Contains(rut)) : query.Where(x => x.NumeroRegistroImpositivo == rut);

            if (!string.IsNullOrWhiteSpace(razonSocial))
                query = query.Where(x => x.EmpresaCliente != null && x.EmpresaCliente.Contains(razonSocial));

            if (tarjetaFidelizacion.HasValue)
            {
                // The card number becomes a string outside the query and is compared for equality,
                // so 1234 matches "1234" but not "01234".
                string numero = tarjetaFidelizacion.Value.ToString();
                // Only loyalty cards not marked Borrado count toward the match.
                query = query.Where(x => x.Fidelizaciones.Any(f => !f.Borrado && f.Numero == numero));
            }

            if (!incluirInactivos)
                query = query.Where(x => !x.Suspendido);

            return query.OrderBy(x => x.Apellido).ThenBy(x => x.Nombre).ToList().Select(x => new ClienteFinalRetailSelectionData
            {
                ID = x.IDCliente,
                Nombre = x.Nombre,
                Apellido = x.Apellido,
                DocumentoIdentidad = x.DocumentoIdentidad,
                Telefono = x.Telefono1,
                RUT = x.NumeroRegistroImpositivo,
                RazonSocial = x.EmpresaCliente,
                Email = x.Email,
                Suspendido = x.Suspendido
            }).ToList();
        }

        internal List<FidelizacionCliente> GetFidelizacionesCliente(EntityID<Cliente> idCliente)
        {
            // A null id throws ArgumentNullException before any query runs.
            if (idCliente == null)
                throw new ArgumentNullException("idCliente");

            return Context.EmptyFidelizacionClienteSet.Where(x => x.IDClienteRetail == idCliente.ID).OrderBy(x => x.Numero).ToList();
        }

        /// <summary>
        /// Marca el cliente como borrado. Guarda quien llama.
        /// </summary>
        internal void DeleteCliente(EntityID<Cliente> idCliente)
        {
            if (idCliente == null)
                throw new ArgumentNullException("idCliente");

            // SingleOrDefault throws if more than one client has this ID; none found becomes
            // EntityNotFoundException.
            var cliente = Context.EmptyClienteSet.SingleOrDefault(x => x.IDCliente == idCliente.ID);
            if (cliente == null)
                throw new EntityNotFoundException(typeof(Cliente), idCliente.ID);

            cliente.Borrado = true;
        }
    }
}
