using System;
using System.Data;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace ZaltaRio
{
    /// <summary>
    /// Genera el DataSet que sera exportado en XML para enviarlo a FactuM@s
    /// </summary>
    internal abstract class EfacturaDataSetGenerator
    {
        /// <summary>
        /// Tasa para IVA 22%
        /// </summary>
        protected decimal IVA_BASICO = 22M;

        /// <summary>
        /// Tasa para IVA 10%
        /// </summary>
        protected decimal IVA_MINIMO = 10M;

        protected string ciudad = "Montevideo";
        protected string departamento = "Montevideo";

        protected int IDEmpresaFE;
        protected string MailEmisor;
        protected short CodSucursalDGI;
        protected string ConnectionString;
        protected string PathFirmador;
        protected string PathInstalador;
        protected string RUTEmpresa;
        protected bool UsarDemonioFirmador;
        protected bool EnviarLineasResumidas;
        protected bool EnviarRedondeoConIVA;

        /// <summary>
        /// Generador abstracto de DataSet
        /// </summary>
        protected EfacturaDataSetGenerator()
		{
		}

        /// <summary>
        /// Crea un nuevo DataSet que representa un documento a ser enviado a la DGI
        /// </summary>
        /// <param name="documento"></param>
        /// <returns>DataSet</returns>
        public static EfacturaRZ_DataSet CreateDataSet(int IDEmpresaFE, string MailEmisor, short CodSucursalDGI, string ConnectionString, string PathFirmador, string PathInstalador, string RUTEmpresa, bool UsarDemonioFirmador, bool EnviarLineasResumidas, bool EnviarRedondeoConIVA, IDocumentoSelectionData documento)
        {
            EfacturaDataSetGenerator efacturaDataSetGenerator = null;
            if (documento == null)
                throw new ArgumentNullException("documento");
            if (documento is FacturaSelectionData)
                efacturaDataSetGenerator = new FacturaDataSetGenerator();
            if (documento is RemitoSelectionData)
                efacturaDataSetGenerator = new RemitoDataSetGenerator();

            if (efacturaDataSetGenerator == null)
                throw new ErrorDeProgramacionException(string.Format("No existe el Generador de Data Set para {0}", documento.GetType()));

            efacturaDataSetGenerator.IDEmpresaFE = IDEmpresaFE;
            efacturaDataSetGenerator.MailEmisor = MailEmisor;
            efacturaDataSetGenerator.CodSucursalDGI = CodSucursalDGI;
            efacturaDataSetGenerator.ConnectionString = ConnectionString;
            efacturaDataSetGenerator.PathFirmador = PathFirmador;
            efacturaDataSetGenerator.PathInstalador = PathInstalador;
            efacturaDataSetGenerator.RUTEmpresa = RUTEmpresa;
            efacturaDataSetGenerator.UsarDemonioFirmador = UsarDemonioFirmador;
            efacturaDataSetGenerator.EnviarLineasResumidas = EnviarLineasResumidas;
            efacturaDataSetGenerator.EnviarRedondeoConIVA = EnviarRedondeoConIVA;

            return efacturaDataSetGenerator.CreateMainDataSet(documento);
        }

        /// <summary>
        /// Agrega las líneas de detalle al DataSet
        /// </summary>
        /// <param name="ds">DataSet de EFactura a ser modificado</param>
        /// <param name="documento">Documento en su estado original</param>
        /// <param name="FECabId">Número de documento original ya que FactuM@s no reconoce la serie</param>
        /// <param name="FEFechaAlta">Fecha de aceso a la aplicación</param>
        /// <param name="EmpresaId">Identificador de la Empresa en eFacturaRZ</param>
        /// <returns>Número de líneas agregadas</returns>
        protected abstract short AddLineasDetalle(EfacturaRZ_DataSet ds, IDocumentoSelectionData documento, long FECabId, DateTime FEFechaAlta, int EmpresaId);

        /// <summary>
        /// Agrega datos de referencia al cabezal.
        /// </summary>
        /// <param name="FEcabezal">Fila del cabezal actual</param>
        /// <param name="documento">Documento actual</param>
        protected abstract void AddCabezalCustomData(EfacturaRZ_DataSet.FEFacturaRow FEcabezal, IDocumentoSelectionData documento);

        /// <summary>
        /// Crea el DataSet en eFacturaRZ.
        /// </summary>
        /// <param name="documento">Documento original</param>
        /// <returns></returns>

        private EfacturaRZ_DataSet CreateMainDataSet(IDocumentoSelectionData documento)
        {
            if (documento == null)
                throw new ArgumentNullException("documento");

            // Variables
            EfacturaRZ_DataSet data = new EfacturaRZ_DataSet();
            EfacturaRZ_DataSet.FEFacturaRow main = data.FEFactura.NewFEFacturaRow();

            // Agregar datos del cabezal
            AddCabezalCustomData(main, documento);

            // Recuperar información general del cabezal (comunes a todos)
            main.FEFechaAlta = GetFechaAlta(documento);
            main.EmpresaId = IDEmpresaFE;
            main.FECabId = documento.ID;
            main.FEFacturaIdUnico = GetIdUnico(documento.ID);
            main.FEFinInterfase = "N"; //Pasa a S luego de insertar (Con el DataAdapter) en caso de utilizar el Demonio
            main.FEFacturaSincronizada = 0; //0 false - 1 true (No se usa)
            main.FEFacturaEsExterna = 0;

            // Tipo de CFE
            main.FEIDDocTipoCFE = EFactura.GetTipoCFE(
                documento is RemitoSelectionData,
                documento.TipoDocumentoModo,
                documento.TipoDocumentoEsDevolucion,
                documento.ClienteRUT
            );

            try
            {
                main.FEEMIRUCEmisor = decimal.Parse(documento.NroRegImpositivoSucursal); //RUT del emisor
            }
            catch (Exception ex)
            {
                throw new BusinessException(StringUtils.FormatString("No es posible convertir el RUT {0} a Número. Verifique que no tenga espacios. Configuración en: mileLioManager --> Empresas\n{1}", documento.NroRegImpositivoSucursal, ex.Message), ExceptionType.Error);
            }

            main.FEIDDocFchEmis = DateTimeUtil.GetDateFloor(documento.FechaDocumento);
            main.FEEMIRznSoc = documento.EmpresaNombre;
            main.FEEMICorreoEmisor = MailEmisor;
            main.FEEMICdgDGISucur = CodSucursalDGI;

            //Domicilio de la sucursal
            main.FEEMIEmiSucursal = StringUtils.LimitMaxLength(documento.SucursalNombre, 20, true);
            main.FEEMIDomFiscal = StringUtils.LimitMaxLength(documento.SucursalDireccion, 70, true);
            main.FEEMICiudad = ciudad;
            main.FEEMIDepartamento = departamento;

            // Agregar Datos Vacíos
            main.FERECInfoAdicional = "";
            main.FERECLugarDestEnt = "";

            // Agregar Líneas
            main.FETOTCantLinDet = AddLineasDetalle(data, documento, (long)main.FECabId, main.FEFechaAlta, (int)main.EmpresaId);

            if (documento.TipoDocumentoEsDevolucion && documento is FacturaSelectionData)
            {
                FacturaSelectionData FDocumento = (FacturaSelectionData)documento;
                EfacturaRZ_DataSet.FEReferenciaRow Ref = data.FEReferencia.NewFEReferenciaRow();

                Ref.FECabId = main.FECabId;
                Ref.FEFechaAlta = main.FEFechaAlta;
                Ref.EmpresaId = main.EmpresaId;
                Ref.REFNroLinRef = 1;

                bool existe = false;

                if (FDocumento.FacturaAnulacion != null)
                {
                    short tipoDoc = (short)FDocumento.FacturaAnulacion.TipoDocCFE;
                    if (tipoDoc != 0)
                    {
                        Ref.REFTpoDocRef = tipoDoc;
                        Ref.REFFechaCFEref = DateTimeUtil.GetDateFloor(FDocumento.FacturaAnulacion.FechaDocumento);
                        Ref.REFSerie = FDocumento.FacturaAnulacion.SerieInterna;
                        Ref.REFNroCFERef = (int)FDocumento.FacturaAnulacion.NumeroInterno;
                        existe = true;
                    }
                }

                if (!existe)
                {
                    Ref.REFIndGlobal = 1;
                    Ref.REFRazonRef = "No se dispone de referencias en los documentos. Lo realiza administración posteriormente.";
                }

                data.FEReferencia.AddFEReferenciaRow(Ref);
            }

            main.FEAdenda = GenerarAdenda(documento);

            if (documento.TipoDocumentoEsManual)
            {
                main.FEIDDocSerie = documento.SerieInterna.ToUpper();
                main.FEIDDocNro = documento.NumeroInterno;
            }

            // Agregar Cabezal
            data.FEFactura.AddFEFacturaRow(main);

            // Se desea el Firmador Web?
            if (UsarDemonioFirmador)
                main.FEFinInterfase = "S";

            // Devolver
            return data;
        }

        protected abstract string GenerarAdenda(IDocumentoSelectionData documento);

        internal static DateTime GetFechaAlta(IDocumentoSelectionData documento)
        {
            return DateTimeUtil.GetDateFloor(documento.FechaDocumento);
        }
        internal static string GetIdUnico(long idDocumento)
        {
            return "R2B#" + idDocumento;
        }
    }
}
