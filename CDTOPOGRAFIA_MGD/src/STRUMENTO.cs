/*
 * STR_NOME_STRUMENTO is 26020, the error members follow implicitly from 26021 to 26027, and STR_K
 * is set to 26035.
 */
using CADpch;								//gestione PreCompiled Header
using IFoundation;
using IGeometry;
using IGenericDato;

using CTRLconstants;

namespace CDTOPOGRAFIA_MGD
{
	public enum STRUMENTO
	{   
		STR_NOME_STRUMENTO		=	26020,
		// Calcolo Pesi
		//grezzi
		STR_ERR_AZIMUTH,
		STR_ERR_AZIMUTH2,
		STR_ERR_ZENITH,
		STR_ERR_ZENITH2,
		STR_ERR_DISTANZA,
		STR_ERR_DISTANZA2,
		STR_ERR_STADIA,
		STR_K					=	26035
	};
}
