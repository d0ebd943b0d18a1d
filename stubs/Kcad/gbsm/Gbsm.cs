// Stand-in for the CAD's gbsm.dll; the add-in reads only its file version.
namespace Gbsm
{
    internal static class Gbsm
    {
    }
}
