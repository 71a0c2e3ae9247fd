using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class ConfiguracionCommonMgr
    {
        /// <summary>
        /// The caller's gadgets of one kind, of one page when a page is given.
        /// </summary>
        public List<GadgetUsuario> GetUserGadgets(GadgetType type, int? pagina)
        {
            long idUsuario = CallerUser.IDUsuario;
            int tipo = (int)type;
            var query = Context.EmptyGadgetUsuarioSet.Where(x => x.IDUsuario == idUsuario && x.tGadgetType == tipo);
            if (pagina.HasValue)
                query = query.Where(x => x.Pagina == pagina.Value);
            return query.OrderBy(x => x.PosicionY).ThenBy(x => x.PosicionX).ToList();
        }

        /// <summary>
        /// The user's gadget with its new settings; null when the user has no such gadget or its
        /// settings are already these (nothing to save).
        /// </summary>
        public GadgetUsuario SaveGadgetSettings(Empresa empresa, Usuario usuario, long gadgetID, long gadgetUsuarioID, string settings, GadgetType type)
        {
            int tipo = (int)type;
            GadgetUsuario gadget = Context.EmptyGadgetUsuarioSet.Where(x => x.IDGadgetUsuario == gadgetUsuarioID && x.IDUsuario == usuario.IDUsuario
                && x.ImplGadget == gadgetID && x.tGadgetType == tipo).FirstOrDefault();
            if (gadget == null || gadget.Settings == settings)
                return null;
            gadget.Settings = settings;
            return gadget;
        }

        /// <summary>
        /// Puts the gadget of the given kind in the context for the caller; the caller saves.
        /// </summary>
        public void SaveUserGadget(GadgetUsuario gadget, GadgetType type)
        {
            gadget.tGadgetType = (int)type;
            if (gadget.IsNewEntity())
                gadget.IDUsuario = CallerUser.IDUsuario;
            Context.ApplyChanges(gadget);
        }

        public List<GadgetWindowUsuario> GetUserGadegtWindows()
        {
            long idUsuario = CallerUser.IDUsuario;
            return Context.EmptyGadgetWindowUsuarioSet.Where(x => x.IDUsuario == idUsuario).OrderBy(x => x.Numero).ToList();
        }

        /// <summary>
        /// Deletes the window with its gadgets; the caller saves.
        /// </summary>
        public void DeleteUserGadegtWindow(GadgetWindowUsuario window)
        {
            GadgetWindowUsuario ventana = Context.EmptyGadgetWindowUsuarioSet.Where(x => x.IDGadgetWindowUsuario == window.IDGadgetWindowUsuario).FirstOrDefault();
            if (ventana == null)
                return;
            foreach (GadgetUsuario gadget in Context.EmptyGadgetUsuarioSet.Where(x => x.IDGadgetWindow == ventana.IDGadgetWindowUsuario).ToList())
                Context.DeleteObject(gadget);
            Context.DeleteObject(ventana);
        }

        /// <summary>
        /// A new, unsaved window of the caller, numbered after its last one.
        /// </summary>
        public GadgetWindowUsuario CreateNewGadgetWindow()
        {
            long idUsuario = CallerUser.IDUsuario;
            int numero = Context.EmptyGadgetWindowUsuarioSet.Where(x => x.IDUsuario == idUsuario).Select(x => (int?)x.Numero).Max() ?? 0;
            return new GadgetWindowUsuario { IDUsuario = idUsuario, Numero = numero + 1, Nombre = "Ventana " + (numero + 1) };
        }

        public List<AreaSelectionData> GetAreasByFilters(string codigo, string nombre)
        {
            var query = Context.CreateObjectSet<Area>("AreaSet").Where(x => !x.Borrado);
            if (!StringUtils.IsNullOrWhiteSpace(codigo))
                query = query.Where(x => x.Codigo.StartsWith(codigo));
            if (!StringUtils.IsNullOrWhiteSpace(nombre))
                query = query.Where(x => x.Nombre.Contains(nombre));
            return query.OrderBy(x => x.Codigo).Select(x => new AreaSelectionData { ID = x.IDArea, Codigo = x.Codigo, Nombre = x.Nombre }).ToList();
        }

        /// <summary>
        /// The level of the organisation an entity stands for.
        /// </summary>
        public static Entidad EstructuraToEntidad(ISTEntity e)
        {
            if (e is GrupoComercial) return Entidad.GrupoComercial;
            if (e is Empresa) return Entidad.Empresa;
            if (e is Sucursal) return Entidad.Sucursal;
            if (e is POS) return Entidad.POS;
            throw new ErrorDeProgramacionException("No es una entidad de la estructura: " + (e == null ? "null" : e.GetType().Name));
        }

        /// <summary>
        /// The entity one level up (its navigation must be loaded); null at the top.
        /// </summary>
        public static ISTEntity GetParentEstructura(ISTEntity e)
        {
            switch (EstructuraToEntidad(e))
            {
                case Entidad.POS: return ((POS)e).Sucursal;
                case Entidad.Sucursal: return ((Sucursal)e).Empresa;
                case Entidad.Empresa: return ((Empresa)e).GrupoComercial;
                default: return null;
            }
        }
    }
}
