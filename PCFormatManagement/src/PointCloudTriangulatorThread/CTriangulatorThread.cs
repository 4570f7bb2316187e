/*
 * Declares a public class whose only member is an empty constructor.
 */
namespace PointCloudTriangulatorThread
{
    public class CTriangulatorThread
    {
        public CTriangulatorThread()
        {
        }
    }
}
