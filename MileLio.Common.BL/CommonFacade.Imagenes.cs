/*
 * Saves, checks and deletes Imagen rows. Each public method opens its own context with
 * CreateNewContext inside a using block and sends any exception through
 * BLExceptionHandler.HandleException. CheckDeleteImagen counts every kind of entity that points at
 * an image and returns a message for the first kind still in use. DeleteImagen does not call that
 * check itself, so callers run it first when they want the message instead of a failed delete.
 */
using System;
using System.Linq;
using MileLio.Entities;
using MileLio.Commons.Utils;
using MileLio.Common.BL.Utils;
using MileLio.Common.BL.BLMgrs;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;

namespace MileLio.Common.BL
{
    public partial class CommonFacade
    {
        /// <summary>
        /// The ID decides the branch: a positive ID updates the stored row, and zero or a negative
        /// ID inserts a new one.
        /// </summary>
        public void SaveImagen(ImagenSelectionData img)
        {
            // A null argument makes this a silent no-op, with no exception.
            if (img == null)
                return;

            try
            {
                using (var ctx = CreateNewContext())
                {
                    #region [Modificar]
                    // An unknown positive ID throws EntityNotFoundException instead of creating a
                    // row with that key.
                    if (img.ID > 0)
                    {
                        //Chequear q la Imagen existe
                        var imgDB = ctx.EmptyImagenSet.Where(x => x.IDImagen == img.ID).FirstOrDefault();
                        if (imgDB == null)
                            throw new EntityNotFoundException(typeof(Imagen), img.ID);

                        // Tracking is turned on before the assignments below so that ApplyChanges
                        // picks them up as modifications.
                        imgDB.StartTracking();
                        //Modificar los q
                        imgDB.Nombre = img.Nombre;
                        imgDB.Descripcion = img.Descripcion;
                        // Nombre, Descripcion and Thumbnail are always overwritten, and the length
                        // check below decides Img and Formato. For example, a 400000-byte Img with
                        // a 20000-byte Thumbnail stores both, while equal lengths keep the Img and
                        // Formato already stored. Both arrays are dereferenced for that check.
                        imgDB.Thumbnail = img.Thumbnail;

                        //si el thumbnail == img, no lo grabo!
                        //esto es xq cuando voy a cargar el imgFondo y este es muy grande (mayor de 1mbyte) solo guardo el thumbnail
                        if (img.Img.Length != img.Thumbnail.Length)
                        {
                            imgDB.Img = img.Img;
                            imgDB.Formato = img.Formato;
                        }

                        ctx.ApplyChanges(imgDB);
                        ctx.SaveChanges();
                    }
                    #endregion

                    #region [Crear]
                    else
                    {
                        // Dato4 holds the string form of Categoria, which the update branch never
                        // changes.
                        var imgDB = new Imagen
                        {
                            Dato4 = img.Categoria.ToString(),
                            Nombre = img.Nombre, 
                            Descripcion = img.Descripcion, 
                            Formato = img.Formato,
                            Img = img.Img, 
                            Thumbnail = img.Thumbnail,
                        };
                        // After SaveChanges, the generated ID is copied back into img.ID, so
                        // calling SaveImagen again with the same object takes the update branch.
                        ctx.ApplyChanges(imgDB);
                        ctx.SaveChanges();

                        //le doy el ID generado por el Ctx
                        img.ID = imgDB.ID;
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Returns null when nothing references the image, or else a localized message naming the
        /// first blocking reference. It throws when the ID is null or unknown.
        /// </summary>
        public string CheckDeleteImagen(EntityID<Imagen> imagenID)
        {
            if (imagenID == null)
              throw new ArgumentNullException("imagenID");

            try
            {
                using (var ctx = CreateNewContext())
                    {
                    // A single projected query counts all ten navigation collections without
                    // loading the related rows. FirstOrDefault yields null only when no image has
                    // that ID.
                    var imagen = ctx.EmptyImagenSet
                                  .Where(x => x.IDImagen == imagenID.ID)
                                  .Select(x => new
                                               {
                                                 Sucursales = x.Sucursales.Count,
                                                 Usuarios = x.Usuarios.Count,
                                                 TiposDocumento = x.TiposDocumento.Count,
                                                 TarjetasCredito = x.TarjetasCredito.Count,
                                                 SKUs = x.SKUs.Count,
                                                 ProductosImagenPrincipal = x.ProductosImagenPrincipal.Count,
                                                 Productos = x.Productos.Count,
                                                 POSsImgFondo = x.POSsImgFondo.Count,
                                                 GadgetWindowsUsuarios = x.GadgetWindowsUsuarios.Count,
                                                 Empresas = x.Empresas.Count
                                               }
                                            ).FirstOrDefault();

                    // The order of the checks decides which message wins. For example, an image
                    // used by 2 Usuarios and 3 SKUs reports only the Usuarios message. Productos
                    // and ProductosImagenPrincipal share one message.
                    if (imagen == null)
                      throw new EntityNotFoundException(typeof(Imagen), imagenID.ID);
                    else if (imagen.Sucursales > 0)
                      return ResourceHelper.GetExceptionMsg("CannotDeleteImagenWithSucursales");
                    else if (imagen.Usuarios > 0)
                      return ResourceHelper.GetExceptionMsg("CannotDeleteImagenWithUsuarios");
                    else if (imagen.TiposDocumento > 0)
                      return ResourceHelper.GetExceptionMsg("CannotDeleteImagenWithTiposDocumento");
                    else if (imagen.TarjetasCredito > 0)
                      return ResourceHelper.GetExceptionMsg("CannotDeleteImagenWithTarjetasCredito");
                    else if (imagen.SKUs > 0)
                      return ResourceHelper.GetExceptionMsg("CannotDeleteImagenWithSKUs");
                    else if (imagen.Productos > 0 || imagen.ProductosImagenPrincipal > 0)
                      return ResourceHelper.GetExceptionMsg("CannotDeleteImagenWithProductos");
                    else if (imagen.POSsImgFondo > 0)
                      return ResourceHelper.GetExceptionMsg("CannotDeleteImagenWithFondos");
                    else if (imagen.GadgetWindowsUsuarios > 0)
                      return ResourceHelper.GetExceptionMsg("CannotDeleteImagenWithGadgetWindows");
                    else if (imagen.Empresas > 0)
                      return ResourceHelper.GetExceptionMsg("CannotDeleteImagenWithEmpresas");
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }

            // Reached only when every count is zero.
            return null;
        }

        public void DeleteImagen(EntityID<Imagen> imagenID)
        {
            if (imagenID == null)
                throw new ArgumentNullException("imagenID");

            try
            {
                using (var ctx = CreateNewContext())
                {
                    var imagen = ctx.EmptyImagenSet
                        .Where(x => x.IDImagen == imagenID.ID)
                        .FirstOrDefault();

                    if (imagen == null)
                        throw new EntityNotFoundException(typeof(Imagen), imagenID.ID);

                    // The entity is marked as deleted first, and the change reaches the database
                    // only through ApplyChanges and SaveChanges.
                    ctx.DeleteObject(imagen);

                    ctx.ApplyChanges(imagen);
                    ctx.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }
    }
}
