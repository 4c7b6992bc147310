/*
 * Message-only exception that SELROZOView's polling tick catches and ignores.
 */
using System;

namespace SensorControl.selrozo
{
    class SELROZOException : Exception
    {
        public SELROZOException(String message) : base(message) { }
    }
}
