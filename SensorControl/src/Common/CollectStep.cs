/*
 * Steps of the position-collection run (FormMain.CollectProcess). The idle step is the default.
 */
namespace SensorControl.Common
{
    public enum CollectStep
    {
        COLLECT_IDLE = 0,
        INIT_COLLECT,
        START_COLLECT,
        WAIT_COLLECT_COMPLETE,
        START_READ_POS_BUFFER,
        WAIT_READ_COMPLETE,
        COLLECT_FINISH,
        COLLECT_ERROR,
    }
}
