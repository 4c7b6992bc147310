/*
 * What a position-collection run is for: the optical-versus-magnetic difference or the speed
 * fluctuation.
 */
namespace SensorControl.Common
{
    public enum CollectMode
    {
        COLLECT_DIFF,
        COLLECT_SPEED_FLUCTUATION,
    }
}
