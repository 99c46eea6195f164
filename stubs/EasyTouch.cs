// Stand-in for the EasyTouch plug-in (HedgehogTeam.EasyTouch): the gesture a touch handler
// receives and the touch-tick callback (phase 0 when a touch starts, 1 when it ends).
namespace HedgehogTeam.EasyTouch
{
    public class Gesture
    {
    }

    public delegate void nz(int phase);
}
