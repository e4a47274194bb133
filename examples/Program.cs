/*
 * Fills a transfer record and a card-item record the way a caller would before handing them to the
 * driver, prints their fields, and then prints two library constants and the text for three status
 * codes.
 */
using System;
using System.Runtime.InteropServices;
using Melratia.wdapi_dotnet;

// What a caller does with the library: fill the records it hands to the driver, and read status codes.

WD_TRANSFER write = new WD_TRANSFER();
write.cmdTrans = (uint)WD_TRANSFER_CMD.WM_QWORD;
write.dwBytes = 8;
write.Data.Qword = 0x1122334455667788;
// Only Qword was set, yet Byte is printed from the same Data, which shows that the two share
// storage.
Console.WriteLine($"Transfer: {(WD_TRANSFER_CMD)write.cmdTrans}, Qword 0x{write.Data.Qword:X16}, Byte 0x{write.Data.Byte:X2}");

WD_ITEMS item = new WD_ITEMS();
item.I.Mem.pPhysicalAddr = 0xFEB00000;
item.I.Mem.dwBytes = 0x1000;
item.I.Mem.dwOptions = (uint)WD_ITEM_MEM_OPTIONS.WD_ITEM_MEM_ALLOW_CACHE;
Console.WriteLine($"Memory item: 0x{item.I.Mem.pPhysicalAddr:X}, {item.I.Mem.dwBytes} bytes, " +
    $"options {(WD_ITEM_MEM_OPTIONS)item.I.Mem.dwOptions}, item size {Marshal.SizeOf<WD_ITEMS._I>()} bytes");

Console.WriteLine($"WDC_DRV_OPEN_DEFAULT = 0x{wdc_lib_consts.WDC_DRV_OPEN_DEFAULT:X}");
Console.WriteLine($"WDC_DBG_FULL = 0x{wdc_lib_consts.WDC_DBG_FULL:X}");

foreach (WD_ERROR_CODES code in new[] { WD_ERROR_CODES.WD_STATUS_SUCCESS, WD_ERROR_CODES.WD_DEVICE_NOT_FOUND,
    WD_ERROR_CODES.WD_USBD_STATUS_STALL_PID })
    Console.WriteLine($"0x{(uint)code:X8}: {utils.Stat2Str((uint)code)}");
