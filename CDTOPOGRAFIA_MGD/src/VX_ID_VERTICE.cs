/*
 * Defines one explicit tag, VX_VERTICE, with value 26099.
 */
using CADpch;								//gestione PreCompiled Header
using IFoundation;
using IGeometry;
using IGenericDato;

using CTRLconstants;

namespace CDTOPOGRAFIA_MGD
{
	public enum VX_ID_VERTICE
	{   
		VX_VERTICE		=	26099
	};
}
