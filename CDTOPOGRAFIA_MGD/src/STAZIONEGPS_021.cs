/*
 * Assigns tag numbers to the fields of a GPS station. Most are explicit and fall between 25201 and
 * 25227, and a few use 26xxx tags.
 */
using CADpch;								//gestione PreCompiled Header
using IFoundation;
using IGeometry;
using IGenericDato;

using CTRLconstants;

namespace CDTOPOGRAFIA_MGD
{
	public enum STAZIONEGPS_021
	{   
		SG_NOME						= 25201,
		SG_ALTEZZA_ANTENNA			= 25202,
		SG_CODICE					= 25203,
		SG_SIMBOLO					= 25204,
		SG_NOTE						= 25206,
		SG_TIPO_RICEVITORE			= 25207,
		SG_DATA_INIZIO				= 25210,
		SG_ORA_INIZIO				= 25211,
		SG_DATA_FINE				= 25212,
		SG_ORA_FINE					= 25213,
		SG_MODO_RILIEVO				= 25214,
		SG_GDOP						= 25216,
		SG_PDOP						= 25217,
		SG_MDOP						= 25218,
		SG_X_GEOCENTRICA			= 25220,
		/// <summary>
		/// These five take the implicit values 25221 to 25225. The explicit 25226 of
		/// SG_ANGOLO_ORIENTAMENTO therefore continues the run without a clash.
		/// </summary>
		SG_Y_GEOCENTRICA,
		SG_Z_GEOCENTRICA,
		SG_X_WGS84,
		SG_Y_WGS84,
		SG_Z_WGS84,
		SG_ANGOLO_ORIENTAMENTO		= 25226,
		SG_CODICE_ORIENTAMENTO		= 25227,
		SG_COORDINATE_GEOC			= 26011,
		SG_COORDINATE_WGS84			= 26012,
		SG_GRUPPO_LETTURE_GPS		= 26030,
		SG_NOMEOLD					= 26210,
		SG_DOP						= 26285,
		SG_X_WGS84_SESSAGESIMALI	= 26294,
		SG_Y_WGS84_SESSAGESIMALI	= 26295
	};
}
