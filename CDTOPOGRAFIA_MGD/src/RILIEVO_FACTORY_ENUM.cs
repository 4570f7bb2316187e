/*
 * Lists integer identifiers for the kinds of survey objects, numbered from 27000. A few explicit
 * values break the implicit run.
 */
using CADpch;								//gestione PreCompiled Header
using IFoundation;
using IGeometry;
using IGenericDato;

using CTRLconstants;

namespace CDTOPOGRAFIA_MGD
{
	public enum RILIEVO_FACTORY_ENUM
	{ 
		// NON ALTERARE LA SEQUENZA DEI VALORI DEI TAG  
		IS_CTO_RILIEVI_MGD	= 27034,
		IS_CTO_ALLINEAMENTO_MGD = 27000,
		/// <summary>
		/// Implicit values run on from 27000, so IS_CTO_STRUMENTO_MGD is 27005 and
		/// IS_CTO_REPORT_MGD is 27022.
		/// </summary>
		IS_CTO_CONTORNO_MGD,
		IS_CTO_DATI_AMBIENTALI_GEODETICI_MGD,
		IS_CTO_DATI_GENERALI_PREGEO_MGD,
		IS_CTO_NOTA_AGGIUNTIVA_MGD,
		IS_CTO_STRUMENTO_MGD,
		/// <summary>
		/// Set explicitly to 27023, the number after IS_CTO_REPORT_MGD, while the next line
		/// restarts the run at 27006.
		/// </summary>
		IS_CTO_STRUMENTI_MGD = 27023,
		IS_CTO_IDENTIFICATIVO_VERTICE_MGD = 27006,
		IS_CTO_IMPOSTAZIONI_GENERALI_MGD,
		IS_CTO_LETTURA_MGD,
		IS_CTO_LETTURAGPS_MGD,
		IS_CTO_LINEA_MGD,
		IS_CTO_LIVELLAZIONE_MGD,
		IS_CTO_PARAMETRI_CALCOLO_MGD,
		IS_CTO_POLIGONALE_MGD,
		IS_CTO_PUNTO_MGD,
		IS_CTO_PUNTO_NOTO_MGD,
		IS_CTO_RILIEVO_MGD,
		IS_CTO_SQUADRO_MGD,
		IS_CTO_STAZIONE_MGD,
		IS_CTO_STAZIONEGPS_MGD,
		IS_CTO_ASSERIF_TRACCIATO_MGD,
		IS_CTO_ASSERIF_PROFILO_MGD,
		IS_CTO_REPORT_MGD,
		IS_CTO_RECORD_CODICI_MGD = 27024,
		IS_CTO_TABELLE_GLOBALI_MGD,
		IS_CTO_GENLINEE_DA_COD_MGD,
		IS_CTO_IMPOSTAZIONI_DISEGNO_MGD,
		IS_CTO_RECORD_TAF_MGD = 27030,
		IS_CTO_RECORD_MD_MGD = 27032,
		IS_CTO_ELLISSE_MGD = 27031,
		IS_CTO_RISULTATO_CALCOLO_MGD = 27033
	};
}
