namespace Bootloader
{
    /// <summary>
    /// Page layout and the delays (ms) the engine waits after the header/EOT, after STX and after a
    /// page.
    /// </summary>
    public class BLParameter
    {
        private int size;
        private int pages;
        private int init;
        private int newPage;
        private int afterPage;

        public BLParameter(int pagesize, int pages, int initDelay, int newPageDelay, int afterPageDelay)
        {
            this.size = pagesize;
            this.pages = pages;
            this.init = initDelay;
            this.newPage = newPageDelay;
            this.afterPage = afterPageDelay;
        }

        public int pagesize()
        {
            return size;
        }

        public int initDelay()
        {
            return init;
        }

        public int newPageDelay()
        {
            return newPage;
        }

        public int afterPageDelay()
        {
            return afterPage;
        }
    }
}
