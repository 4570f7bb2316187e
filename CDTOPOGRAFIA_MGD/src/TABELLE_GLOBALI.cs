using CADpch;								//gestione PreCompiled Header
using IFoundation;
using IGeometry;
using IGenericDato;

using CTRLconstants;

namespace CDTOPOGRAFIA_MGD
{
	/// <summary>
	/// Global table tags. Their values are explicit and are not in sequence.
	/// </summary>
	public enum TABELLE_GLOBALI
	{
		GRUPPO_RECORD_CODICI		=	26096,
		GRUPPO_RECORD_TAF			=	26132,
		/// <summary>
		/// This stores a string holding a disk path to optional TAF tables.
		/// </summary>
		PATH_TAF					=	26153,// stringa indicante il percorso su disco di possibili tabelle .taf a necessità
		GRUPPO_RECORD_GPS			=	26277,// Registri per la gestione del dialog box GPS
		GRUPPO_RECORD_GPS_LATLON	=	26288	// Registri per la gestione del dialog box GPS
	};

}
