// Stand-in for the CAD host's managed API, which is not here and is not rebuilt: the types that
// the Quatania.Rotatorie3D interfaces name. No member of them is called, so they are empty.
namespace Quatania.CDFoundationMix
{
    public interface ICDObjectMgd { }
}

namespace Quatania.CDFoundationMix.Group
{
    public interface IGroup { }
    public interface IGroupMember { }
}

namespace Quatania.CADInterfaceMgd
{
    public interface IEntityIDMgd { }
    public class Point3DMgd { }
    public class CADDatoArrayMgd { }
}

namespace Quatania.GenericDatoMgd
{
    public class DatoMgd { }
}
