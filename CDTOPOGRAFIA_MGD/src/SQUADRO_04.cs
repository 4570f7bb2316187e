/*
 * Every SQUADRO_04 member has an explicit tag number, so reordering the lines changes no value.
 */
using CADpch;								//gestione PreCompiled Header
using IFoundation;
using IGeometry;
using IGenericDato;

using CTRLconstants;

namespace CDTOPOGRAFIA_MGD
{
	public enum SQUADRO_04
	{   
		LA_NOME				=	25060,
		LA_PROGRESSIVA		=	25061,
		LA_SQUADRO			=	25062,
		LA_NOTE				=	25063,
		LA_CODICE			=	25064,
		LA_SIMBOLO			=	25065,
		LA_ESCLUDI			=	25066,
		LA_NOMEOLD			=	26209
	};
}
