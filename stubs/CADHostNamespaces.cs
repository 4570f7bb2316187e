// Stand-in for the CAD host's managed API, which is not here: the namespaces that the
// CDTOPOGRAFIA_MGD enums import. They use none of their members, so none is declared.
namespace CADpch { }
namespace IFoundation { }
namespace IGeometry { }
namespace IGenericDato { }
namespace CTRLconstants { }
