/*
 * Declares an empty public class with no members or behavior.
 */
using std;


namespace PointCloudClearance
{
    public class CClearance
    {


    }
}
