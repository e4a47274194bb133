/*
 * Stand-in for the driver's native user-mode library wdapi1290.dll, which can't be had here.
 * It exports only what the project calls: Stat2Str, the text of a WD_ERROR_CODES status code.
 * The texts are this project's own, written from the enum's names and comments.
 */
#include <stddef.h>
#include <stdint.h>

struct status_text
{
    uint32_t dwStatus;
    const char *text;
};

static const struct status_text texts[] =
{
    { 0x00000000, "Success" },
    { 0xFFFFFFFF, "The driver handle is not valid" },

    { 0x20000000, "General driver error" },
    { 0x20000001, "The handle is not valid" },
    { 0x20000002, "The pipe number is not valid" },
    { 0x20000003, "A read and a write conflict" },
    { 0x20000004, "The packet size is zero" },
    { 0x20000005, "Not enough resources" },
    { 0x20000006, "The pipe type is unknown" },
    { 0x20000007, "Internal system error" },
    { 0x20000008, "The data does not match" },
    { 0x20000009, "No license" },
    { 0x2000000A, "Not implemented" },
    { 0x2000000B, "The Kernel PlugIn failed" },
    { 0x2000000C, "The interrupt could not be enabled" },
    { 0x2000000D, "The interrupt is not enabled" },
    { 0x2000000E, "The resource overlaps another" },
    { 0x2000000F, "The device was not found" },
    { 0x20000010, "The unique ID is wrong" },
    { 0x20000011, "The operation was already done" },
    { 0x20000012, "Error in the interface descriptor" },
    { 0x20000013, "Setting the configuration failed" },
    { 0x20000014, "The physical device object could not be obtained" },
    { 0x20000015, "The time-out expired" },
    { 0x20000016, "The request was canceled" },
    { 0x20000017, "Mapping to user space failed" },
    { 0x20000018, "Mapping to kernel space failed" },
    { 0x20000019, "The device has no resources" },
    { 0x2000001A, "No events" },
    { 0x2000001B, "A parameter is not valid" },
    { 0x2000001C, "The version is incorrect" },
    { 0x2000001D, "Try again" },
    { 0x2000001E, "The driver was not found" },
    { 0x2000001F, "The IOCTL is not valid" },
    { 0x20000020, "The operation failed" },
    { 0x20000021, "A 32-bit application is not valid here" },
    { 0x20000022, "Too many handles" },
    { 0x20000023, "No device object" },

    { 0x40000000, "USBD: pending" },
    { 0x80000000, "USBD: error" },
    { 0xC0000000, "USBD: halted" },
    { 0xC0000001, "USBD: CRC error" },
    { 0xC0000002, "USBD: bit stuffing error" },
    { 0xC0000003, "USBD: data toggle mismatch" },
    { 0xC0000004, "USBD: stall PID" },
    { 0xC0000005, "USBD: the device is not responding" },
    { 0xC0000006, "USBD: PID check failed" },
    { 0xC0000007, "USBD: unexpected PID" },
    { 0xC0000008, "USBD: data overrun" },
    { 0xC0000009, "USBD: data underrun" },
    { 0xC000000A, "USBD: reserved (1)" },
    { 0xC000000B, "USBD: reserved (2)" },
    { 0xC000000C, "USBD: buffer overrun" },
    { 0xC000000D, "USBD: buffer underrun" },
    { 0xC000000F, "USBD: not accessed" },
    { 0xC0000010, "USBD: FIFO error" },
    { 0xC0000011, "USBD: transaction error" },
    { 0xC0000012, "USBD: babble detected" },
    { 0xC0000013, "USBD: data buffer error" },
    { 0xC0010000, "USBD: canceled" },
    { 0xC0000030, "USBD: the endpoint is halted" },
    { 0x80000100, "USBD: out of memory" },
    { 0x80000200, "USBD: the URB function is not valid" },
    { 0x80000300, "USBD: a parameter is not valid" },
    { 0x80000400, "USBD: busy" },
    { 0x80000500, "USBD: the request failed" },
    { 0x80000600, "USBD: the pipe handle is not valid" },
    { 0x80000700, "USBD: no bandwidth" },
    { 0x80000800, "USBD: internal host controller error" },
    { 0x80000900, "USBD: short transfer" },
    { 0xC0000A00, "USBD: bad start frame" },
    { 0xC0000B00, "USBD: isochronous request failed" },
    { 0xC0000C00, "USBD: frame control is owned" },
    { 0xC0000D00, "USBD: frame control is not owned" },
    { 0xC0000E00, "USBD: not supported" },
    { 0xC0000F00, "USBD: the configuration descriptor is not valid" },
    { 0xC0001000, "USBD: not enough resources" },
    { 0xC0002000, "USBD: setting the configuration failed" },
    { 0xC0003000, "USBD: the buffer is too small" },
    { 0xC0004000, "USBD: the interface was not found" },
    { 0xC0005000, "USBD: the pipe flags are not valid" },
    { 0xC0006000, "USBD: time-out" },
    { 0xC0007000, "USBD: the device is gone" },
    { 0xC0008000, "USBD: the status is not mapped" },
    { 0xC0020000, "USBD: isochronous transfer not accessed by the hardware" },
    { 0xC0030000, "USBD: isochronous transfer descriptor error" },
    { 0xC0040000, "USBD: isochronous transfer not accessed, late (USB port)" },
    { 0xC0050000, "USBD: isochronous transfer not accessed, late" },
};

const char *Stat2Str(uint32_t dwStatus)
{
    size_t i;

    for (i = 0; i < sizeof(texts) / sizeof(texts[0]); i++)
    {
        if (texts[i].dwStatus == dwStatus)
            return texts[i].text;
    }
    return "Unrecognized status code";
}
