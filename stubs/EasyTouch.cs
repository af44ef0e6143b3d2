// Replacement for the EasyTouch plug-in's Gesture: the data of a tap, which the game's tap handlers take and
// never read.
namespace HedgehogTeam.EasyTouch
{
    public class Gesture
    {
    }
}
