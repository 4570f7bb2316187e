using CADpch;								//gestione PreCompiled Header
using IFoundation;
using IGeometry;
using IGenericDato;

using CTRLconstants;

namespace CDTOPOGRAFIA_MGD
{
	/// <summary>
	/// Every member after the name is implicit, so inserting one shifts all the stored tags that
	/// follow.
	/// </summary>
	public enum RISULTATO_CALCOLO
	{   
		RC_NOME			=	26243,
		RC_X_A,
		RC_Y_A,
		RC_Z_A,
	
		/// <summary>
		/// Error terms run from 26247 to 26254.
		/// </summary>
		RC_ERXX,
		RC_ERYY,
		RC_ERZZ,
		RC_ERXY,
		RC_ERXZ,
		RC_ERYZ,
		RC_ER_XXYYZZ,
		RC_ER_XYXZYZ,

		// COORDINATE E, N, Q [m]
		RC_E_A,
		/// <summary>
		/// The E, N and Q terms run from 26255 to 26263. The GEOC coordinates end at 26269.
		/// </summary>
		RC_N_A,
		RC_Q_A,

		RC_EREE,
		RC_ERNN,
		RC_ERQQ,
		RC_EREN,
		RC_EREQ,
		RC_ERNQ,

		// Coordinate sistema cartesiano ortogonale GEOC
		RC_X_C,
		RC_Y_C,
		RC_Z_C,
		RC_E_C,
		RC_N_C,
		RC_Q_C,
		RC_A			=	26285,
		RC_B			=	26286,
		RC_THETA		=	26287
	};
}
