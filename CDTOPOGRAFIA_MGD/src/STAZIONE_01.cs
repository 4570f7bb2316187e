/*
 * Assigns explicit tag numbers to a station's fields. Single values use 25001 to 25011, skipping
 * 25005, and coordinates, groups and instruments use 26xxx.
 */
using CADpch;								//gestione PreCompiled Header
using IFoundation;
using IGeometry;
using IGenericDato;

using CTRLconstants;

namespace CDTOPOGRAFIA_MGD
{
	public enum STAZIONE_01
	{   
		ST_NOME						=	25001,
		ST_ALTEZZA_STRUMENTO		=	25002,
		ST_CODICE					=	25003,
		ST_SIMBOLO					=	25004,
		ST_NOTE						=	25006,
		ST_X						=	25007,
		ST_Y						=	25008,
		ST_Z						=	25009,
		ST_COD_ORIENTAMENTO			=	25010,
		ST_NOME_STRUMENTO			=	25011,
		ST_COORDINATE				=	26001,
		ST_GRUPPO_LETTURE			=	26028,
		ST_STRUMENTO				=	26047,
		ST_STRUMENTI				=	26059,
		/// <summary>
		/// Numbered 26056 though declared after 26059. Every value is explicit, so declaration
		/// order does not affect any value.
		/// </summary>
		ST_ORIENTAMENTO				=	26056,
		ST_E						=	26196,
		ST_N						=	26197,
		ST_Q						=	26198,
		ST_NOMEOLD					=	26205
	};
}
