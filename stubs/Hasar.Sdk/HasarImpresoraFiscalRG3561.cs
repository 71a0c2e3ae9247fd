// Stands in for the enums of the Hasar printer maker's SDK (hfl.argentina.HasarImpresoraFiscalRG3561) that
// H715Wrapper uses; only the members the code names.
namespace hfl.argentina.HasarImpresoraFiscalRG3561
{
    public enum TiposComprobante
    {
        FACTURA_A,
        FACTURA_B,
        FACTURA_C,
        NOTA_CREDITO_A,
        NOTA_CREDITO_B,
        NOTA_CREDITO_C,
        TIQUE,
        TIQUE_FACTURA_A,
        TIQUE_FACTURA_B,
        TIQUE_FACTURA_C,
        TIQUE_NOTA_DEBITO_A,
        TIQUE_NOTA_DEBITO_B,
        TIQUE_NOTA_DEBITO_C,
        TIQUE_NOTA_CREDITO_A,
        TIQUE_NOTA_CREDITO_B,
        TIQUE_NOTA_CREDITO_C,
        GENERICO_NOFIS
    }

    public enum TipoReporte
    {
        CIERRE_Z
    }

    public enum TiposDeResponsabilidadesCliente
    {
        RESPONSABLE_INSCRIPTO
    }

    public enum TiposDeDocumentoCliente
    {
        CUIT,
        LE,
        CEDULA_DE_IDENTIDAD,
        LC,
        LE_EXTRANJERO_PASAPORTE,
        DNI,
        NINGUNO,
        OTRO
    }

    public enum ModosDeMonto
    {
        PESOS,
        PORCENTAJE
    }

    public enum ModosDePrecio
    {
        BASE,
        TOTAL
    }

    public enum ModosDePago
    {
        EXCEDENTE_EN_PESOS,
        EN_PESOS
    }

    public enum TiposDeOperacionesGlobalesIVA
    {
        BONIFICACION_EXENTO_ENVASE,
        BONIFICACION_GRAVADO_ENVASE,
        DESCUENTO_GRAVADO_EXENTO_ENVASE,
        RECARGO_EXTENTO_ENVASE,
        RECARGO_GRAVADO_ENVASE
    }
}
