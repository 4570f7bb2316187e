/*
 * Assigns fixed integer tag numbers to the survey's groups and settings. Explicit values mark the
 * places where the numbering jumps. Every other member is implicit and takes the previous value
 * plus one.
 */
using CADpch;								//gestione PreCompiled Header
using IFoundation;
using IGeometry;
using IGenericDato;

using CTRLconstants;

namespace CDTOPOGRAFIA_MGD
{
	public enum RILIEVO
	{ 
		// NON ALTERARE LA SEQUENZA DEI VALORI DEI TAG  
		R_NOME					= 26036,
		R_GRUPPO_STAZIONI		= 26037,
		/// <summary>
		/// This member is implicit and counts up from 26037, so it is 26038 and R_GRUPPO_CONTORNI
		/// ends at 26045. Inserting a member above it would shift every later value.
		/// </summary>
		R_GRUPPO_STAZIONIGPS,
		R_GRUPPO_ALLINEAMENTI,
		R_GRUPPO_MISURE_LIVELLAZIONE,
		R_GRUPPO_PUNTI,
		R_GRUPPO_PUNTI_NOTI,
		R_GRUPPO_POLIGONALI,
		R_GRUPPO_LINEE,
		R_GRUPPO_CONTORNI,
		R_DATI_AMBIENTALI_GEODETICI	= 26049,
		R_IMPOSTAZIONI_GENERALI,
		R_DATI_GENERALI_PREGEO,
		R_PARAMETRI_CALCOLO,
		R_GEN_AUTO_CODICI			= 26116,
		R_IMPOSTAZIONI_DISEGNO		= 26131,
		/// <summary>
		/// Declared out of numeric order, 26053 comes right after R_PARAMETRI_CALCOLO, which the
		/// implicit run from 26049 brings to 26052.
		/// </summary>
		R_GRUPPO_MESSAGGI			= 26053,
		R_GRUPPO_ELENCO_PUNTI_LC	= 26097,
		R_GRUPPO_ELENCO_CODICI		= 26121,
		R_PATH_RILIEVO = 26078,
		R_TIPO_CALC_LIV			=	26082,
		R_TIPO_CALC_PLAN			=	26083,
		R_TIPO_COMP_LIV			=	26084,
		R_TIPO_COMP_PLAN			=	26085,
		R_TIPO_CALC				=	26086,
		R_TIPO_PROIEZ_SFERA		=	26087,
		R_TIPO_CART				=	26088,
		R_TIPO_LIV				=	26089,
		R_P_TANG_SFERA_X			=	26090,
		R_P_TANG_SFERA_Y			=	26091,
		R_P_TANG_SFERA_Z			=	26092,
		R_PNT_TOLRICAL_X			=	26160,
		R_PNT_TOLRICAL_Y			=	26161,
		R_PNT_TOLRICAL_Z			=	26162,
		R_PNT_TIPO_RICAL			=	26163,
		R_PNT_TR_X				=	26166,
		R_PNT_TR_Y				=	26167,
		R_PNT_TR_Z				=	26168,
		R_PNT_ANG					=	26169,
		R_PNT_TG_X				=	26170,
		R_PNT_TG_Y				=	26171,
		R_PNT_TG_Z				=	26172	
	};
}
