// Stand-in for the serial port library's exception: the unit answered with data that could not be read.
using System;

namespace SerialPortsUtils.Exceptions
{
    public class ReadErrorDataException : Exception
    {
        public ReadErrorDataException(string message) : base(message)
        {
        }
    }
}
