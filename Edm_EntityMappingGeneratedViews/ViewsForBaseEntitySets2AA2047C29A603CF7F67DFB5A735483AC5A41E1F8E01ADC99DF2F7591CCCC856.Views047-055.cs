/*
 * Supplies fixed Entity SQL query views that rebuild rows of store tables from the conceptual
 * entity sets of MileLioEntities. The tables covered are purchase invoices, document forms,
 * companies and the survey tables. Each private GetView method returns a pair: the key names a
 * store extent in MileLioModelStoreContainer and the value is the query text that produces it. The
 * methods share no state, take no input and return the same text on every call, so they can be
 * called in any order. Every query has the same two layers: an inner SELECT reads one conceptual
 * set and gives each property a column alias, then an outer SELECT VALUE passes those aliases to
 * the store type constructor. Long queries are joined from fixed StringBuilder fragments, and
 * short ones are single literals.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    
    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : System.Data.Mapping.EntityViewContainer
    {
		
        /// <summary>
        /// Builds the view for the C_Factura_Compra store table. Purchase invoices are read from
        /// the shared DocumentoSet, which can hold other Documento types. The query therefore keeps
        /// only entities typed exactly as FacturaCompra, and it casts each one to reach the
        /// properties the base type lacks. The resulting text is constant, so two calls return
        /// equal strings.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string,string> GetView47()
        {
            // The capacity is only a sizing hint for the final text, so the appends below need not
            // regrow the buffer. If the query is edited and the number no longer fits, the cost is
            // an extra copy or spare memory, and the string produced is unchanged.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(4788);
            // The fragments are cut at a fixed width, often inside an identifier: "ID_Sucur" is
            // followed by "sal_Imputacion". An edit must be made on the joined text and then
            // re-split without dropping or doubling a character. The leading line break and spaces
            // are only whitespace inside the query.
            builder.Append("\r\n    SELECT VALUE -- Constructing C_Factura_Compra\r\n        [MileLioModel.Store.");
            // The constructor arguments are matched to the store type's properties by position,
            // not by alias. This list must therefore follow the column order of the
            // C_Factura_Compra table. Swapping two entries of the same type would not fail, but
            // would put each value into the other column.
            builder.Append("C_Factura_Compra](T1.[C_Factura_Compra.ID_Documento], T1.[C_Factura_Compra.Monto");
            builder.Append("], T1.[C_Factura_Compra.Total_Impuestos], T1.[C_Factura_Compra.Total_Descuentos]");
            builder.Append(", T1.[C_Factura_Compra.Total_Final_Iva_Incl], T1.[C_Factura_Compra.Importe_Pendi");
            builder.Append("ente], T1.[C_Factura_Compra.Redondeo], T1.[C_Factura_Compra.Recargo], T1.[C_Fact");
            builder.Append("ura_Compra.Descuento1], T1.[C_Factura_Compra.Descuento2], T1.[C_Factura_Compra.D");
            builder.Append("escuento3], T1.[C_Factura_Compra.Ptaje_Total_Dto], T1.[C_Factura_Compra.ID_Sucur");
            builder.Append("sal_Imputacion], T1.[C_Factura_Compra.ID_Proveedor], T1.[C_Factura_Compra.ID_Cli");
            builder.Append("ente], T1.[C_Factura_Compra.Aprobada], T1.[C_Factura_Compra.Emisor_Num_Reg_Impos");
            builder.Append("itivo], T1.[C_Factura_Compra.Emisor_Empresa], T1.[C_Factura_Compra.Emisor_Direcc");
            builder.Append("ion], T1.[C_Factura_Compra.Observaciones], T1.[C_Factura_Compra.Fecha_Vencimient");
            builder.Append("o], T1.[C_Factura_Compra.ID_Usuario_Cajero], T1.[C_Factura_Compra.ID_Usuario_Rec");
            builder.Append("epcion], T1.[C_Factura_Compra.ID_Orden_Compra], T1.[C_Factura_Compra.Valor_Cotiz");
            builder.Append("acion], T1.[C_Factura_Compra.Cotizacion_USD], T1.[C_Factura_Compra.ID_ARQUEO_APE");
            builder.Append("RTURA], T1.[C_Factura_Compra.Serie_Factura_Anulacion], T1.[C_Factura_Compra.Nume");
            builder.Append("ro_Factura_Anulacion], T1.[C_Factura_Compra.ID_TERMINO_PAGO], T1.[C_Factura_Comp");
            // From here the inner SELECT defines the aliases. Each one must be spelled exactly as
            // it appears in the constructor list above, since the outer query reads them by name.
            // The dotted aliases need brackets, because an unbracketed dot would be parsed as
            // member access.
            builder.Append("ra.ACTIVE_FOR_REPLICATION])\r\n    FROM (\r\n        SELECT \r\n            T.IDDocume");
            // ID_Documento is read from T without TREAT because the key is reachable on the base
            // entity type. Every later column is a FacturaCompra property, so each of them needs
            // the cast.
            builder.Append("nto AS [C_Factura_Compra.ID_Documento], \r\n            TREAT(T AS [MileLioModel.Fa");
            builder.Append("cturaCompra]).Monto AS [C_Factura_Compra.Monto], \r\n            TREAT(T AS [MileLi");
            builder.Append("oModel.FacturaCompra]).TotalImpuestos AS [C_Factura_Compra.Total_Impuestos], \r\n ");
            builder.Append("           TREAT(T AS [MileLioModel.FacturaCompra]).TotalDescuentos AS [C_Factura");
            builder.Append("_Compra.Total_Descuentos], \r\n            TREAT(T AS [MileLioModel.FacturaCompra])");
            builder.Append(".TotalFinalIvaIncl AS [C_Factura_Compra.Total_Final_Iva_Incl], \r\n            TRE");
            builder.Append("AT(T AS [MileLioModel.FacturaCompra]).ImportePendiente AS [C_Factura_Compra.Impor");
            builder.Append("te_Pendiente], \r\n            TREAT(T AS [MileLioModel.FacturaCompra]).Redondeo AS");
            builder.Append(" [C_Factura_Compra.Redondeo], \r\n            TREAT(T AS [MileLioModel.FacturaCompr");
            builder.Append("a]).Recargo AS [C_Factura_Compra.Recargo], \r\n            TREAT(T AS [MileLioModel");
            builder.Append(".FacturaCompra]).Descuento1 AS [C_Factura_Compra.Descuento1], \r\n            TREA");
            builder.Append("T(T AS [MileLioModel.FacturaCompra]).Descuento2 AS [C_Factura_Compra.Descuento2],");
            builder.Append(" \r\n            TREAT(T AS [MileLioModel.FacturaCompra]).Descuento3 AS [C_Factura_");
            builder.Append("Compra.Descuento3], \r\n            TREAT(T AS [MileLioModel.FacturaCompra]).PtajeT");
            builder.Append("otalDto AS [C_Factura_Compra.Ptaje_Total_Dto], \r\n            TREAT(T AS [MileLioM");
            builder.Append("odel.FacturaCompra]).IDSucursalImputacion AS [C_Factura_Compra.ID_Sucursal_Imput");
            builder.Append("acion], \r\n            TREAT(T AS [MileLioModel.FacturaCompra]).IDProveedor AS [C_");
            builder.Append("Factura_Compra.ID_Proveedor], \r\n            TREAT(T AS [MileLioModel.FacturaCompr");
            builder.Append("a]).IDCliente AS [C_Factura_Compra.ID_Cliente], \r\n            TREAT(T AS [MileLio");
            builder.Append("Model.FacturaCompra]).Aprobada AS [C_Factura_Compra.Aprobada], \r\n            TRE");
            // EmisorNumRegImpositivo, EmisorEmpresa and EmisorDireccion copy issuer details into
            // columns of the invoice row itself. They are plain values here, not references
            // resolved through another table.
            builder.Append("AT(T AS [MileLioModel.FacturaCompra]).EmisorNumRegImpositivo AS [C_Factura_Compra");
            builder.Append(".Emisor_Num_Reg_Impositivo], \r\n            TREAT(T AS [MileLioModel.FacturaCompra");
            builder.Append("]).EmisorEmpresa AS [C_Factura_Compra.Emisor_Empresa], \r\n            TREAT(T AS ");
            builder.Append("[MileLioModel.FacturaCompra]).EmisorDireccion AS [C_Factura_Compra.Emisor_Direcci");
            builder.Append("on], \r\n            TREAT(T AS [MileLioModel.FacturaCompra]).Observaciones AS [C_F");
            builder.Append("actura_Compra.Observaciones], \r\n            TREAT(T AS [MileLioModel.FacturaCompr");
            builder.Append("a]).FechaVencimiento AS [C_Factura_Compra.Fecha_Vencimiento], \r\n            TREA");
            builder.Append("T(T AS [MileLioModel.FacturaCompra]).IDUsuarioCajero AS [C_Factura_Compra.ID_Usua");
            builder.Append("rio_Cajero], \r\n            TREAT(T AS [MileLioModel.FacturaCompra]).IDUsuarioRece");
            builder.Append("pcion AS [C_Factura_Compra.ID_Usuario_Recepcion], \r\n            TREAT(T AS [Mile");
            builder.Append("LioModel.FacturaCompra]).IDOrdenCompra AS [C_Factura_Compra.ID_Orden_Compra], \r\n ");
            builder.Append("           TREAT(T AS [MileLioModel.FacturaCompra]).ValorCotizacion AS [C_Factura");
            builder.Append("_Compra.Valor_Cotizacion], \r\n            TREAT(T AS [MileLioModel.FacturaCompra])");
            builder.Append(".CotizacionUSD AS [C_Factura_Compra.Cotizacion_USD], \r\n            TREAT(T AS [M");
            // Two renames here differ from a plain underscore split. IDArqueoApertura fills
            // ID_ARQUEO_APERTURA, and FacturaAnulacionSerie and FacturaAnulacionNumero fill
            // Serie_Factura_Anulacion and Numero_Factura_Anulacion with the words in another
            // order. A search by either name alone will miss the other side.
            builder.Append("ileLioModel.FacturaCompra]).IDArqueoApertura AS [C_Factura_Compra.ID_ARQUEO_APERT");
            builder.Append("URA], \r\n            TREAT(T AS [MileLioModel.FacturaCompra]).FacturaAnulacionSeri");
            builder.Append("e AS [C_Factura_Compra.Serie_Factura_Anulacion], \r\n            TREAT(T AS [MileLi");
            builder.Append("oModel.FacturaCompra]).FacturaAnulacionNumero AS [C_Factura_Compra.Numero_Factur");
            builder.Append("a_Anulacion], \r\n            TREAT(T AS [MileLioModel.FacturaCompra]).IDTerminoPag");
            builder.Append("o AS [C_Factura_Compra.ID_TERMINO_PAGO], \r\n            TREAT(T AS [MileLioModel.F");
            builder.Append("acturaCompra]).ActiveForReplication AS [C_Factura_Compra.ACTIVE_FOR_REPLICATION]");
            // _from0 is a constant column that the outer constructor never reads, so it adds
            // nothing to the built row. The FROM names the conceptual container MileLioEntities,
            // while the key below names the store container; both names must match the loaded
            // model.
            builder.Append(", \r\n            True AS _from0\r\n        FROM MileLioEntities.DocumentoSet AS T\r\n ");
            // IS OF with ONLY also rejects any type derived from FacturaCompra, so such entities
            // never reach this table. As a result, every TREAT above is applied only to a matching
            // entity and cannot yield null through a failed cast.
            builder.Append("       WHERE T IS OF (ONLY [MileLioModel.FacturaCompra])\r\n    ) AS T1");
            // The key is the full name of the store extent this query fills. A view is paired with
            // its table by this string, so it must name the same table that the query text
            // constructs.
            return new global::System.Collections.Generic.KeyValuePair<string,string>("MileLioModelStoreContainer.C_Factura_Compra", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for Documento_Formulario as a direct projection of
        /// DocumentoFormularioSet. It has no type filter and no casts, so every entity in the set
        /// becomes one row.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string,string> GetView48()
        {
            // As above, this is a capacity hint sized for this shorter text and has no effect on
            // the result.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(2313);
            // Twenty values are passed by position: ID_Documento_Formulario is first, ID_Impresora
            // is twelfth and Row_Version is twentieth. Inserting a column anywhere but in its
            // table position would shift every value after it.
            builder.Append("\r\n    SELECT VALUE -- Constructing Documento_Formulario\r\n        [MileLioModel.St");
            builder.Append("ore.Documento_Formulario](T1.[Documento_Formulario.ID_Documento_Formulario], T1.");
            builder.Append("[Documento_Formulario.ID_Documento], T1.[Documento_Formulario.Nro_Via], T1.[Docu");
            builder.Append("mento_Formulario.Nro_Hoja], T1.[Documento_Formulario.Total_Monto], T1.[Documento");
            builder.Append("_Formulario.Serie_Pre_Imp], T1.[Documento_Formulario.Numero_Pre_Imp], T1.[Docume");
            builder.Append("nto_Formulario.Usr_Creacion], T1.[Documento_Formulario.Fecha_Creacion], T1.[Docu");
            builder.Append("mento_Formulario.Usr_Modificacion], T1.[Documento_Formulario.Fecha_Modificacion]");
            builder.Append(", T1.[Documento_Formulario.ID_Impresora], T1.[Documento_Formulario.Renumerando],");
            builder.Append(" T1.[Documento_Formulario.Dato1], T1.[Documento_Formulario.Dato2], T1.[Documento");
            builder.Append("_Formulario.Dato3], T1.[Documento_Formulario.Dato4], T1.[Documento_Formulario.Da");
            builder.Append("to5], T1.[Documento_Formulario.Dato6], T1.[Documento_Formulario.Row_Version])\r\n ");
            builder.Append("   FROM (\r\n        SELECT \r\n            T.IDDocumentoFormulario AS [Documento_Fo");
            builder.Append("rmulario.ID_Documento_Formulario], \r\n            T.IDDocumento AS [Documento_For");
            builder.Append("mulario.ID_Documento], \r\n            T.NroVia AS [Documento_Formulario.Nro_Via],");
            builder.Append(" \r\n            T.NroHoja AS [Documento_Formulario.Nro_Hoja], \r\n            T.Tot");
            builder.Append("alMonto AS [Documento_Formulario.Total_Monto], \r\n            T.SeriePreImp AS [D");
            builder.Append("ocumento_Formulario.Serie_Pre_Imp], \r\n            T.NumeroPreImp AS [Documento_F");
            builder.Append("ormulario.Numero_Pre_Imp], \r\n            T.UsrCreacion AS [Documento_Formulario.");
            builder.Append("Usr_Creacion], \r\n            T.FechaCreacion AS [Documento_Formulario.Fecha_Crea");
            builder.Append("cion], \r\n            T.UsrModificacion AS [Documento_Formulario.Usr_Modificacion");
            builder.Append("], \r\n            T.FechaModificacion AS [Documento_Formulario.Fecha_Modificacion");
            // The conceptual property IDFormulario fills the store column ID_Impresora. Because
            // the two names differ, renaming either side means updating this line, and a text
            // search for one name will not find the other.
            builder.Append("], \r\n            T.IDFormulario AS [Documento_Formulario.ID_Impresora], \r\n      ");
            // Renumerando and Dato1 through Dato6 are copied unchanged; the view applies no
            // conversion or default to any of them.
            builder.Append("      T.Renumerando AS [Documento_Formulario.Renumerando], \r\n            T.Dato1");
            builder.Append(" AS [Documento_Formulario.Dato1], \r\n            T.Dato2 AS [Documento_Formulario");
            builder.Append(".Dato2], \r\n            T.Dato3 AS [Documento_Formulario.Dato3], \r\n            T.");
            builder.Append("Dato4 AS [Documento_Formulario.Dato4], \r\n            T.Dato5 AS [Documento_Formu");
            builder.Append("lario.Dato5], \r\n            T.Dato6 AS [Documento_Formulario.Dato6], \r\n         ");
            // Row_Version is projected like any other column. This view only carries the value and
            // does not compare it.
            builder.Append("   T.RowVersion AS [Documento_Formulario.Row_Version], \r\n            True AS _fr");
            builder.Append("om0\r\n        FROM MileLioEntities.DocumentoFormularioSet AS T\r\n    ) AS T1");
            // The key ties the text to the Documento_Formulario extent in the store container.
            return new global::System.Collections.Generic.KeyValuePair<string,string>("MileLioModelStoreContainer.Documento_Formulario", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for the Empresa store table from EmpresaSet: one row per company, with
        /// 34 columns and no filter.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string,string> GetView49()
        {
            // This is again only a capacity hint, and it does not change the built string.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(3166);
            // The constructor takes 34 values in table column order. For example, Codigo is
            // second, MARKUP_OBJETIVO is nineteenth and ID_Termino_Pago_Default is last.
            builder.Append("\r\n    SELECT VALUE -- Constructing Empresa\r\n        [MileLioModel.Store.Empresa](");
            // Two alias styles appear. Some are plain, as in Empresa_Codigo, and some are
            // bracketed dotted names, as in [Empresa.Razon_Social]. Both are only alias spellings,
            // and each must match its counterpart in the inner SELECT character for character.
            builder.Append("T1.[Empresa.ID_Empresa], T1.Empresa_Codigo, T1.Empresa_Nombre, T1.[Empresa.Razon");
            builder.Append("_Social], T1.[Empresa.Nro_Reg_Impositivo], T1.Empresa_Descripcion, T1.[Empresa.E");
            builder.Append("s_Franquicia], T1.[Empresa.Usa_Presupuesto_Liquidacion], T1.[Empresa.Tipo_Calcul");
            builder.Append("o_Cuota_Vendedores], T1.[Empresa.ID_Direccion], T1.[Empresa.ID_Lista_Precio_Val_");
            builder.Append("Saldos], T1.[Empresa.ID_Grupo_Comercial], T1.[Empresa.ID_Imagen], T1.[Empresa.ID");
            builder.Append("_Moneda_Local], T1.[Empresa.ID_ImpuestoIVA], T1.[Empresa.Impl_Gadget_Cotizacione");
            builder.Append("s], T1.[Empresa.Cod_Valid_TC], T1.[Empresa.ID_Pais], T1.[Empresa.MARKUP_OBJETIVO");
            builder.Append("], T1.[Empresa.Usr_Creacion], T1.[Empresa.Fecha_Creacion], T1.[Empresa.Usr_Modif");
            builder.Append("icacion], T1.[Empresa.Fecha_Modificacion], T1.[Empresa.Row_Version], T1.Empresa_");
            builder.Append("Dato1, T1.Empresa_Dato2, T1.Empresa_Dato3, T1.Empresa_Dato4, T1.Empresa_Dato5, T");
            builder.Append("1.Empresa_Dato6, T1.Empresa_Borrado, T1.[Empresa.Tipo_Documento_Reg_Impositivo_D");
            builder.Append("efault], T1.[Empresa.ID_Tipo_Documento_Id_Default], T1.[Empresa.ID_Termino_Pago_");
            builder.Append("Default])\r\n    FROM (\r\n        SELECT \r\n            T.IDEmpresa AS [Empresa.ID_E");
            builder.Append("mpresa], \r\n            T.Codigo AS Empresa_Codigo, \r\n            T.Nombre AS Emp");
            builder.Append("resa_Nombre, \r\n            T.RazonSocial AS [Empresa.Razon_Social], \r\n          ");
            builder.Append("  T.NroRegImpositivo AS [Empresa.Nro_Reg_Impositivo], \r\n            T.Descripcio");
            builder.Append("n AS Empresa_Descripcion, \r\n            T.EsFranquicia AS [Empresa.Es_Franquicia");
            builder.Append("], \r\n            T.UsaPresupuestoLiquidacion AS [Empresa.Usa_Presupuesto_Liquida");
            // tTipoCalculoCuotaVendedores, with its leading t, is the property name the query
            // relies on. tTipoDocumentoRegImpositivoDefault further down has the same prefix.
            // Writing either without the t would no longer match.
            builder.Append("cion], \r\n            T.tTipoCalculoCuotaVendedores AS [Empresa.Tipo_Calculo_Cuot");
            builder.Append("a_Vendedores], \r\n            T.IDDireccion AS [Empresa.ID_Direccion], \r\n        ");
            builder.Append("    T.IDListaPrecioValSaldos AS [Empresa.ID_Lista_Precio_Val_Saldos], \r\n        ");
            builder.Append("    T.IDGrupoComercial AS [Empresa.ID_Grupo_Comercial], \r\n            T.IDImagen");
            builder.Append(" AS [Empresa.ID_Imagen], \r\n            T.IDMonedaLocal AS [Empresa.ID_Moneda_Loc");
            builder.Append("al], \r\n            T.IDImpuestoIVA AS [Empresa.ID_ImpuestoIVA], \r\n            T.");
            builder.Append("ImplGadgetCotizaciones AS [Empresa.Impl_Gadget_Cotizaciones], \r\n            T.Co");
            // CodigoValidacionTC fills Cod_Valid_TC, and MarkupObjetivo fills the upper-case
            // MARKUP_OBJETIVO. Renames on either side must update these pairs together.
            builder.Append("digoValidacionTC AS [Empresa.Cod_Valid_TC], \r\n            T.IDPais AS [Empresa.I");
            builder.Append("D_Pais], \r\n            T.MarkupObjetivo AS [Empresa.MARKUP_OBJETIVO], \r\n        ");
            builder.Append("    T.UsrCreacion AS [Empresa.Usr_Creacion], \r\n            T.FechaCreacion AS [E");
            builder.Append("mpresa.Fecha_Creacion], \r\n            T.UsrModificacion AS [Empresa.Usr_Modifica");
            builder.Append("cion], \r\n            T.FechaModificacion AS [Empresa.Fecha_Modificacion], \r\n    ");
            builder.Append("        T.RowVersion AS [Empresa.Row_Version], \r\n            T.Dato1 AS Empresa_");
            builder.Append("Dato1, \r\n            T.Dato2 AS Empresa_Dato2, \r\n            T.Dato3 AS Empresa_");
            builder.Append("Dato3, \r\n            T.Dato4 AS Empresa_Dato4, \r\n            T.Dato5 AS Empresa_");
            // Borrado is copied as-is and the query never filters on it, so this view returns rows
            // whatever that column holds.
            builder.Append("Dato5, \r\n            T.Dato6 AS Empresa_Dato6, \r\n            T.Borrado AS Empres");
            builder.Append("a_Borrado, \r\n            T.tTipoDocumentoRegImpositivoDefault AS [Empresa.Tipo_D");
            // IDTipoDocumentoIdentidadDefault fills the shorter column
            // ID_Tipo_Documento_Id_Default, so the two names do not match by a simple split.
            builder.Append("ocumento_Reg_Impositivo_Default], \r\n            T.IDTipoDocumentoIdentidadDefaul");
            builder.Append("t AS [Empresa.ID_Tipo_Documento_Id_Default], \r\n            T.IDTerminoPagoDefaul");
            builder.Append("t AS [Empresa.ID_Termino_Pago_Default], \r\n            True AS _from0\r\n        FR");
            builder.Append("OM MileLioEntities.EmpresaSet AS T\r\n    ) AS T1");
            // The key names the Empresa extent this query produces.
            return new global::System.Collections.Generic.KeyValuePair<string,string>("MileLioModelStoreContainer.Empresa", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for the Encuesta table. The query is short enough to be one literal, so
        /// no builder is needed.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string,string> GetView50()
        {
            // Nombre, Descripcion and Fecha get plain aliases, while the audit columns get
            // bracketed ones. There are ten values in table order, starting with the ID_Encuesta
            // key.
            return new global::System.Collections.Generic.KeyValuePair<string,string>("MileLioModelStoreContainer.Encuesta", "\r\n    SELECT VALUE -- Constructing Encuesta\r\n        [MileLioModel.Store.Encuesta](T1.[Encuesta.ID_Encuesta], T1.[Encuesta.Por_Producto], T1.Encuesta_Nombre, T1.Encuesta_Descripcion, T1.Encuesta_Fecha, T1.[Encuesta.Usr_Creacion], T1.[Encuesta.Fecha_Creacion], T1.[Encuesta.Usr_Modificacion], T1.[Encuesta.Fecha_Modificacion], T1.[Encuesta.Row_Version])\r\n    FROM (\r\n        SELECT \r\n            T.IDEncuesta AS [Encuesta.ID_Encuesta], \r\n            T.PorProducto AS [Encuesta.Por_Producto], \r\n            T.Nombre AS Encuesta_Nombre, \r\n            T.Descripcion AS Encuesta_Descripcion, \r\n            T.Fecha AS Encuesta_Fecha, \r\n            T.UsrCreacion AS [Encuesta.Usr_Creacion], \r\n            T.FechaCreacion AS [Encuesta.Fecha_Creacion], \r\n            T.UsrModificacion AS [Encuesta.Usr_Modificacion], \r\n            T.FechaModificacion AS [Encuesta.Fecha_Modificacion], \r\n            T.RowVersion AS [Encuesta.Row_Version], \r\n            True AS _from0\r\n        FROM MileLioEntities.EncuestaSet AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for Encuesta_Preg_Respuesta, one row per entity in
        /// EncuestaPregRespuestaSet.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string,string> GetView51()
        {
            // The conceptual IDTipoPregunta fills ID_Enc_Tipo_Pregunta. Each answer-option row
            // therefore refers to a question type rather than to a single question. Orden is
            // copied as stored, and the view does not sort by it.
            return new global::System.Collections.Generic.KeyValuePair<string,string>("MileLioModelStoreContainer.Encuesta_Preg_Respuesta", "\r\n    SELECT VALUE -- Constructing Encuesta_Preg_Respuesta\r\n        [MileLioModel.Store.Encuesta_Preg_Respuesta](T1.[Encuesta_Preg_Respuesta.ID_Enc_Preg_Respuesta], T1.[Encuesta_Preg_Respuesta.Valor], T1.[Encuesta_Preg_Respuesta.Orden], T1.[Encuesta_Preg_Respuesta.ID_Enc_Tipo_Pregunta], T1.[Encuesta_Preg_Respuesta.Usr_Creacion], T1.[Encuesta_Preg_Respuesta.Fecha_Creacion], T1.[Encuesta_Preg_Respuesta.Usr_Modificacion], T1.[Encuesta_Preg_Respuesta.Fecha_Modificacion], T1.[Encuesta_Preg_Respuesta.Row_Version])\r\n    FROM (\r\n        SELECT \r\n            T.IDEncPregRespuesta AS [Encuesta_Preg_Respuesta.ID_Enc_Preg_Respuesta], \r\n            T.Valor AS [Encuesta_Preg_Respuesta.Valor], \r\n            T.Orden AS [Encuesta_Preg_Respuesta.Orden], \r\n            T.IDTipoPregunta AS [Encuesta_Preg_Respuesta.ID_Enc_Tipo_Pregunta], \r\n            T.UsrCreacion AS [Encuesta_Preg_Respuesta.Usr_Creacion], \r\n            T.FechaCreacion AS [Encuesta_Preg_Respuesta.Fecha_Creacion], \r\n            T.UsrModificacion AS [Encuesta_Preg_Respuesta.Usr_Modificacion], \r\n            T.FechaModificacion AS [Encuesta_Preg_Respuesta.Fecha_Modificacion], \r\n            T.RowVersion AS [Encuesta_Preg_Respuesta.Row_Version], \r\n            True AS _from0\r\n        FROM MileLioEntities.EncuestaPregRespuestaSet AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for Encuesta_Pregunta, one row per entity in EncuestaPreguntaSet.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string,string> GetView52()
        {
            // Each question row carries two references: ID_Enc_Tipo_Pregunta, filled from
            // IDTipoPregunta, and ID_Encuesta, filled from IDEncuesta. Both appear in table order
            // after the Pregunta text.
            return new global::System.Collections.Generic.KeyValuePair<string,string>("MileLioModelStoreContainer.Encuesta_Pregunta", "\r\n    SELECT VALUE -- Constructing Encuesta_Pregunta\r\n        [MileLioModel.Store.Encuesta_Pregunta](T1.[Encuesta_Pregunta.ID_Enc_Pregunta], T1.[Encuesta_Pregunta.Pregunta], T1.[Encuesta_Pregunta.ID_Enc_Tipo_Pregunta], T1.[Encuesta_Pregunta.ID_Encuesta], T1.[Encuesta_Pregunta.Usr_Creacion], T1.[Encuesta_Pregunta.Fecha_Creacion], T1.[Encuesta_Pregunta.Usr_Modificacion], T1.[Encuesta_Pregunta.Fecha_Modificacion], T1.[Encuesta_Pregunta.Row_Version])\r\n    FROM (\r\n        SELECT \r\n            T.IDEncPregunta AS [Encuesta_Pregunta.ID_Enc_Pregunta], \r\n            T.Pregunta AS [Encuesta_Pregunta.Pregunta], \r\n            T.IDTipoPregunta AS [Encuesta_Pregunta.ID_Enc_Tipo_Pregunta], \r\n            T.IDEncuesta AS [Encuesta_Pregunta.ID_Encuesta], \r\n            T.UsrCreacion AS [Encuesta_Pregunta.Usr_Creacion], \r\n            T.FechaCreacion AS [Encuesta_Pregunta.Fecha_Creacion], \r\n            T.UsrModificacion AS [Encuesta_Pregunta.Usr_Modificacion], \r\n            T.FechaModificacion AS [Encuesta_Pregunta.Fecha_Modificacion], \r\n            T.RowVersion AS [Encuesta_Pregunta.Row_Version], \r\n            True AS _from0\r\n        FROM MileLioEntities.EncuestaPreguntaSet AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for Encuesta_Result_Preg, the table that links one survey result to a
        /// question and its chosen answer.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string,string> GetView53()
        {
            // Short conceptual names fill longer columns: IDResultado to ID_Enc_Resultado,
            // IDPregunta to ID_Enc_Pregunta and IDRespuesta to ID_Enc_Preg_Respuesta. ID_Producto
            // and Comentarios are copied directly.
            return new global::System.Collections.Generic.KeyValuePair<string,string>("MileLioModelStoreContainer.Encuesta_Result_Preg", "\r\n    SELECT VALUE -- Constructing Encuesta_Result_Preg\r\n        [MileLioModel.Store.Encuesta_Result_Preg](T1.[Encuesta_Result_Preg.ID_Enc_Result_Preg], T1.[Encuesta_Result_Preg.ID_Enc_Resultado], T1.[Encuesta_Result_Preg.ID_Enc_Pregunta], T1.[Encuesta_Result_Preg.ID_Enc_Preg_Respuesta], T1.[Encuesta_Result_Preg.ID_Producto], T1.[Encuesta_Result_Preg.Comentarios], T1.[Encuesta_Result_Preg.Usr_Creacion], T1.[Encuesta_Result_Preg.Fecha_Creacion], T1.[Encuesta_Result_Preg.Usr_Modificacion], T1.[Encuesta_Result_Preg.Fecha_Modificacion], T1.[Encuesta_Result_Preg.Row_Version])\r\n    FROM (\r\n        SELECT \r\n            T.IDEncResultPreg AS [Encuesta_Result_Preg.ID_Enc_Result_Preg], \r\n            T.IDResultado AS [Encuesta_Result_Preg.ID_Enc_Resultado], \r\n            T.IDPregunta AS [Encuesta_Result_Preg.ID_Enc_Pregunta], \r\n            T.IDRespuesta AS [Encuesta_Result_Preg.ID_Enc_Preg_Respuesta], \r\n            T.IDProducto AS [Encuesta_Result_Preg.ID_Producto], \r\n            T.Comentarios AS [Encuesta_Result_Preg.Comentarios], \r\n            T.UsrCreacion AS [Encuesta_Result_Preg.Usr_Creacion], \r\n            T.FechaCreacion AS [Encuesta_Result_Preg.Fecha_Creacion], \r\n            T.UsrModificacion AS [Encuesta_Result_Preg.Usr_Modificacion], \r\n            T.FechaModificacion AS [Encuesta_Result_Preg.Fecha_Modificacion], \r\n            T.RowVersion AS [Encuesta_Result_Preg.Row_Version], \r\n            True AS _from0\r\n        FROM MileLioEntities.EncuestaResultPregSet AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for Encuesta_Resultado, one row per entity in EncuestaResultadoSet.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string,string> GetView54()
        {
            // Eleven values go in table order: the result key, then ID_Encuesta, ID_Usuario,
            // ID_Sucursal, Fecha and Finalizada, then the audit columns. Finalizada is copied
            // without any filter, so both finished and unfinished results appear.
            return new global::System.Collections.Generic.KeyValuePair<string,string>("MileLioModelStoreContainer.Encuesta_Resultado", "\r\n    SELECT VALUE -- Constructing Encuesta_Resultado\r\n        [MileLioModel.Store.Encuesta_Resultado](T1.[Encuesta_Resultado.ID_Enc_Resultado], T1.[Encuesta_Resultado.ID_Encuesta], T1.[Encuesta_Resultado.ID_Usuario], T1.[Encuesta_Resultado.ID_Sucursal], T1.[Encuesta_Resultado.Fecha], T1.[Encuesta_Resultado.Finalizada], T1.[Encuesta_Resultado.Usr_Creacion], T1.[Encuesta_Resultado.Fecha_Creacion], T1.[Encuesta_Resultado.Usr_Modificacion], T1.[Encuesta_Resultado.Fecha_Modificacion], T1.[Encuesta_Resultado.Row_Version])\r\n    FROM (\r\n        SELECT \r\n            T.IDEncResultado AS [Encuesta_Resultado.ID_Enc_Resultado], \r\n            T.IDEncuesta AS [Encuesta_Resultado.ID_Encuesta], \r\n            T.IDUsuario AS [Encuesta_Resultado.ID_Usuario], \r\n            T.IDSucursal AS [Encuesta_Resultado.ID_Sucursal], \r\n            T.Fecha AS [Encuesta_Resultado.Fecha], \r\n            T.Finalizada AS [Encuesta_Resultado.Finalizada], \r\n            T.UsrCreacion AS [Encuesta_Resultado.Usr_Creacion], \r\n            T.FechaCreacion AS [Encuesta_Resultado.Fecha_Creacion], \r\n            T.UsrModificacion AS [Encuesta_Resultado.Usr_Modificacion], \r\n            T.FechaModificacion AS [Encuesta_Resultado.Fecha_Modificacion], \r\n            T.RowVersion AS [Encuesta_Resultado.Row_Version], \r\n            True AS _from0\r\n        FROM MileLioEntities.EncuestaResultadoSet AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for Encuesta_Tipo_Pregunta, the smallest view here with seven columns.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string,string> GetView55()
        {
            // IDEncTipoPregunta fills the key column ID_Enc_Tipo_Pregunta. Other views store
            // references to this same column name.
            return new global::System.Collections.Generic.KeyValuePair<string,string>("MileLioModelStoreContainer.Encuesta_Tipo_Pregunta", "\r\n    SELECT VALUE -- Constructing Encuesta_Tipo_Pregunta\r\n        [MileLioModel.Store.Encuesta_Tipo_Pregunta](T1.[Encuesta_Tipo_Pregunta.ID_Enc_Tipo_Pregunta], T1.[Encuesta_Tipo_Pregunta.Tipo], T1.[Encuesta_Tipo_Pregunta.Usr_Creacion], T1.[Encuesta_Tipo_Pregunta.Fecha_Creacion], T1.[Encuesta_Tipo_Pregunta.Usr_Modificacion], T1.[Encuesta_Tipo_Pregunta.Fecha_Modificacion], T1.[Encuesta_Tipo_Pregunta.Row_Version])\r\n    FROM (\r\n        SELECT \r\n            T.IDEncTipoPregunta AS [Encuesta_Tipo_Pregunta.ID_Enc_Tipo_Pregunta], \r\n            T.Tipo AS [Encuesta_Tipo_Pregunta.Tipo], \r\n            T.UsrCreacion AS [Encuesta_Tipo_Pregunta.Usr_Creacion], \r\n            T.FechaCreacion AS [Encuesta_Tipo_Pregunta.Fecha_Creacion], \r\n            T.UsrModificacion AS [Encuesta_Tipo_Pregunta.Usr_Modificacion], \r\n            T.FechaModificacion AS [Encuesta_Tipo_Pregunta.Fecha_Modificacion], \r\n            T.RowVersion AS [Encuesta_Tipo_Pregunta.Row_Version], \r\n            True AS _from0\r\n        FROM MileLioEntities.EncuestaTipoPreguntaSet AS T\r\n    ) AS T1");
        }
    }
}
