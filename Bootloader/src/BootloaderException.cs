/*
 * An exception carrying only a message, passed unchanged to the base Exception.
 */
using System;

namespace Bootloader
{
    class BootloaderException : Exception
    {
        public BootloaderException(string p)
            : base(p)
        {
        }
    }
}
