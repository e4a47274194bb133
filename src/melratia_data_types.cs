using System;
using System.Runtime.InteropServices;

namespace Melratia.wdapi_dotnet
{
    #region Enumerated data types and defines

    /*
     * ERROR CODES:
     * All WinDriver functions return an error/success code.
     */
    public enum WD_ERROR_CODES
    {
        //WinDriver error codes:
        WD_STATUS_SUCCESS = 0,          //Operation was successful
        /// <summary>
        /// The only negative code outside the USB block, so it cannot be mistaken for a
        /// 0x20000000-based WinDriver code or a high-bit USBD status.
        /// </summary>
        WD_STATUS_INVALID_WD_HANDLE = -1,
        /// <summary>
        /// WinDriver codes sit in the 0x20000000 range and count up by one from here, so the hex
        /// comment on each line can be checked against its decimal value.
        /// </summary>
        WD_WINDRIVER_STATUS_ERROR = 536870912,  // 0x20000000
        WD_INVALID_HANDLE = 536870913,  // 0x20000001
        WD_INVALID_PIPE_NUMBER = 536870914,  // 0x20000002
        WD_READ_WRITE_CONFLICT = 536870915,  // 0x20000003
        WD_ZERO_PACKET_SIZE = 536870916,  // 0x20000004
        WD_INSUFFICIENT_RESOURCES = 536870917,  // 0x20000005
        WD_UNKNOWN_PIPE_TYPE = 536870918,  // 0x20000006
        WD_SYSTEM_INTERNAL_ERROR = 536870919,  // 0x20000007
        WD_DATA_MISMATCH = 536870920,  // 0x20000008
        WD_NO_LICENSE = 536870921,  // 0x20000009
        WD_NOT_IMPLEMENTED = 536870922,  // 0x2000000A
        WD_KERPLUG_FAILURE = 536870923,  // 0x2000000B
        WD_FAILED_ENABLING_INTERRUPT = 536870924,  // 0x2000000C
        WD_INTERRUPT_NOT_ENABLED = 536870925,  // 0x2000000D
        WD_RESOURCE_OVERLAP = 536870926,  // 0x2000000E
        WD_DEVICE_NOT_FOUND = 536870927,  // 0x2000000F

        // WinDriver USB status codes:
        WD_WRONG_UNIQUE_ID = 536870928,  // 0x20000010
        WD_OPERATION_ALREADY_DONE = 536870929,  // 0x20000011
        WD_INTERFACE_DESCRIPTOR_ERROR = 536870930,  // 0x20000012
        WD_SET_CONFIGURATION_FAILED = 536870931,  // 0x20000013
        WD_CANT_OBTAIN_PDO = 536870932,  // 0x20000014
        WD_TIME_OUT_EXPIRED = 536870933,  // 0x20000015
        WD_IRP_CANCELED = 536870934,  // 0x20000016
        WD_FAILED_USER_MAPPING = 536870935,  // 0x20000017
        WD_FAILED_KERNEL_MAPPING = 536870936,  // 0x20000018
        WD_NO_RESOURCES_ON_DEVICE = 536870937,  // 0x20000019
        WD_NO_EVENTS = 536870938,  // 0x2000001A
        WD_INVALID_PARAMETER = 536870939,  // 0x2000001B
        WD_INCORRECT_VERSION = 536870940,  // 0x2000001C
        WD_TRY_AGAIN = 536870941,  // 0x2000001D
        WD_WINDRIVER_NOT_FOUND = 536870942,  // 0x2000001E
        WD_INVALID_IOCTL = 536870943,  // 0x2000001F
        WD_OPERATION_FAILED = 536870944,  // 0x20000020
        WD_INVALID_32BIT_APP = 536870945,  // 0x20000021
        WD_TOO_MANY_HANDLES = 536870946,  // 0x20000022
        WD_NO_DEVICE_OBJECT = 536870947,  // 0x20000023

        //USB1394 only
        WD_USBD_STATUS_SUCCESS = 0x00000000,
        WD_USBD_STATUS_PENDING = 0x40000000,
        /// <summary>
        /// The USBD values are above int.MaxValue as unsigned numbers, so unchecked casts keep
        /// their bit patterns in this int-based enum; 0xc0000000 becomes -1073741824.
        /// </summary>
        WD_USBD_STATUS_ERROR = unchecked((int)0x80000000),
        WD_USBD_STATUS_HALTED = unchecked((int)0xc0000000),
        WD_USBD_STATUS_CRC = unchecked((int)0xc0000001),
        WD_USBD_STATUS_BTSTUFF = unchecked((int)0xc0000002),
        WD_USBD_STATUS_DATA_TOGGLE_MISMATCH = unchecked((int)0xc0000003),
        WD_USBD_STATUS_STALL_PID = unchecked((int)0xc0000004),
        WD_USBD_STATUS_DEV_NOT_RESPONDING = unchecked((int)0xc0000005),
        WD_USBD_STATUS_PID_CHECK_FAILURE = unchecked((int)0xc0000006),
        WD_USBD_STATUS_UNEXPECTED_PID = unchecked((int)0xc0000007),
        WD_USBD_STATUS_DATA_OVERRUN = unchecked((int)0xc0000008),
        WD_USBD_STATUS_DATA_UNDERRUN = unchecked((int)0xc0000009),
        WD_USBD_STATUS_RESERVED1 = unchecked((int)0xc000000a),
        WD_USBD_STATUS_RESERVED2 = unchecked((int)0xc000000b),
        WD_USBD_STATUS_BUFFER_OVERRUN = unchecked((int)0xc000000c),
        WD_USBD_STATUS_BUFFER_UNDERRUN = unchecked((int)0xc000000d),
        WD_USBD_STATUS_NOT_ACCESSED = unchecked((int)0xc000000f),
        WD_USBD_STATUS_FIFO = unchecked((int)0xc0000010),
        WD_USBD_STATUS_XACT_ERROR = unchecked((int)0xc0000011),
        WD_USBD_STATUS_BABBLE_DETECTED = unchecked((int)0xc0000012),
        WD_USBD_STATUS_DATA_BUFFER_ERROR = unchecked((int)0xc0000013),
        WD_USBD_STATUS_CANCELED = unchecked((int)0xc0010000),
        WD_USBD_STATUS_ENDPOINT_HALTED = unchecked((int)0xc0000030),
        WD_USBD_STATUS_NO_MEMORY = unchecked((int)0x80000100),
        WD_USBD_STATUS_INVALID_URB_FUNCTION = unchecked((int)0x80000200),
        WD_USBD_STATUS_INVALID_PARAMETER = unchecked((int)0x80000300),
        WD_USBD_STATUS_ERROR_BUSY = unchecked((int)0x80000400),
        WD_USBD_STATUS_REQUEST_FAILED = unchecked((int)0x80000500),
        WD_USBD_STATUS_INVALID_PIPE_HANDLE = unchecked((int)0x80000600),
        WD_USBD_STATUS_NO_BANDWIDTH = unchecked((int)0x80000700),
        WD_USBD_STATUS_INTERNAL_HC_ERROR = unchecked((int)0x80000800),
        WD_USBD_STATUS_ERROR_SHORT_TRANSFER = unchecked((int)0x80000900),
        WD_USBD_STATUS_BAD_START_FRAME = unchecked((int)0xc0000a00),
        WD_USBD_STATUS_ISOCH_REQUEST_FAILED = unchecked((int)0xc0000b00),
        WD_USBD_STATUS_FRAME_CONTROL_OWNED = unchecked((int)0xc0000c00),
        WD_USBD_STATUS_FRAME_CONTROL_NOT_OWNED = unchecked((int)0xc0000d00),
        WD_USBD_STATUS_NOT_SUPPORTED = unchecked((int)0xc0000e00),
        WD_USBD_STATUS_INAVLID_CONFIGURATION_DESCRIPTOR = unchecked((int)0xc0000f00),
        WD_USBD_STATUS_INSUFFICIENT_RESOURCES = unchecked((int)0xc0001000),
        WD_USBD_STATUS_SET_CONFIG_FAILED = unchecked((int)0xc0002000),
        WD_USBD_STATUS_BUFFER_TOO_SMALL = unchecked((int)0xc0003000),
        WD_USBD_STATUS_INTERFACE_NOT_FOUND = unchecked((int)0xc0004000),
        WD_USBD_STATUS_INAVLID_PIPE_FLAGS = unchecked((int)0xc0005000),
        WD_USBD_STATUS_TIMEOUT = unchecked((int)0xc0006000),
        WD_USBD_STATUS_DEVICE_GONE = unchecked((int)0xc0007000),
        WD_USBD_STATUS_STATUS_NOT_MAPPED = unchecked((int)0xc0008000),
        WD_USBD_STATUS_ISO_NOT_ACCESSED_BY_HW = unchecked((int)0xc0020000),
        WD_USBD_STATUS_ISO_TD_ERROR = unchecked((int)0xc0030000),
        WD_USBD_STATUS_ISO_NA_LATE_USBPORT = unchecked((int)0xc0040000),
        WD_USBD_STATUS_ISO_NOT_ACCESSED_LATE = unchecked((int)0xc0050000)
    }

    //Bus type
    public enum WD_BUS_TYPE
    {
        /// <summary>
        /// Values follow the native bus numbering: EISA is ISA + 1 = 2 and PCI is EISA + 3 = 5,
        /// which leaves gaps that must not be closed up.
        /// </summary>
        WD_BUS_USB = -2,
        WD_BUS_UNKNOWN = 0,    //Unknown or wild-card
        WD_BUS_ISA = WD_BUS_UNKNOWN + 1,
        WD_BUS_EISA = WD_BUS_ISA + 1,
        WD_BUS_PCI = WD_BUS_EISA + 3,
    }

    public struct WD_BUS
    {
        public WD_BUS_TYPE dwBusType;
        public uint dwBusNum;
        public uint dwSlotFunc;
    }

    public struct WDU_INTERFACE_DESCRIPTOR
    {
        public byte bLength;
        public byte bDescriptorType;
        public byte bInterfaceNumber;
        public byte bAlternateSetting;
        public byte bNumEndpoints;
        public byte bInterfaceCls;
        public byte bInterfaceSubCls;
        public byte bInterfaceProtocol;
        public byte iInterface;
    }

    public struct WDU_PIPE_INFO
    {
        public UInt32 dwNumber;
        public UInt32 dwMaximumPacketSize;
        public UInt32 type;
        public UInt32 direction;
        public UInt32 dwInterval;
    }

    public enum WDU_SELECTIVE_SUSPEND_OPTIONS
    {
        WDU_SELECTIVE_SUSPEND_SUBMIT = 1,
        WDU_SELECTIVE_SUSPEND_CANCEL = 2,
    }

    public enum WDU_WAKEUP_OPTIONS
    {
        WDU_WAKEUP_ENABLE = 1,
        WDU_WAKEUP_DISABLE = 2,
    }

    public enum WD_DMA_OPTIONS
    {
        DMA_KERNEL_BUFFER_ALLOC = 0x00000001,  //Allocate a kernel DMA buffer
        DMA_KBUF_BELOW_16M = 0x00000002,       //Allocate kernel DMA buffer below 16 MB (16M)
        DMA_LARGE_BUFFER = 0x00000004,         //Will use a large DMA buffer
        DMA_ALLOW_CACHE = 0x00000008,          //Allow caching of the memory - 
                                                //can be used only for kernel mapped buffers
        DMA_KERNEL_ONLY_MAP = 0x00000010,      //Kernel-Only virtual address space mapping

        //DMA direction:
        DMA_FROM_DEVICE = 0x00000020,      //Device will write to main memory (alias for DMA_READ_FROM_DEVICE)
        DMA_TO_DEVICE = 0x00000040,        //Device will read from main memory (alias for DMA_WRITE_TO_DEVICE)
        /// <summary>
        /// 0x20 | 0x40 = 0x60; DMA_DIRECTION_MASK below has the same value, so the two are
        /// interchangeable when masking direction bits.
        /// </summary>
        DMA_TO_FROM_DEVICE = DMA_FROM_DEVICE | DMA_TO_DEVICE,  //Bi-directional DMA

        DMA_ALLOW_64BIT_ADDRESS = 0x00000080,  //Allow 64-bit DMA address

        DMA_RESERVED_MEM = 0x00000400,        //Use reserved memory for DMA - Supported ONLY under Windows CE
        //Old DMA option aliases:
        //DMA direction:
        DMA_READ_FROM_DEVICE = DMA_FROM_DEVICE,
        /// <summary>
        /// These old names share values with the new ones, so the enum has duplicate values, and
        /// ToString on 0x20 may return either name.
        /// </summary>
        DMA_WRITE_TO_DEVICE = DMA_TO_DEVICE,
        // Mask for direction options
        DMA_DIRECTION_MASK = DMA_READ_FROM_DEVICE | DMA_WRITE_TO_DEVICE   //Alias for DMA_TO_FROM_DEVICE
    }

    public struct WD_DMA_PAGE
    {
        public UInt64 pPhysicalAddr;    //Physical contiguous memory block address 
        public UInt32 dwBytes;           //Physical contiguous memory block length 
    }

    public struct WD_CARD_CLEANUP
    {
        public UInt32 hCard;                //Card handle to clean up
        /// <summary>
        /// Unmanaged pointer to dwCmds consecutive WD_TRANSFER entries; the caller keeps that
        /// memory valid for as long as it is used.
        /// </summary>
        public IntPtr Cmd;                  //pointer to commands array of WD_TRANSFER_CMD type (.dwCmds indicates
                                            //number of commands in array)
        public UInt32 dwCmds;               //Number of commands in Cmd
        public UInt32 dwOptions;            //future use
    }

    //Debug monitor options structure - WD_Debug()

    public struct WD_DEBUG
    {
        public UInt32 dwCmd;              //Debug monitor command - RESET/ADD/START/STOP/SET_LEVEL/SET_SECTION
        public UInt32 dwLevel;            //Debug and message box levels for WD_DBG_STANDARD
        public UInt32 dwSection;          //Debug message section for WD_DBG_STANDARD
        public UInt32 dwLevelMessageBox;  //Message box level for WD_DBG_STANDARD
        public UInt32 dwBufferSize;       //The size of the debug buffer - use with WD_DBG_USE_BUFFER command
    }

    public struct WD_DEBUG_DUMP
    {
        /// <summary>
        /// A managed string field; its marshalled form depends on the default marshalling, because
        /// no MarshalAs attribute is given here.
        /// </summary>
        public string cBuffer;            //Contains data which was written to the debugger's internal buffer
    }

    //The WD_EventRegister() call can accept any combination of the values
    //in WD_EVENT_ACTION as its `dwActions' parameter:
    public enum WD_EVENT_ACTION
    {
        WD_INSERT = 0x1,                        //USB: device attached
        WD_REMOVE = 0x2,                        //USB: device removed
        WD_OBSOLETE = 0x8,
        WD_POWER_CHANGED_D0 = 0x10,             //PCI: power state is full on
        WD_POWER_CHANGED_D1 = 0x20,             //PCI: low-power state. may not be fully off
        WD_POWER_CHANGED_D2 = 0x40,             //PCI: low-power state. may not be fully off
        WD_POWER_CHANGED_D3 = 0x80,             //PCI: power state is fully off
        WD_POWER_SYSTEM_WORKING = 0x100,        //System-level state (using ACPI terminology): S0 - Full system power
        WD_POWER_SYSTEM_SLEEPING1 = 0x200,      //System-level state: S1 - Low latency hardware sleep
        WD_POWER_SYSTEM_SLEEPING2 = 0x400,      //System-level state: S2 - Medium latency hardware sleep
        WD_POWER_SYSTEM_SLEEPING3 = 0x800,      //System-level state: S3 - Higher latency hardware sleep
        WD_POWER_SYSTEM_HIBERNATE = 0x1000,     //System-level state: S4 - System hibernation - all devices are off
        WD_POWER_SYSTEM_SHUTDOWN = 0x2000,      //System-level state: S5 - System shutdown
        WD_IPC_UNICAST_MSG = 0x4000,     //IPC: a message was received in unicast mode
        WD_IPC_MULTICAST_MSG = 0x8000,   //IPC: a message was received in multicast mode
    }

    //Acknowledge mode/accept control options for the
    //WD_EventSend() and WD_EventPull() calls.
    public enum WD_EVENT_OPTION
    {
        WD_ACKNOWLEDGE = 0x00000001,
        WD_ACCEPT_CONTROL = 0x00000002,
    }

    //Event types:
    public enum WD_EVENT_TYPE
    {
        WD_EVENT_TYPE_UNKNOWN = 0x00000000, //Unknown event type
        WD_EVENT_TYPE_PCI = 0x00000001,     //PCI WinDriver event
        WD_EVENT_TYPE_USB = 0x00000003,     //USB WinDriver event
        WD_EVENT_TYPE_IPC = 0x00000004,     //IPC WinDriver event
    }

    //Interrupt information structure
    public struct WD_INTERRUPT
    {
        public UInt32 hInterrupt;             //Handle of interrupt
        public UInt32 dwOptions;              //Interrupt options (see WD_INTERRUPT_OPTIONS)
        public IntPtr Cmd;                    //Commands to do on interrupt
        public UInt32 dwCmds;                 //Number of commands
        /// <summary>
        /// Embedded by value, so changing WD_KERNEL_PLUGIN_CALL shifts every field after this one.
        /// </summary>
        public WD_KERNEL_PLUGIN_CALL kpCall;  //Kernel PlugIn call
        public UInt32 fEnableOk;
        public UInt32 dwCounter;              //Number of interrupts received
        public UInt32 dwLost;                 //Number of interrupts not yet dealt with
        public UInt32 fStopped;
        public UInt32 dwLastMessage;
        public UInt32 dwEnabledIntType;       //Type of the enabled interrupt (see WD_INTERRUPT_TYPE)
    }

    //WD_Interrupt options:
    public enum WD_INTERRUPT_OPTIONS
    {
        INTERRUPT_LEVEL_SENSITIVE = 0x00000001,      //A flag indicating whether the device is
        //level-sensitive or latched
        //(bit is clear if the device is latched)

        INTERRUPT_CMD_COPY = 0x00000002, //Whether to copy the contents
        //of the parameter Cmd (see in WD_INTERRUPT)
        //to a kernel buffer. By design, if the
        //kernel needs to send the interrupt
        //result to the user-mode, it has to
        //allocate it itself. When the flag
        //is set by the caller, the kernel driver
        //will copy the interrupt results from
        //the area pointed by *pCmd to an internal
        //allocated buffer, and automatically will
        //send the result for each interrupt back
        //to the user-mode.

        INTERRUPT_CE_INT_ID = 0x00000004,  //used for Windows CE only
    }

    //Type of interrupt transfer (as returned by the
    //WD_IntEnable, or WD_IntWait functions in the
    //dwEnabledIntType field)

    public enum WD_INTERRUPT_TYPE
    {
        /// <summary>
        /// Zero means no flag is set, so a HasFlag test for this value is always true; compare for
        /// equality instead.
        /// </summary>
        INTERRUPT_LATCHED = 0x00000,       //Latched interrupt transfer;
        //This flag is not an actual mask, as 
        //the previous interrupt modes
        INTERRUPT_LEVEL_SENSITIVE = 0x00001,      //Level-sensitive interrupt transfer;
        INTERRUPT_CMD_COPY = 0x00002,      //Copy of interrupt transfer command;
        INTERRUPT_CE_INT_ID = 0x00004,     //Windows CE OAL ID (only for WinCE OS)
        INTERRUPT_CMD_RETURN_VALUE = 0x00008,      //An interrupt transfer command result;
        INTERRUPT_MESSAGE = 0x00010,       //Interrupt message signaled (only for MSI);
        INTERRUPT_MESSAGE_X = 0x00020,     //Interrupt message (X signals multiple messages - MSI-X only);
    }

    //Returned Value From Wait:
    public enum WD_INTERRUPT_WAIT_RESULT
    {
        INTERRUPT_RECEIVED = 0x0,
        INTERRUPT_STOPPED = 0x1,
        INTERRUPT_INTERRUPTED = 0x2,
    }

    //Memory options:
    public enum WD_ITEM_MEM_OPTIONS
    {
        WD_ITEM_MEM_DO_NOT_MAP_KERNEL = 0x1,
        WD_ITEM_MEM_ALLOW_CACHE = 0x2,
    }

    //COMMAND TO THE TRANSFER COMMANDS:
    public enum WD_TRANSFER_CMD : UInt32
    {
        /// <summary>
        /// A command array is ended by CMD_END, and dwCmds in WD_INTERRUPT and WD_CARD_CLEANUP also
        /// gives its length.
        /// </summary>
        CMD_NONE = 0,
        CMD_END = 1,                       // last command in array
        CMD_MASK = 2,                      // Perform read-modify-write operation.

        // The following enumerations are used as values for the WD_TRANSFER.cmdTrans field
        //port transfer commands:
        RP_BYTE = 10,   // Read port byte (8 bits)
        RP_WORD = 11,     // Read port word (16 bits)
        RP_DWORD = 12,    // Read port double word (32 bits)
        WP_BYTE = 13,     // Write port byte (8 bits)
        WP_WORD = 14,     // Write port word (16 bits)
        WP_DWORD = 15,    // Write port double word (32 bits)
        RP_QWORD = 16,    // Read port quad word (64 bits)
        WP_QWORD = 17,    // Write port quad word (64 bits)

        RP_SBYTE = 20,    // Repeatable read port byte (8 bits)
        RP_SWORD = 21,    // Repeatable read port word (16 bits)
        RP_SDWORD = 22,   // Repeatable read port double word (32 bits)
        WP_SBYTE = 23,    // Repeatable write port byte (8 bits)
        WP_SWORD = 24,    // Repeatable write port word (16 bits)
        WP_SDWORD = 25,   // Repeatable write port double word (32 bits)
        RP_SQWORD = 26,   // Repeatable read port quad word (64 bits)
        WP_SQWORD = 27,   // Repeatable write port quad word (64 bits)

        //memory transfer commands:
        RM_BYTE = 30,     // Read memory byte (8 bits) 
        RM_WORD = 31,     // Read memory word (16 bits) 
        RM_DWORD = 32,    // Read memory double word (32 bits) 
        WM_BYTE = 33,     // Write memory byte (8 bits) 
        WM_WORD = 34,     // Write memory word (16 bits) 
        WM_DWORD = 35,    // Write memory double word (32 bits) 
        RM_QWORD = 36,    // Read memory quad word (64 bits)
        WM_QWORD = 37,    // Write memory quad word (64 bits)

        RM_SBYTE = 40,    // Repeatable read memory byte (8 bits) 
        RM_SWORD = 41,    // Repeatable read memory word (16 bits) 
        RM_SDWORD = 42,   // Repeatable read memory double word (32 bits) 
        WM_SBYTE = 43,    // Repeatable write memory byte (8 bits) 
        WM_SWORD = 44,    // Repeatable write memory word (16 bits) 
        WM_SDWORD = 45,    // Repeatable write memory double word (32 bits)
        RM_SQWORD = 46,   // Repeatable read memory quad word (64 bits)
        WM_SQWORD = 47,    // Repeatable write memory quad word (64 bits)
    }

    public struct WD_KERNEL_PLUGIN
    {
        public UInt32 hKernelPlugIn;      //Handle to your Kernel PlugIn driver
        //(only valid if you have PlugIn provided)
        public string cDriverName;        // PlugIn driver name
        public string cDriverPath;        // PlugIn driver path (full)
        public IntPtr pOpenData;          // Driver open block
    }

    public struct WD_KERNEL_PLUGIN_CALL
    {
        public UInt32 hKernelPlugIn;      //Handle to your Kernel PlugIn driver    
        public UInt32 dwMessage;          //Message code (user definable
        //between 0x80000000 and 0xffffffff)
        public IntPtr pData;               //Data (optional)
        public UInt32 dwResult;           //Result code
    }

    public struct WD_PCI_CONFIG_DUMP
    {
        public WD_PCI_SLOT pciSlot;       // PCI slot information object
        public IntPtr pBuffer;             // Data buffer pointer
        public UInt32 dwOffset;           // Offset into the PCI card's configuration space
        public UInt32 dwBytes;            // Number of bytes to transfer
        public UInt32 fIsRead;            // TRUE to read data, FALSE to write data
        public UInt32 dwResult;           // error code if there's an error, 0 if there isn't
    }

    public struct WD_PCI_ID
    {
        public UInt32 dwVendorId;         // Unique ID of card's manufacturer
        public UInt32 dwDeviceId;         // Unique ID of the card as defined by its manufacturer
    }

    //Options for the WD_PciScanDevices() call:
    //(either one value must be specified)
    public enum WD_PCI_SCAN_OPTIONS
    {
        /// <summary>
        /// Zero is the default, so a struct left uninitialized asks for the operating system's scan
        /// type.
        /// </summary>
        WD_PCI_SCAN_DEFAULT = 0x0,	    //A special (0) value: use the default scan type
        //of the OS
        WD_PCI_SCAN_BY_TOPOLOGY = 0x1,    //Scan the PCI bus by device topology
        WD_PCI_SCAN_REGISTERED = 0x2,  //Scan only the PCI slots and devices that
        //were registered on this host or remotely
    }

    //Options for the WD_PciScanCaps() call:
    //(either one value must be specified)
    public enum WD_PCI_SCAN_CAPS_OPTIONS
    {
        WD_PCI_SCAN_CAPS_BASIC = 0x1,	    //Find any device's basic PCI capabilities
        //(from the 00h capabilities address)
        WD_PCI_SCAN_CAPS_EXTENDED = 0x2,  //Find any device's extended (PCIe-only)
        //capabilities (from the 100h extended
        //capabilities address)
    }

    public struct WD_PCI_SLOT
    {
        public UInt32 dwBus;
        public UInt32 dwSlot;
        public UInt32 dwFunction;
    }

    public struct WD_PCI_CAP
    {
        public UInt32 dwCapId;            // ID of the capability (from PciCap.h) 
        public UInt32 dwCapOffset;        // PCI configuration space offset of the capability
    }

    public struct WD_ITEMS
    {
        public UInt32 item;

        public UInt32 fNotSharable;

        //union 
        public _I I;

        public struct MEM
        {
            public UInt64 pPhysicalAddr;      //Physical address of the start of the range
            public UInt32 dwBytes;            //Length of the range in bytes
            public UInt32 dwOptions;          //Memory options (see WD_ITEM_MEM_OPTIONS)
        }

        public struct I_O
        {
            public UInt64 pAddr;              //First port of the range
            public UInt32 dwBytes;            //Length of the range in bytes
        }

        public struct INT
        {
            public UInt32 dwInterrupt;        //Number of the interrupt
            public UInt32 dwOptions;          //Interrupt options (see WD_INTERRUPT_OPTIONS)
            public UInt32 hInterrupt;         //Handle of interrupt
        }

        /// <summary>
        /// All four members start at offset 0, so this struct is as large as its largest member,
        /// and only the member that matches item should be read.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Pack = 8)]
        public struct _I
        {
            [FieldOffset(0)]
            public MEM Mem;           //Memory range
            [FieldOffset(0)]
            public I_O IO;            //I/O range
            [FieldOffset(0)]
            public INT Int;           //Interrupt
            [FieldOffset(0)]
            public WD_BUS Bus;
        }
    }

    //General sleep structure
    public struct WD_SLEEP
    {
        public UInt32 dwMicroSeconds; // time to sleep in micro seconds (us)
        //Options: none yet - must be set to 0
        public UInt32 dwOptions;
    }

    //Data structure for the WD_Transfer and WD_MultiTransfer commands
    public struct WD_TRANSFER
    {
        /// <summary>
        /// Field widths and order must match the native layout, because this struct is marshalled
        /// as is.
        /// </summary>
        public uint pPort;                // in/out port(s)/memory(ies)
        public uint cmdTrans;             // see WD_TRANSFER_CMD enum
        public uint dwBytes;
        public uint fAutoinc;
        //  algorithm for multi-operation:
        //  pPort based on cmdTrans type:
        //    for repeatable (string): fixed
        //    for others: fAutoinc==TRUE ? ++ : --
        public uint dwOptions;
        public DATA_T Data;
        /// <summary>
        /// Each member overlays the same bytes: writing Qword and then reading Byte returns its
        /// lowest byte on little-endian hosts, and pBuffer is pointer-sized, so it covers 4 or 8
        /// bytes depending on the process.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Pack = 8)]
        public struct DATA_T
        {
            [FieldOffset(0)]
            public byte Byte;
            [FieldOffset(0)]
            public ushort Word;
            [FieldOffset(0)]
            public uint Dword;
            [FieldOffset(0)]
            public UInt64 Qword;
            [FieldOffset(0)]
            public IntPtr pBuffer;
        }
    }

    #endregion
}
