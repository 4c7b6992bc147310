/*
 * Message-only exception type that callers can catch apart from other exceptions.
 */
using System;
namespace SensorControl
{
    class SensorIOException: Exception
    {
        public SensorIOException(String message):base(message){}
    }
}
