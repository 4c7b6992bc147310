/*
 * Exception type holding only a message, passed unchanged to Exception.
 */
using System;

namespace Bootloader
{
    class ComException : Exception
    {

        public ComException(string p)
            : base(p)
        {
        }

    }
}
