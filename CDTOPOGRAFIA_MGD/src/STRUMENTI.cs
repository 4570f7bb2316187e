/*
 * Holds a single explicit tag number, 26046, for the instruments group.
 */
using CADpch;								//gestione PreCompiled Header
using IFoundation;
using IGeometry;
using IGenericDato;

using CTRLconstants;

namespace CDTOPOGRAFIA_MGD
{
	public enum STRUMENTI
	{   
		GRUPPO_STRUMENTI		=	26046
	};
}
