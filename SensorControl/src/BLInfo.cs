/*
 * Immutable holder for a sensor's bootloader parameters: page count, page size and a per-page
 * delay, fixed in the constructor and read through getters. For example, CurrentSensor passes
 * 0x1e8 = 488 pages of 16.
 */
namespace SensorControl
{
    public class BLInfo
    {
        int pages;
        int pagesize;
        int delayPerPage;
        public BLInfo(int pages, int pagesize, int delayPerPage)
        {
            this.pages = pages;
            this.pagesize = pagesize;
            this.delayPerPage = delayPerPage;
        }


        public int getPages()
        {
            return this.pages;
        }

        public int getPagesize()
        {
            return this.pagesize;
        }

        public int getDelayPerPage()
        {
            return this.delayPerPage;
        }
    }
}
