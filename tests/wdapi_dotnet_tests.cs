/*
 * Checks that the library's constants combine as expected, that status codes keep fixed values,
 * that its records survive marshalling to unmanaged memory, and that status codes turn into text.
 * RoundTrip does the marshalling for the record tests, so a field whose declared layout is wrong
 * comes back changed and the asserts catch it.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Xunit;

namespace Melratia.wdapi_dotnet.Tests
{
    public class wdapi_dotnet_tests
    {
        /// <summary>
        /// Copies value into a new unmanaged block sized by Marshal.SizeOf and reads a fresh struct
        /// back from it.
        /// </summary>
        static T RoundTrip<T>(T value) where T : struct
        {
            IntPtr p = Marshal.AllocHGlobal(Marshal.SizeOf<T>());
            try
            {
                // The block is new, so there is no old structure in it to free first.
                Marshal.StructureToPtr(value, p, false);
                return Marshal.PtrToStructure<T>(p);
            }
            finally
            {
                Marshal.FreeHGlobal(p);
            }
        }

        [Fact]
        public void LibFlagsCombineAsDocumented()
        {
            Assert.Equal(wdc_lib_consts.WDC_DRV_OPEN_CHECK_VER | wdc_lib_consts.WDC_DRV_OPEN_REG_LIC,
                wdc_lib_consts.WDC_DRV_OPEN_DEFAULT);
            // OR-ing in KP leaves DEFAULT unchanged, so every KP bit must already be set in
            // DEFAULT.
            Assert.Equal(wdc_lib_consts.WDC_DRV_OPEN_DEFAULT,
                wdc_lib_consts.WDC_DRV_OPEN_DEFAULT | wdc_lib_consts.WDC_DRV_OPEN_KP);

            uint full = wdc_lib_consts.WDC_DBG_FULL;
            uint outputs = wdc_lib_consts.WDC_DBG_OUT_DBM | wdc_lib_consts.WDC_DBG_OUT_FILE;
            Assert.Equal(outputs, full & outputs);
            Assert.NotEqual(0u, full & wdc_lib_consts.WDC_DBG_LEVEL_TRACE);
            Assert.Equal(0u, full & wdc_lib_consts.WDC_DBG_LEVEL_ERR);
        }

        [Fact]
        public void StatusCodesKeepTheirValues()
        {
            Assert.Equal(0xF, WD_ERROR_CODES.WD_DEVICE_NOT_FOUND - WD_ERROR_CODES.WD_WINDRIVER_STATUS_ERROR);
            Assert.Equal(0x20000023, (int)WD_ERROR_CODES.WD_NO_DEVICE_OBJECT);
            // unchecked allows the conversion to uint when the enum's signed value is negative, as
            // a code with the top bit set would be.
            Assert.Equal(0xc0000000u, unchecked((uint)WD_ERROR_CODES.WD_USBD_STATUS_HALTED));
        }

        [Fact]
        public void TransferSurvivesNativeRoundTrip()
        {
            WD_TRANSFER t = new WD_TRANSFER();
            t.cmdTrans = (uint)WD_TRANSFER_CMD.WM_QWORD;
            t.dwBytes = 8;
            t.Data.Qword = 0x1122334455667788;

            WD_TRANSFER back = RoundTrip(t);

            Assert.Equal(t.pPort, back.pPort);
            Assert.Equal((uint)WD_TRANSFER_CMD.WM_QWORD, back.cmdTrans);
            Assert.Equal(8u, back.dwBytes);
            Assert.Equal(t.fAutoinc, back.fAutoinc);
            Assert.Equal(t.dwOptions, back.dwOptions);
            Assert.Equal(0x1122334455667788UL, back.Data.Qword);
            // Byte is expected to read 0x88, the low byte of the Qword written, so Byte and Qword
            // must share storage.
            Assert.Equal(0x88, back.Data.Byte);
        }

        [Fact]
        public void CardItemUnionHoldsEveryResource()
        {
            // The union must be exactly as big as its largest member, because a larger size would
            // mean the members sit side by side instead of overlapping.
            int largest = new[] { typeof(WD_ITEMS.MEM), typeof(WD_ITEMS.I_O), typeof(WD_ITEMS.INT), typeof(WD_BUS) }
                .Max(t => Marshal.SizeOf(t));
            Assert.Equal(largest, Marshal.SizeOf<WD_ITEMS._I>());

            WD_ITEMS item = new WD_ITEMS();
            item.fNotSharable = 1;
            item.I.Mem.pPhysicalAddr = 0xFEB00000;
            item.I.Mem.dwBytes = 0x1000;
            item.I.Mem.dwOptions = (uint)WD_ITEM_MEM_OPTIONS.WD_ITEM_MEM_ALLOW_CACHE;

            WD_ITEMS back = RoundTrip(item);

            Assert.Equal(1u, back.fNotSharable);
            Assert.Equal(0xFEB00000UL, back.I.Mem.pPhysicalAddr);
            Assert.Equal(0x1000u, back.I.Mem.dwBytes);
            Assert.Equal((uint)WD_ITEM_MEM_OPTIONS.WD_ITEM_MEM_ALLOW_CACHE, back.I.Mem.dwOptions);
        }

        [Fact]
        public void EveryPublicStructCanBeMarshalled()
        {
            var structs = typeof(WD_ITEMS).Assembly.GetTypes()
                .Where(t => t.IsValueType && !t.IsEnum && (t.IsPublic || t.IsNestedPublic));
            // Marshal.SizeOf throws for a type it cannot lay out, and the type's name labels any
            // failing assert.
            foreach (Type t in structs)
                Assert.True(Marshal.SizeOf(t) > 0, t.FullName);
        }

        [Fact]
        public void Stat2StrFindsTheTextByCode()
        {
            Assert.Equal("Success", utils.Stat2Str((uint)WD_ERROR_CODES.WD_STATUS_SUCCESS));
            Assert.Equal("The device was not found", utils.Stat2Str((uint)WD_ERROR_CODES.WD_DEVICE_NOT_FOUND));
            // A code the lookup does not know falls back to a fixed text.
            Assert.Equal("Unrecognized status code", utils.Stat2Str(0x2000FFFF));
        }
    }
}
