/*
 * Holds one electronic document (CFE) as a typed DataSet of five tables: header, detail lines,
 * item codes, sub-discounts and references. Every table derives from EfacturaDataTable, which adds
 * the three key columns FECabId, FEFechaAlta and EmpresaId first and then the name/type pairs its
 * subclass passes in. Every row class derives from EfacturaRow, whose Get and Set turn the typed
 * properties into column reads and writes, using DBNull for null. A caller makes a row with a
 * table's NewXRow, fills its properties, then attaches it with AddXRow. The three child tables
 * point back to a detail line only through the value of DETNroLinDet.
 */
using System;
using System.Data;

namespace ZaltaRio
{
    /// <summary>
    /// El documento electrónico (CFE) en las tablas de eFacturaRZ: cabezal, detalle, códigos de ítem, subdescuentos y referencias.
    /// Las filas hijas se agregan antes que el cabezal, por eso no hay relaciones entre las tablas.
    /// </summary>
    public class EfacturaRZ_DataSet : DataSet
    {
        /// <summary>
        /// Each table property is assigned once, in the constructor, and refers to the same
        /// instance that sits in Tables. Typed access and access by name, such as
        /// Tables["FEFactura"], therefore see the same rows.
        /// </summary>
        public FEFacturaDataTable FEFactura { get; private set; }
        public FEDetalleDataTable FEDetalle { get; private set; }
        public FEDetalleDETCodItemsDataTable FEDetalleDETCodItems { get; private set; }
        public FEDetalleDetSubDescuentosDataTable FEDetalleDetSubDescuentos { get; private set; }
        public FEReferenciaDataTable FEReferencia { get; private set; }

        /// <summary>
        /// Adds the tables in a fixed order, so Tables[0] is FEFactura and Tables[4] is
        /// FEReferencia. Any code that walks Tables by index depends on this order.
        /// </summary>
        public EfacturaRZ_DataSet()
        {
            // DataSetName becomes the root element name when the set is written as XML.
            DataSetName = "EfacturaRZ_DataSet";
            // Each table is created, stored in its property and registered in Tables within one
            // expression, so no property points at a table outside the set.
            Tables.Add(FEFactura = new FEFacturaDataTable());
            Tables.Add(FEDetalle = new FEDetalleDataTable());
            Tables.Add(FEDetalleDETCodItems = new FEDetalleDETCodItemsDataTable());
            Tables.Add(FEDetalleDetSubDescuentos = new FEDetalleDetSubDescuentosDataTable());
            Tables.Add(FEReferencia = new FEReferenciaDataTable());
        }

        /// <summary>
        /// Tabla con las columnas de clave de eFacturaRZ (FECabId, FEFechaAlta, EmpresaId) y las que se le dan (nombre, tipo).
        /// </summary>
        public abstract class EfacturaDataTable<TRow> : DataTable where TRow : EfacturaRow
        {
            /// <summary>
            /// columnas is a flat list read two items at a time: an even index holds the column
            /// name as a string and the next index holds its Type. For example, FEDetalle's list
            /// puts DETNroLinDet at column index 3 and DETMontoItem at index 11. An odd count makes
            /// columnas[i + 1] throw IndexOutOfRangeException, and an item of the wrong kind throws
            /// InvalidCastException; both happen while the table is being built.
            /// </summary>
            protected EfacturaDataTable(string nombre, params object[] columnas) : base(nombre)
            {
                // The key columns are added before the subclass columns, so every table has them
                // at indexes 0 to 2. No primary key or unique constraint is set, so two rows with
                // the same key values are both accepted.
                Columns.Add("FECabId", typeof(long));
                Columns.Add("FEFechaAlta", typeof(DateTime));
                Columns.Add("EmpresaId", typeof(int));
                // A subclass column name that repeats a key column or an earlier pair is rejected
                // by Columns.Add with DuplicateNameException.
                for (int i = 0; i < columnas.Length; i += 2)
                    Columns.Add((string)columnas[i], (Type)columnas[i + 1]);
            }

            /// <summary>
            /// Casts the row at that position to the table's row type. The cast holds because each
            /// subclass's NewRowFromBuilder creates a TRow. An index outside 0 to Rows.Count - 1
            /// throws from Rows.
            /// </summary>
            public TRow this[int index]
            {
                get { return (TRow)Rows[index]; }
            }

            /// <summary>
            /// Tells DataTable which row class it holds; this must agree with the type the
            /// subclass's NewRowFromBuilder returns.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(TRow);
            }
        }

        /// <summary>
        /// Fila tipada: leer una columna nula da StrongTypingException; asignar null la deja nula.
        /// </summary>
        public abstract class EfacturaRow : DataRow
        {
            /// <summary>
            /// Rows are only built by the table through NewRowFromBuilder, which supplies the
            /// builder.
            /// </summary>
            protected EfacturaRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Checks for DBNull before the cast, so the exception names the column and the table
            /// instead of being a bare InvalidCastException. The cast is an unboxing, so T must be
            /// the column's exact type. For example, FERECCP is declared typeof(int) and read as
            /// Get&lt;int&gt;; if only the column were changed to long, every read would throw
            /// InvalidCastException.
            /// </summary>
            protected T Get<T>(string columna)
            {
                if (IsNull(columna))
                    throw new StrongTypingException(string.Format("El valor de la columna '{0}' de la tabla '{1}' es DBNull.", columna, Table.TableName), null);
                return (T)this[columna];
            }

            /// <summary>
            /// Stores DBNull.Value when given null, which is the only way to empty a column through
            /// the typed properties. Only string properties can pass null; value-type properties
            /// always store a value.
            /// </summary>
            protected void Set(string columna, object valor)
            {
                this[columna] = valor ?? DBNull.Value;
            }

            /// <summary>
            /// The three key properties live on the base row, so the rows of all five tables share
            /// them. A new row starts with these columns null, so reading FECabId before it is set
            /// throws StrongTypingException.
            /// </summary>
            public long FECabId { get { return Get<long>("FECabId"); } set { Set("FECabId", value); } }
            public DateTime FEFechaAlta { get { return Get<DateTime>("FEFechaAlta"); } set { Set("FEFechaAlta", value); } }
            public int EmpresaId { get { return Get<int>("EmpresaId"); } set { Set("EmpresaId", value); } }
        }

        /// <summary>
        /// Header table. After the key columns, its columns are grouped by the prefixes FEIDDoc,
        /// FEEMI, FEREC and FETOT, with FEAdenda last.
        /// </summary>
        public class FEFacturaDataTable : EfacturaDataTable<FEFacturaRow>
        {
            /// <summary>
            /// Adds 49 columns after the three keys, 52 in all. Each FEFacturaRow property reads
            /// its column with the same type given here, which Get requires.
            /// </summary>
            public FEFacturaDataTable() : base("FEFactura",
                "FEFacturaIdUnico", typeof(string), "FEFinInterfase", typeof(string), "FEFacturaSincronizada", typeof(short), "FEFacturaEsExterna", typeof(short),
                "FEIDDocTipoCFE", typeof(short), "FEIDDocFchEmis", typeof(DateTime), "FEIDDocSerie", typeof(string), "FEIDDocNro", typeof(long),
                "FEIDDocFmaPago", typeof(short), "FEIDDocMntBruto", typeof(short), "FEIDDocClauVenta", typeof(string), "FEIDDocViaTransp", typeof(short),
                "FEIDDocModVenta", typeof(short), "FEIDDocTipoTraslado", typeof(short),
                "FEEMIRUCEmisor", typeof(decimal), "FEEMIRznSoc", typeof(string), "FEEMICorreoEmisor", typeof(string), "FEEMICdgDGISucur", typeof(short),
                "FEEMIEmiSucursal", typeof(string), "FEEMIDomFiscal", typeof(string), "FEEMICiudad", typeof(string), "FEEMIDepartamento", typeof(string),
                "FERECTipoDocRecep", typeof(short), "FERECCodPaisRecep", typeof(string), "FERECDocRecep", typeof(string), "FERECRznSocRecep", typeof(string),
                "FERECDirRecep", typeof(string), "FERECCiudadRecep", typeof(string), "FERECDeptoRecep", typeof(string), "FERECPaisRecep", typeof(string),
                "FERECCP", typeof(int), "FERECInfoAdicional", typeof(string), "FERECLugarDestEnt", typeof(string), "FERECCompraId", typeof(string),
                "FETOTTpoMoneda", typeof(string), "FETOTTpoCambio", typeof(decimal), "FETOTMntNoGrv", typeof(decimal), "FETOTMntExpoyAsim", typeof(decimal),
                "FETOTMntNetoIvaTasaMin", typeof(decimal), "FETOTMntNetoIVATasaBasica", typeof(decimal), "FETOTIVATasaMin", typeof(decimal),
                "FETOTIVATasaBasica", typeof(decimal), "FETOTMntIVATasaMin", typeof(decimal), "FETOTMntIVATasaBasica", typeof(decimal),
                "FETOTMntTotal", typeof(decimal), "FETOTCantLinDet", typeof(short), "FETOTMontoNF", typeof(decimal), "FETOTMntPagar", typeof(decimal),
                "FEAdenda", typeof(string))
            { }

            /// <summary>
            /// NewRow calls NewRowFromBuilder below, so this cast succeeds. The row comes back
            /// detached with every column null, and it joins the table only through
            /// AddFEFacturaRow.
            /// </summary>
            public FEFacturaRow NewFEFacturaRow() { return (FEFacturaRow)NewRow(); }
            /// <summary>
            /// Rows.Add throws ArgumentException if the row is already in this table or belongs to
            /// another table.
            /// </summary>
            public void AddFEFacturaRow(FEFacturaRow row) { Rows.Add(row); }
            /// <summary>
            /// DataTable calls this whenever it makes a row, including from NewRow, so every row in
            /// this table is a FEFacturaRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new FEFacturaRow(builder); }
        }

        public class FEFacturaRow : EfacturaRow
        {
            /// <summary>
            /// The internal constructor keeps row creation with the tables, which pass the builder
            /// in.
            /// </summary>
            internal FEFacturaRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Each property maps to the column of the same name. Its type must match the typeof in
            /// the table constructor, because Get unboxes without conversion: FEIDDocNro is long on
            /// both sides and FEFacturaSincronizada is short.
            /// </summary>
            public string FEFacturaIdUnico { get { return Get<string>("FEFacturaIdUnico"); } set { Set("FEFacturaIdUnico", value); } }
            public string FEFinInterfase { get { return Get<string>("FEFinInterfase"); } set { Set("FEFinInterfase", value); } }
            public short FEFacturaSincronizada { get { return Get<short>("FEFacturaSincronizada"); } set { Set("FEFacturaSincronizada", value); } }
            public short FEFacturaEsExterna { get { return Get<short>("FEFacturaEsExterna"); } set { Set("FEFacturaEsExterna", value); } }
            public short FEIDDocTipoCFE { get { return Get<short>("FEIDDocTipoCFE"); } set { Set("FEIDDocTipoCFE", value); } }
            public DateTime FEIDDocFchEmis { get { return Get<DateTime>("FEIDDocFchEmis"); } set { Set("FEIDDocFchEmis", value); } }
            public string FEIDDocSerie { get { return Get<string>("FEIDDocSerie"); } set { Set("FEIDDocSerie", value); } }
            public long FEIDDocNro { get { return Get<long>("FEIDDocNro"); } set { Set("FEIDDocNro", value); } }
            public short FEIDDocFmaPago { get { return Get<short>("FEIDDocFmaPago"); } set { Set("FEIDDocFmaPago", value); } }
            public short FEIDDocMntBruto { get { return Get<short>("FEIDDocMntBruto"); } set { Set("FEIDDocMntBruto", value); } }
            public string FEIDDocClauVenta { get { return Get<string>("FEIDDocClauVenta"); } set { Set("FEIDDocClauVenta", value); } }
            public short FEIDDocViaTransp { get { return Get<short>("FEIDDocViaTransp"); } set { Set("FEIDDocViaTransp", value); } }
            public short FEIDDocModVenta { get { return Get<short>("FEIDDocModVenta"); } set { Set("FEIDDocModVenta", value); } }
            public short FEIDDocTipoTraslado { get { return Get<short>("FEIDDocTipoTraslado"); } set { Set("FEIDDocTipoTraslado", value); } }
            public decimal FEEMIRUCEmisor { get { return Get<decimal>("FEEMIRUCEmisor"); } set { Set("FEEMIRUCEmisor", value); } }
            public string FEEMIRznSoc { get { return Get<string>("FEEMIRznSoc"); } set { Set("FEEMIRznSoc", value); } }
            public string FEEMICorreoEmisor { get { return Get<string>("FEEMICorreoEmisor"); } set { Set("FEEMICorreoEmisor", value); } }
            public short FEEMICdgDGISucur { get { return Get<short>("FEEMICdgDGISucur"); } set { Set("FEEMICdgDGISucur", value); } }
            public string FEEMIEmiSucursal { get { return Get<string>("FEEMIEmiSucursal"); } set { Set("FEEMIEmiSucursal", value); } }
            public string FEEMIDomFiscal { get { return Get<string>("FEEMIDomFiscal"); } set { Set("FEEMIDomFiscal", value); } }
            public string FEEMICiudad { get { return Get<string>("FEEMICiudad"); } set { Set("FEEMICiudad", value); } }
            public string FEEMIDepartamento { get { return Get<string>("FEEMIDepartamento"); } set { Set("FEEMIDepartamento", value); } }
            public short FERECTipoDocRecep { get { return Get<short>("FERECTipoDocRecep"); } set { Set("FERECTipoDocRecep", value); } }
            public string FERECCodPaisRecep { get { return Get<string>("FERECCodPaisRecep"); } set { Set("FERECCodPaisRecep", value); } }
            public string FERECDocRecep { get { return Get<string>("FERECDocRecep"); } set { Set("FERECDocRecep", value); } }
            public string FERECRznSocRecep { get { return Get<string>("FERECRznSocRecep"); } set { Set("FERECRznSocRecep", value); } }
            public string FERECDirRecep { get { return Get<string>("FERECDirRecep"); } set { Set("FERECDirRecep", value); } }
            public string FERECCiudadRecep { get { return Get<string>("FERECCiudadRecep"); } set { Set("FERECCiudadRecep", value); } }
            public string FERECDeptoRecep { get { return Get<string>("FERECDeptoRecep"); } set { Set("FERECDeptoRecep", value); } }
            public string FERECPaisRecep { get { return Get<string>("FERECPaisRecep"); } set { Set("FERECPaisRecep", value); } }
            public int FERECCP { get { return Get<int>("FERECCP"); } set { Set("FERECCP", value); } }
            public string FERECInfoAdicional { get { return Get<string>("FERECInfoAdicional"); } set { Set("FERECInfoAdicional", value); } }
            public string FERECLugarDestEnt { get { return Get<string>("FERECLugarDestEnt"); } set { Set("FERECLugarDestEnt", value); } }
            public string FERECCompraId { get { return Get<string>("FERECCompraId"); } set { Set("FERECCompraId", value); } }
            public string FETOTTpoMoneda { get { return Get<string>("FETOTTpoMoneda"); } set { Set("FETOTTpoMoneda", value); } }
            public decimal FETOTTpoCambio { get { return Get<decimal>("FETOTTpoCambio"); } set { Set("FETOTTpoCambio", value); } }
            public decimal FETOTMntNoGrv { get { return Get<decimal>("FETOTMntNoGrv"); } set { Set("FETOTMntNoGrv", value); } }
            public decimal FETOTMntExpoyAsim { get { return Get<decimal>("FETOTMntExpoyAsim"); } set { Set("FETOTMntExpoyAsim", value); } }
            public decimal FETOTMntNetoIvaTasaMin { get { return Get<decimal>("FETOTMntNetoIvaTasaMin"); } set { Set("FETOTMntNetoIvaTasaMin", value); } }
            public decimal FETOTMntNetoIVATasaBasica { get { return Get<decimal>("FETOTMntNetoIVATasaBasica"); } set { Set("FETOTMntNetoIVATasaBasica", value); } }
            public decimal FETOTIVATasaMin { get { return Get<decimal>("FETOTIVATasaMin"); } set { Set("FETOTIVATasaMin", value); } }
            public decimal FETOTIVATasaBasica { get { return Get<decimal>("FETOTIVATasaBasica"); } set { Set("FETOTIVATasaBasica", value); } }
            public decimal FETOTMntIVATasaMin { get { return Get<decimal>("FETOTMntIVATasaMin"); } set { Set("FETOTMntIVATasaMin", value); } }
            public decimal FETOTMntIVATasaBasica { get { return Get<decimal>("FETOTMntIVATasaBasica"); } set { Set("FETOTMntIVATasaBasica", value); } }
            public decimal FETOTMntTotal { get { return Get<decimal>("FETOTMntTotal"); } set { Set("FETOTMntTotal", value); } }
            public short FETOTCantLinDet { get { return Get<short>("FETOTCantLinDet"); } set { Set("FETOTCantLinDet", value); } }
            public decimal FETOTMontoNF { get { return Get<decimal>("FETOTMontoNF"); } set { Set("FETOTMontoNF", value); } }
            public decimal FETOTMntPagar { get { return Get<decimal>("FETOTMntPagar"); } set { Set("FETOTMntPagar", value); } }
            public string FEAdenda { get { return Get<string>("FEAdenda"); } set { Set("FEAdenda", value); } }

            /// <summary>
            /// Null checks exist only for these six FEREC columns. For any other column, call
            /// IsNull with the column name before reading, or the getter throws
            /// StrongTypingException.
            /// </summary>
            public bool IsFERECTipoDocRecepNull() { return IsNull("FERECTipoDocRecep"); }
            public bool IsFERECCodPaisRecepNull() { return IsNull("FERECCodPaisRecep"); }
            public bool IsFERECDocRecepNull() { return IsNull("FERECDocRecep"); }
            public bool IsFERECRznSocRecepNull() { return IsNull("FERECRznSocRecep"); }
            public bool IsFERECCiudadRecepNull() { return IsNull("FERECCiudadRecep"); }
            public bool IsFERECDeptoRecepNull() { return IsNull("FERECDeptoRecep"); }
        }

        /// <summary>
        /// Detail-line table. DETNroLinDet is the value the child tables repeat to point at a line,
        /// and nothing here keeps it unique within a document.
        /// </summary>
        public class FEDetalleDataTable : EfacturaDataTable<FEDetalleRow>
        {
            /// <summary>
            /// Nine columns after the keys, so a FEDetalle row has twelve.
            /// </summary>
            public FEDetalleDataTable() : base("FEDetalle",
                "DETNroLinDet", typeof(short), "DETIndFact", typeof(short), "DETNomItem", typeof(string), "DETCantidad", typeof(decimal),
                "DETUniMed", typeof(string), "DETPrecioUnitario", typeof(decimal), "DETDescuentoPct", typeof(decimal), "DETDescuentoMonto", typeof(decimal),
                "DETMontoItem", typeof(decimal))
            { }

            /// <summary>
            /// Works like the header: NewRow goes through NewRowFromBuilder, and the row stays
            /// detached until AddFEDetalleRow.
            /// </summary>
            public FEDetalleRow NewFEDetalleRow() { return (FEDetalleRow)NewRow(); }
            public void AddFEDetalleRow(FEDetalleRow row) { Rows.Add(row); }
            /// <summary>
            /// Makes every row of this table a FEDetalleRow, which is what the indexer's cast
            /// relies on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new FEDetalleRow(builder); }
        }

        /// <summary>
        /// DETDescuentoPct, DETDescuentoMonto and DETMontoItem are independent columns; the row
        /// does not derive any of them from quantity, price or each other.
        /// </summary>
        public class FEDetalleRow : EfacturaRow
        {
            internal FEDetalleRow(DataRowBuilder rb) : base(rb) { }

            public short DETNroLinDet { get { return Get<short>("DETNroLinDet"); } set { Set("DETNroLinDet", value); } }
            public short DETIndFact { get { return Get<short>("DETIndFact"); } set { Set("DETIndFact", value); } }
            public string DETNomItem { get { return Get<string>("DETNomItem"); } set { Set("DETNomItem", value); } }
            public decimal DETCantidad { get { return Get<decimal>("DETCantidad"); } set { Set("DETCantidad", value); } }
            public string DETUniMed { get { return Get<string>("DETUniMed"); } set { Set("DETUniMed", value); } }
            public decimal DETPrecioUnitario { get { return Get<decimal>("DETPrecioUnitario"); } set { Set("DETPrecioUnitario", value); } }
            public decimal DETDescuentoPct { get { return Get<decimal>("DETDescuentoPct"); } set { Set("DETDescuentoPct", value); } }
            public decimal DETDescuentoMonto { get { return Get<decimal>("DETDescuentoMonto"); } set { Set("DETDescuentoMonto", value); } }
            public decimal DETMontoItem { get { return Get<decimal>("DETMontoItem"); } set { Set("DETMontoItem", value); } }
        }

        /// <summary>
        /// Item codes of a detail line. Rows with the same FECabId and DETNroLinDet belong to one
        /// line and are told apart by DETCodItemId. The set does not check that the line exists in
        /// FEDetalle.
        /// </summary>
        public class FEDetalleDETCodItemsDataTable : EfacturaDataTable<FEDetalleDETCodItemsRow>
        {
            /// <summary>
            /// Four columns after the keys, seven in all.
            /// </summary>
            public FEDetalleDETCodItemsDataTable() : base("FEDetalleDETCodItems",
                "DETNroLinDet", typeof(short), "DETCodItemId", typeof(short), "DETTpoCod", typeof(string), "DETCod", typeof(string))
            { }

            /// <summary>
            /// Returns a detached row with all columns null; it joins the table only through
            /// AddFEDetalleDETCodItemsRow.
            /// </summary>
            public FEDetalleDETCodItemsRow NewFEDetalleDETCodItemsRow() { return (FEDetalleDETCodItemsRow)NewRow(); }
            public void AddFEDetalleDETCodItemsRow(FEDetalleDETCodItemsRow row) { Rows.Add(row); }
            /// <summary>
            /// Ensures the rows here are FEDetalleDETCodItemsRow, so the typed indexer and
            /// NewFEDetalleDETCodItemsRow can cast.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new FEDetalleDETCodItemsRow(builder); }
        }

        public class FEDetalleDETCodItemsRow : EfacturaRow
        {
            internal FEDetalleDETCodItemsRow(DataRowBuilder rb) : base(rb) { }

            public short DETNroLinDet { get { return Get<short>("DETNroLinDet"); } set { Set("DETNroLinDet", value); } }
            public short DETCodItemId { get { return Get<short>("DETCodItemId"); } set { Set("DETCodItemId", value); } }
            public string DETTpoCod { get { return Get<string>("DETTpoCod"); } set { Set("DETTpoCod", value); } }
            public string DETCod { get { return Get<string>("DETCod"); } set { Set("DETCod", value); } }
        }

        /// <summary>
        /// Sub-discounts of a detail line, keyed like the item codes: DETNroLinDet plus DETDescId
        /// within a document's key columns.
        /// </summary>
        public class FEDetalleDetSubDescuentosDataTable : EfacturaDataTable<FEDetalleDetSubDescuentosRow>
        {
            /// <summary>
            /// The table stores DETDescTipo and DETDescVal as given and does not interpret the type
            /// code.
            /// </summary>
            public FEDetalleDetSubDescuentosDataTable() : base("FEDetalleDetSubDescuentos",
                "DETNroLinDet", typeof(short), "DETDescId", typeof(short), "DETDescTipo", typeof(short), "DETDescVal", typeof(decimal))
            { }

            /// <summary>
            /// Returns a detached row with all columns null; it joins the table only through
            /// AddFEDetalleDetSubDescuentosRow.
            /// </summary>
            public FEDetalleDetSubDescuentosRow NewFEDetalleDetSubDescuentosRow() { return (FEDetalleDetSubDescuentosRow)NewRow(); }
            public void AddFEDetalleDetSubDescuentosRow(FEDetalleDetSubDescuentosRow row) { Rows.Add(row); }
            /// <summary>
            /// Creates FEDetalleDetSubDescuentosRow for every row, as the base indexer's cast
            /// requires.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new FEDetalleDetSubDescuentosRow(builder); }
        }

        public class FEDetalleDetSubDescuentosRow : EfacturaRow
        {
            /// <summary>
            /// Rows are only made by the table through NewRowFromBuilder.
            /// </summary>
            internal FEDetalleDetSubDescuentosRow(DataRowBuilder rb) : base(rb) { }

            public short DETNroLinDet { get { return Get<short>("DETNroLinDet"); } set { Set("DETNroLinDet", value); } }
            public short DETDescId { get { return Get<short>("DETDescId"); } set { Set("DETDescId", value); } }
            public short DETDescTipo { get { return Get<short>("DETDescTipo"); } set { Set("DETDescTipo", value); } }
            public decimal DETDescVal { get { return Get<decimal>("DETDescVal"); } set { Set("DETDescVal", value); } }
        }

        /// <summary>
        /// References to other documents, numbered by REFNroLinRef within a document's key columns.
        /// </summary>
        public class FEReferenciaDataTable : EfacturaDataTable<FEReferenciaRow>
        {
            /// <summary>
            /// Seven columns after the keys, ten in all. Each REF property must keep the same type
            /// as its column here, because Get unboxes without conversion.
            /// </summary>
            public FEReferenciaDataTable() : base("FEReferencia",
                "REFNroLinRef", typeof(short), "REFIndGlobal", typeof(short), "REFTpoDocRef", typeof(short), "REFSerie", typeof(string),
                "REFNroCFERef", typeof(int), "REFRazonRef", typeof(string), "REFFechaCFEref", typeof(DateTime))
            { }

            /// <summary>
            /// Returns a detached row with all columns null; it joins the table only through
            /// AddFEReferenciaRow.
            /// </summary>
            public FEReferenciaRow NewFEReferenciaRow() { return (FEReferenciaRow)NewRow(); }
            public void AddFEReferenciaRow(FEReferenciaRow row) { Rows.Add(row); }
            /// <summary>
            /// Creates FEReferenciaRow for every row, as the base indexer's cast requires.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new FEReferenciaRow(builder); }
        }

        public class FEReferenciaRow : EfacturaRow
        {
            internal FEReferenciaRow(DataRowBuilder rb) : base(rb) { }

            public short REFNroLinRef { get { return Get<short>("REFNroLinRef"); } set { Set("REFNroLinRef", value); } }
            public short REFIndGlobal { get { return Get<short>("REFIndGlobal"); } set { Set("REFIndGlobal", value); } }
            public short REFTpoDocRef { get { return Get<short>("REFTpoDocRef"); } set { Set("REFTpoDocRef", value); } }
            public string REFSerie { get { return Get<string>("REFSerie"); } set { Set("REFSerie", value); } }
            public int REFNroCFERef { get { return Get<int>("REFNroCFERef"); } set { Set("REFNroCFERef", value); } }
            public string REFRazonRef { get { return Get<string>("REFRazonRef"); } set { Set("REFRazonRef", value); } }
            public DateTime REFFechaCFEref { get { return Get<DateTime>("REFFechaCFEref"); } set { Set("REFFechaCFEref", value); } }
        }
    }
}
