/*
 * Contracts between the tool and its sensors: ConfigForm lets a form return its settings, and
 * Sensor gives a device's identity, commands, checksum, form, selftest and bootloader.
 */
using System.Collections.Generic;
using System;
namespace SensorControl
{
    public interface ConfigForm
    {
        SensorConfig getConfig();
    }
    public interface Sensor
    {
        string getName();
        byte getVersion(); // version of MCP implemented as BCD
        byte getSendCommand();
        byte getReceiveCommand();
        byte calcCRC(byte[] data);
        SensorConfig getConfig();
        System.Windows.Forms.Form getForm();
        bool hasSelftest();
        SelftestResult selftestResults();
        bool hasBootloader();
        BLInfo bootloaderInfos();
    }
}
