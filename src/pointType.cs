/*
 * Point size and role values; each PointType apart from NONE is a distinct power of two.
 */
namespace DiscrIt
{
    enum PointSize
    {
        SMALL = 0,
        BIG = 1
    }
    enum PointType
    {
        NONE = 0,
        ORIGIN = 1,
        XAXIS = 2,
        YAXIS = 4,
        POINT = 8
    }
}
