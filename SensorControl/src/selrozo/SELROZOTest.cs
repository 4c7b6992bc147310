/*
 * Declares a class holding only an unused preDelay integer.
 */
namespace SensorControl.selrozo
{
    public class SELROZOTest
    {
        int preDelay;
    }
}
